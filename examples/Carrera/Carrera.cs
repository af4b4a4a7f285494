// Plays Unity's part for the race scene: builds it as an inspector would, then runs a frame for each line of input.
using System;
using System.Linq;
using UnityEngine;

var race = new Carrera();
string line;
while ((line = Console.ReadLine()) != null && race.Frame(line)) { }

public class Carrera
{
    public WheelCollider wheel = new WheelCollider();
    public GUIText tiempo = new GUIText(), vueltas = new GUIText(), tiempo1 = new GUIText(), guiTime = new GUIText(), highScore = new GUIText();
    public MejorVuelta mejor;
    public MonoBehaviour[] car;
    public nuevaescena finish = new nuevaescena();
    public exitt exit = new exitt();
    public panel panel = new panel();

    public Carrera()
    {
        mejor = new MejorVuelta { myWC = wheel, guiTime = guiTime, highScore = highScore };
        car = new MonoBehaviour[] { new MedirTiempo { tiempoGUI = tiempo, vueltasGUI = vueltas, wheel = wheel },
            new MedirTiempo1 { tiempoGUI = tiempo1, wheel = wheel }, mejor, new checkpoint { score = 3 } };
        Send("Awake");
    }

    // As Unity does, calls the message on each script that has a method of that exact name.
    void Send(string message, params object[] args)
    {
        foreach (MonoBehaviour script in car)
            script.GetType().GetMethod(message)?.Invoke(script, args);
    }

    // Runs one frame, "SECONDS GROUND [enter TAG] [click exitt|panel|X Y]"; false once a level is loaded.
    public bool Frame(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int enter = Array.IndexOf(words, "enter"), click = Array.IndexOf(words, "click");
        Time.deltaTime = float.Parse(words[0]);
        wheel.ground = words[1] == "-" ? null : new Collider { tag = words[1] };
        Event.current = new Event();
        if (enter > 0)
        {
            Send("OnTriggerEnter", new Collider { tag = words[enter + 1] });
            if (words[enter + 1] == "Finish") finish.OnTriggerEnter();
        }
        if (click > 0 && words[click + 1] == "exitt") exit.OnMouseDown();
        else if (click > 0 && words[click + 1] == "panel") panel.OnMouseDown();
        else if (click > 0) Event.current = new Event { type = EventType.MouseDown,
            mousePosition = new Vector2(float.Parse(words[click + 1]), float.Parse(words[click + 2])) };
        Send("Update");
        Send("OnGUI");
        Console.WriteLine(string.Join(" | ", new[] { tiempo, vueltas, tiempo1, guiTime, highScore }.Select(t => t.text?.Replace('\n', ' '))));
        return Application.loadedLevelName == null;
    }
}
