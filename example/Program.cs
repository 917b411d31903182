// Plays the engine's part: the scene, then a frame for each input line.
using UnityEngine;

CameraMover mover = new GameObject("Target").AddComponent<CameraMover>();
Transform t = mover.transform;
t.position = new Vector3(0, 0.8f, 0);
Reset_Button button = new GameObject("Reset").AddComponent<Reset_Button>();
Time.deltaTime = 1.0f / 60;
mover.SendMessage("Start");
Console.WriteLine($"window {Screen.requested}");

string line;
while ((line = Console.ReadLine()) != null)
{
    // A reset line clicks the button and skips Update for that frame.
    if (line == "reset")
    {
        button.OnClick();
    }
    else
    {
        string[] f = line.Split(' ');
        // Each other line is x, y, wheel and button; -1 means no button, and a button unlike the
        // last line's counts as newly pressed.
        Input.SetMouse(float.Parse(f[0]), float.Parse(f[1]), float.Parse(f[2]), int.Parse(f[3]));
        mover.SendMessage("Update");
    }
    Console.WriteLine($"{t.position} {t.rotation} {t.localScale}");
}
