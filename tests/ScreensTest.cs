using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScreensTest {
	[Fact]
	public void GameOverAddsTheRunsMoneyAndScoreToTheSavedTotals () {
		// Saved totals persist across tests in one process, so the checks work from these
		// baselines, not from zero.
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
	// Taps pixel (x, y); returns what the stand-ins wrote.
	static string Tap (float x, float y) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Host.Tap(x, y);
		return output.ToString();
	}
	static string Tap (GUITexture button) {
		Rect r = button.GetScreenRect();
		// Aims one pixel inside the button's lower-left corner.
		return Tap(r.x+1, r.y+1);
	}
	[Fact]
	public void StoreButtonsBuyTheirProductUntilBtn1LocksThem () {
		JStore store = Host.Store();
		Assert.Contains("purchase of unlockgunslevels", Tap(store.btn3));
		Assert.Equal("", Tap(1, 1));
		Assert.Contains("purchase of noads", Tap(store.btn1));
		Assert.Equal("", Tap(store.btn2));
	}
	[Fact]
	public void MoreGamesIsAskedForAlsoAfterPurchasesAreLocked () {
		JStore store = Host.Store();
		Assert.Contains("more games", Tap(store.mg));
		Tap(store.btn1);
		Assert.Contains("more games", Tap(store.mg));
	}
}
