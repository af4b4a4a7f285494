/*
 * Clicking this object shows an interstitial ad, then loads the cochespruebaconf scene.
 */
using UnityEngine;

[System.Serializable]
public class panel : MonoBehaviour {

	public void OnMouseDown(){
			AdmobAd.Instance().ShowInterstitialAd();
            Application.LoadLevel("cochespruebaconf");
	}

	public void Main() {}
}
