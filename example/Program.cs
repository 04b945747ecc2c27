// The example host does the engine's part: one command a line from standard input.
using System;
using UnityEngine;

public static class Host {
	public static void Main () {
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] a = line.Split(' ');
			if (a[0] == "screen")
				Screen.SetResolution(int.Parse(a[1]), int.Parse(a[2]), false);
			if (a[0] == "gameover") {
				GameOver over = GameOver(int.Parse(a[1]), int.Parse(a[2]), int.Parse(a[3]), int.Parse(a[4]), int.Parse(a[5]));
				foreach (GUIText t in over.GetComponentsInChildren<GUIText>())
					Console.WriteLine("text "+t.text+" font "+t.fontSize);
				foreach (GUITexture t in over.allTextures)
					Console.WriteLine("texture "+t.gameObject.tag+" "+t.pixelInset);
				Console.WriteLine("play started: "+PlayArea.mee.GameIsStarted);
			}
		}
	}
	// A run ends with these HUD figures while a play area is running.
	public static GameOver GameOver (int score, int coins, int kiloMeter, int meter, int overTakes) {
		GameObject play = new GameObject();
		play.AddComponent<PlayArea>().GameIsStarted = true;
		HudText hud = play.AddComponent<HudText>();
		hud.score = score;
		hud.coins = coins;
		hud.kiloMeter = kiloMeter;
		hud.meter = meter;
		hud.overTakes = overTakes;
		play.SendMessage("Awake");
		GameObject root = new GameObject();
		GameOver over = root.AddComponent<GameOver>();
		over.distTxt = Child<GUIText>(root, 0, 0);
		over.overTakesTxt = Child<GUIText>(root, 0, 0);
		over.coinTxt = Child<GUIText>(root, 0, 0);
		over.scoreTxt = Child<GUIText>(root, 0, 0);
		over.moneyTxt = Child<GUIText>(root, 0, 0);
		Child<GUITexture>(root, 0.5f, 0.5f).gameObject.tag = "bg";
		Child<GUITexture>(root, 0.3f, 0.2f).pixelInset = new Rect(-128, -64, 256, 128);
		Child<GUITexture>(root, 0.7f, 0.2f).pixelInset = new Rect(-64, -64, 128, 128);
		Start(root);
		return over;
	}
	static T Child<T> (GameObject root, float x, float y) where T : Component, new() {
		GameObject g = new GameObject();
		g.transform.parent = root.transform;
		g.transform.position = new Vector3(x, y, 0);
		return g.AddComponent<T>();
	}
	static void Start (GameObject root) {
		root.SendMessage("Awake");
		root.SendMessage("Start");
	}
}
