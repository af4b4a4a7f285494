/// <summary>
/// Loads the scene named "felicidades" once something enters this object's trigger.
/// </summary>
[System.Serializable]
public class nuevaescena : UnityEngine.MonoBehaviour {
    public virtual void OnTriggerEnter() => UnityEngine.Application.LoadLevel("felicidades");
    public virtual void Main() {
    }
}
