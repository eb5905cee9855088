using UnityEngine;

/// <summary>
/// Ver is true while the ad SDK has an ad ready, so that the store offers its video only when it can play.
/// </summary>
[System.Serializable]
public class VIDEO : MonoBehaviour {

	public static bool Ver;

	void Update () {
		Ver = AppLovin.HasPreloadedInterstitial();
	}
}
