/*
 * Starts counting seconds once the watched wheel rests on ground tagged Meta, writing the running
 * total to a GUIText each frame.
 */
using UnityEngine;




public class MedirTiempo : MonoBehaviour

{

    float tiempo=0;

    public GUIText tiempoGUI;

    public WheelCollider wheel;

    public GUIText vueltasGUI;

    float currentiempo = 0;

    /// <summary>
    /// Shared by all instances; only ever set true here.
    /// </summary>
    public static bool terminado;



    public virtual void Update()

    {

    

        WheelHit hit = new WheelHit();



        if(wheel.GetGroundHit(out hit) && hit.collider.gameObject.tag == "Meta")

        {

            terminado = true;

        }



        if (terminado == true)

        {

            tiempo += Time.deltaTime;

        }



        

        tiempoGUI.text = "Time Elapsed\n"+ tiempo;





    }

}
