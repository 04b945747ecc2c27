using UnityEngine;
using Xunit;

// One class: the engine's statics (screen, PlayerPrefs, mouse) are shared, so no test runs beside another.
public class JobsTest {
	[Fact]
	public void GameOverAddsTheRunsMoneyAndScoreToTheSavedTotals () {
		int money = PlayerPrefs.GetInt("money"), score = PlayerPrefs.GetInt("score");
		GameOver first = Host.GameOver(505, 3, 2, 5, 4);
		Assert.Equal("2.5kms", first.distTxt.text);
		Assert.Equal("$ "+(money+320), first.moneyTxt.text);
		Assert.False(PlayArea.mee.GameIsStarted);
		GameOver second = Host.GameOver(505, 3, 2, 5, 4);
		Assert.Equal("$ "+(money+640), second.moneyTxt.text);
		Assert.Equal(score+1010, PlayerPrefs.GetInt("score"));
	}
	[Fact]
	public void GameOverScalesItsLayoutToTheScreen () {
		Screen.SetResolution(1920, 1080, false);
		GameOver over = Host.GameOver(505, 3, 2, 5, 4);
		Assert.All(over.GetComponentsInChildren<GUIText>(), t => Assert.Equal(48, t.fontSize));
		Assert.Equal(new Rect(-960, -540, 1920, 1080), over.allTextures[0].pixelInset);
		Assert.Equal(new Rect(-192, -96, 384, 192), over.allTextures[1].pixelInset);
	}
}
