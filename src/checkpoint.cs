/*
 * Lowers score each time this object enters a trigger tagged checkpoint, and loads the
 * PanelGameOver scene once score drops below 1; a starting score of 3 reaches 0 on the third
 * entry.
 */
using UnityEngine;

public class checkpoint:MonoBehaviour
{
    public int score;

    public virtual void OnTriggerEnter(Collider other)
    {
        Debug.Log("OnTriggerEnter() was called");
        if (other.tag == "checkpoint")
        {
            Debug.Log("Other object is a coin");
            score--;
            Debug.Log("Score is now " + score);
        }
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (score < 1) Application.LoadLevel("PanelGameOver");
    }

    public virtual void OnGUI()
    {
        GUILayout.Label("LAPS " + score);
    }
}
