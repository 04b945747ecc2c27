// The example host does the engine's part: one command a line from standard input.
using System;
using UnityEngine;

public static class Host {
	/// <summary>
	/// Names of JStore's public button fields, set by reflection in Store; index i goes to column
	/// i%3 and row i/3, so mg (index 6) sits at (0.25, 0.25).
	/// </summary>
	static string[] buttons = {"btn1", "btn2", "btn3", "btn4", "btn5", "btn6", "mg"};
	/// <summary>
	/// Root most recently started; Tap sends Update only to it, and it is null until a screen is
	/// built.
	/// </summary>
	static GameObject last;
	public static void Main () {
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] a = line.Split(' ');
			if (a[0] == "screen")
				Screen.SetResolution(int.Parse(a[1]), int.Parse(a[2]), false);
			if (a[0] == "gameover") {
				// Passes every word after the command as an int; only the first five are read, and
				// fewer throws.
				GameOver over = GameOver(Array.ConvertAll(a[1..], int.Parse));
				foreach (GUIText t in over.GetComponentsInChildren<GUIText>())
					Console.WriteLine("text "+t.text+" font "+t.fontSize);
				foreach (GUITexture t in over.allTextures)
					Console.WriteLine("texture "+t.gameObject.tag+" "+t.pixelInset);
				Console.WriteLine("play started: "+PlayArea.mee.GameIsStarted);
			}
			if (a[0] == "store")
				Store();
			if (a[0] == "tap")
				Tap(float.Parse(a[1]), float.Parse(a[2]));
		}
	}
	// A run ends with the HUD's score, coins, km, meter and overtakes while a play area is running.
	public static GameOver GameOver (params int[] hudFigures) {
		GameObject play = new GameObject();
		play.AddComponent<PlayArea>().GameIsStarted = true;
		HudText hud = play.AddComponent<HudText>();
		hud.score = hudFigures[0];
		hud.coins = hudFigures[1];
		hud.kiloMeter = hudFigures[2];
		hud.meter = hudFigures[3];
		hud.overTakes = hudFigures[4];
		// Awake makes PlayArea.mee and HudText.mee point at this run's components before the
		// game-over root starts.
		play.SendMessage("Awake");
		GameObject root = new GameObject();
		GameOver over = root.AddComponent<GameOver>();
		over.distTxt = Child<GUIText>(root);
		over.overTakesTxt = Child<GUIText>(root);
		over.coinTxt = Child<GUIText>(root);
		over.scoreTxt = Child<GUIText>(root);
		over.moneyTxt = Child<GUIText>(root);
		Child<GUITexture>(root, 0.5f, 0.5f).gameObject.tag = "bg";
		Child<GUITexture>(root, 0.3f, 0.2f).pixelInset = new Rect(-128, -64, 256, 128);
		Child<GUITexture>(root, 0.7f, 0.2f).pixelInset = new Rect(-64, -64, 128, 128);
		Start(root);
		return over;
	}
	public static JStore Store () {
		GameObject root = new GameObject();
		// Added before JStore, so the Awake pass sets IntegerInApps.Instance before JStore's Awake
		// runs.
		root.AddComponent<IntegerInApps>();
		JStore store = root.AddComponent<JStore>();
		for (int i = 0; i < buttons.Length; i++) {
			GUITexture b = Child<GUITexture>(root, 0.25f+i%3*0.25f, 0.75f-i/3*0.25f);
			b.pixelInset = new Rect(-64, -64, 128, 128);
			typeof(JStore).GetField(buttons[i]).SetValue(store, b);
			// At the default 1280x800, btn1 prints (256, 536, 128, 128), from 0.25*1280-64 and
			// 0.75*800-64.
			Console.WriteLine(buttons[i]+" "+b.GetScreenRect());
		}
		Start(root);
		return store;
	}
	// One frame with the left button pressed at pixel (x, y).
	public static void Tap (float x, float y) {
		Input.mousePosition = new Vector3(x, y, 0);
		Input.buttonDown = 0;
		last.SendMessage("Update");
		// Cleared after the one frame, so GetMouseButtonDown(0) is true for exactly that Update;
		// buttonUp stays unset.
		Input.buttonDown = -1;
	}
	static T Child<T> (GameObject root, float x = 0, float y = 0) where T : Component, new() {
		GameObject g = new GameObject();
		g.transform.parent = root.transform;
		// A fraction of the screen; GetScreenRect scales it by the screen size.
		g.transform.position = new Vector3(x, y, 0);
		return g.AddComponent<T>();
	}
	static void Start (GameObject root) {
		last = root;
		// All of the root's components get Awake before any gets Start; children's components get
		// neither.
		root.SendMessage("Awake");
		root.SendMessage("Start");
	}
}
