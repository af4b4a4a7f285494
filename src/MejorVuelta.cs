/*
 * Times a race until the wheel touches Meta ground and keeps a best time in PlayerPrefs. Awake
 * clears the shared finish flag and shows the stored record. Update adds frame time while
 * unfinished. OnGUI, once finished, saves the run when it is no slower than the record, then draws
 * the OK button via Main.
 */
using UnityEngine;




public class MejorVuelta : MonoBehaviour {

	public string levelToLoad;

	public float pastTime = 0.0f;

	public WheelCollider myWC;

	public static bool isFinished = false;

	public GUIText guiTime;

    public GUIText highScore;

    public GUISkin customSkin;

	public bool showMoreGui = false;

	public bool isVisible = true;

	public System.Type bestTime = typeof(GUIText);



	public virtual void Update ()

    {
        WheelHit hit = new WheelHit();



        // Only the finish line is read from the ground; the time runs in the air too, until Meta.
        if (myWC.GetGroundHit (out hit)) {

			// Static, so it stays true across frames until Awake clears it for a race loaded again.
			if (hit.collider.gameObject.tag == "Meta") isFinished = true;

		}

		if (isFinished == false)

            pastTime += Time.deltaTime;



		guiTime.text = "Time elapse\n" + pastTime;

	}





    public virtual void Awake()

    {

        isFinished = false;

        highScore.text = "Best Time" + "\n" + "Time: " + PlayerPrefs.GetFloat("BestTime96") + "\nName: " + PlayerPrefs.GetString("PlayerName");

    }



    public virtual void OnGUI()

    {

        GUI.skin = customSkin;

        float time = 0f;

        string playerName = null;



        if (isFinished == true)

        {

            // Fallback record when none is stored, so a first finish under 9999.99 seconds becomes
            // the record.
            time = 9999.99f;

            playerName = "Player";



            if (PlayerPrefs.HasKey("BestTime96"))

                time = PlayerPrefs.GetFloat("BestTime96");



            // Ties count as records: with 50.2 stored and pastTime at 50.2, the time is saved
            // again. OnGUI runs several times per frame, so once saved the times are equal and
            // this branch repeats on every call.
            if (pastTime <= time)

            {

                PlayerPrefs.SetFloat("BestTime96", pastTime);

                GUI.Label(new Rect(235, 60, 1000, 50), "Congratulations! You complete the race in " + pastTime + " seconds, which is a new record!");

                GUI.Label(new Rect(235, 110, 1000, 50), "Please Enter Your Name below:");

                PlayerPrefs.SetString("PlayerName", playerName);



                if (Event.current.keyCode == KeyCode.Return)

                {

                }

            }

        }

        Main();

    }

 


	public virtual void Main () {

		if (isVisible) {

			if (GUI.Button (new Rect (550, 150, 300, 50), "OK")) {

				showMoreGui = true;

				isVisible = false;

			}

		}



	}

}
