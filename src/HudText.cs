/*
 * Holds a run's HUD figures; Awake makes the latest instance mee.
 */
using UnityEngine;

public class HudText : MonoBehaviour {
	public int kiloMeter;
	public int meter;
	public int overTakes;
	public int coins;
	public int score;
	public static HudText mee;
	void Awake () {
		mee =this;
	}
}
