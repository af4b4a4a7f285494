/*
 * Clicking this object shows an interstitial ad, then loads the PanelGameOver scene.
 */
using UnityEngine;

[System.Serializable]
public class exitt : MonoBehaviour {

	public void OnMouseDown() {
		AdmobAd.Instance().ShowInterstitialAd();
        Application.LoadLevel("PanelGameOver");
	}
	
	public void Main() {}
}
