/*
 * Ends a run: it stops the play area, records itself as the shared instance, scales its texts and
 * child textures to the screen, and shows the run's stats from HudText. Those stats are converted
 * into money, and both money and score are added to saved PlayerPrefs totals. Texture sizing
 * chains four helpers that share their results through private fields.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {
	public GUIText distTxt;
	public GUIText overTakesTxt;
	public GUIText coinTxt;
	public GUIText scoreTxt;
	public GUIText moneyTxt;
	public int money;
	public GUITexture[] allTextures;
	private float xval;
	private float xdashval;
	private float ydashval;
	private float zval;
	public static GameOver mee;
	// Use this for initialization
	void Start () {
		if (PlayArea.mee)
			PlayArea.mee.GameIsStarted =false;
		mee =this;
		// Integer division scales the text with screen width, so a 1280-pixel-wide screen gives
		// size 32.
		distTxt.fontSize = Screen.width /40;
		overTakesTxt.fontSize = Screen.width /40;
		coinTxt.fontSize = Screen.width /40;
		scoreTxt.fontSize = Screen.width /40;
		moneyTxt.fontSize = Screen.width /40;
		allTextures = transform.GetComponentsInChildren<GUITexture>();
		resolutionIndependent();
		distTxt.text = HudText.mee.kiloMeter.ToString()+"."+HudText.mee.meter.ToString()+"kms";
		overTakesTxt.text = HudText.mee.overTakes.ToString();
		coinTxt.text = HudText.mee.coins.ToString();
		scoreTxt.text = HudText.mee.score.ToString();
		// For example, score 500, coins 3, km 2 and overtakes 4 give 50+30+200+40 = 320; integer
		// division drops the remainder of score/10.
		money = HudText.mee.score/10+HudText.mee.coins*10+HudText.mee.kiloMeter*100+HudText.mee.overTakes*10;
		print ("money "+money);
		// GetInt returns 0 for a missing key, so the first game starts the total from zero.
		PlayerPrefs.SetInt("money",PlayerPrefs.GetInt("money")+money);
		PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score")+HudText.mee.score);
		moneyTxt.text = "$ "+ PlayerPrefs.GetInt("money");
		print ("money in plyer prefbs "+PlayerPrefs.GetInt("money"));
	}
	void UiTween (){
	}
	void UiBackTween (){
	}
	void resolutionIndependent () {
		foreach(GUITexture a in allTextures){
			if(a.gameObject.tag !="bg"){
				buttoncalculations(a.pixelInset.width,a.pixelInset.height,1280,800);
				// For a 200x100 inset: xdashval=125, ydashval=6.4 and zval=12.8, so it becomes
				// Screen.width*200/1280 wide, keeps its 2:1 ratio and is centred by the negative
				// half offsets.
				a.pixelInset = new Rect(-(Screen.width/ydashval)/2,-(Screen.width/zval)/2,(Screen.width/ydashval),(Screen.width/zval));
			}else{
				a.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
			}
		}
	}
	void Update () {
		if(Input.GetMouseButtonUp(0)){
		}
	}
	void xfun(float buttonwidth,float buttonheight){
		xval = buttonwidth/buttonheight;
	}
	void xdashfun(float buttonwidth,float pageres,float minscreen){
		xdashval = (buttonwidth*minscreen)/pageres;
	}
	void ydashfun(float minscreen,float xdashval){
		ydashval = minscreen/xdashval;
	}
	void zfun(){
		zval = xval*ydashval;
	}
	void buttoncalculations(float buttonwidth , float buttonheight , float pageres , float minscreen){
		xfun(buttonwidth,buttonheight);
		xdashfun(buttonwidth,pageres,minscreen);
		// ydashfun reads the xdashval just set, and zfun needs xval and ydashval, so this order
		// must hold.
		ydashfun(minscreen,xdashval);
		zfun();
	}
}
