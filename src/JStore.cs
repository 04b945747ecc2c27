/*
 * Turns left-clicks or taps into store actions: each press in Update passes the screen position to
 * MovingControls, which hit-tests six purchase buttons and a more-games button. Each purchase
 * button starts a Google Play purchase of the product at its index, 0 to 5, in
 * IntegerInApps.Instance.allSkus, so button order and list order must match.
 */
using UnityEngine;

public class JStore : MonoBehaviour {

	GUITexture Store_Text;
	GUITexture noads;
	GUITexture unlockguns;
	GUITexture unlockgunslevels;
	GUITexture Exit_BT;
	GUITexture Buy1;
	GUITexture Buy2;
	GUITexture Buy3;

	Vector3 Store_Textpos = new Vector3 (0.4f, 0.85f, 2);
	Vector3 noadspos = new Vector3 (0.06f,0.19f,1);
	Vector3 unlockgunspos = new Vector3(0.36f,0.19f,1);
	Vector3 unlockgunslevelspos = new Vector3(0.66f,0.19f,1);
	Vector3 Exit_BTpos = new Vector3 (0,0,2);
	Vector3 Buy1pos = new Vector3 (0.11f,0.15f,1);
	Vector3 Buy2pos = new Vector3 (0.42f,0.15f,1);
	Vector3 Buy3pos = new Vector3 (0.71f,0.15f,1);

	public GUITexture btn1;
	public GUITexture btn2;
	public GUITexture btn3;
	public GUITexture btn4;
	public GUITexture btn5;
	public GUITexture btn6;
	public GUITexture mg;

	/// <summary>
	/// Set true only after the first button's purchase starts; from then on it gates all six
	/// purchase buttons but not the more-games button.
	/// </summary>
	bool onTimeclick;
	bool mgamesclicked;
	public GameObject storeObj;

	// Use this for initialization
	void Start () {
		checkLocks ();
	}
	void checkLocks()
	{
	}
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			// Mouse position and GetScreenRect are both in pixels, so no conversion is needed.
			MovingControls (Input.mousePosition);
		}
	}
	void MovingControls(Vector2 position)
	{
		// The checks are separate ifs, so overlapping buttons can all fire on one press.
		if (btn1.GetScreenRect ().Contains (position) && !onTimeclick) {
						GoogleIAB.purchaseProduct (IntegerInApps.Instance.allSkus [0]);
						onTimeclick = true;
				} 
		if (btn2.GetScreenRect ().Contains (position) && !onTimeclick) {
						GoogleIAB.purchaseProduct (IntegerInApps.Instance.allSkus [1]);
				} 
		if (btn3.GetScreenRect ().Contains (position) && !onTimeclick) {
						GoogleIAB.purchaseProduct (IntegerInApps.Instance.allSkus [2]);
				} 
		if (btn4.GetScreenRect ().Contains (position) && !onTimeclick) {
						GoogleIAB.purchaseProduct (IntegerInApps.Instance.allSkus [3]);
				} 
		if (btn5.GetScreenRect ().Contains (position) && !onTimeclick) {
						GoogleIAB.purchaseProduct (IntegerInApps.Instance.allSkus [4]);
				} 
		if (btn6.GetScreenRect ().Contains (position) && !onTimeclick) {
						GoogleIAB.purchaseProduct (IntegerInApps.Instance.allSkus [5]);
				} 
		if (mg.GetScreenRect ().Contains (position)) {
			PromiseAdsManager.Instance.ShowMoreGamesNew();
				} 
	}
}
