using UnityEngine;

public class IntegerInApps : MonoBehaviour {
	// The store's product ids, in the order of its buttons btn1..btn6.
	public string[] allSkus = {"noads","unlockguns","unlockgunslevels","buy1","buy2","buy3"};
	public static IntegerInApps Instance;
	void Awake () {
		Instance =this;
	}
}
