/*
 * Counts seconds from the wheel's first touch of Meta ground, showing only the number.
 */
using UnityEngine;




public class MedirTiempo1 : MonoBehaviour

{

    float tiempo = 0;

    public GUIText tiempoGUI;

    public WheelCollider wheel;

    /// <summary>
    /// Per instance; once set, time keeps adding on every later frame.
    /// </summary>
    private bool terminado = false;

 



    public virtual void Update()

    {

        WheelHit hit = new WheelHit();

        if (wheel.GetGroundHit(out hit) && hit.collider.gameObject.tag == "Meta")

        {

            terminado = true;

        }



        if (terminado)

        {

            tiempo += Time.deltaTime;

        }



        tiempoGUI.text = "" + tiempo;



        

    }

}
