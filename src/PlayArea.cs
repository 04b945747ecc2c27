/*
 * Carries the play flag; Awake publishes the latest instance as mee.
 */
using UnityEngine;

public class PlayArea : MonoBehaviour {
	public bool GameIsStarted;
	public static PlayArea mee;
	void Awake () {
		mee =this;
	}
}
