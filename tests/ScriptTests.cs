/*
 * Checks CameraMover through the stub engine: each test makes a fresh target, feeds one frame at a
 * time through Input.SetMouse and an Update message, then compares the transform or the requested
 * window. Input, Time, Screen and the GameObject name table are static and shared across tests, so
 * held buttons and deltaTime carry over unless a test resets them.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static CameraMover Mover() => new GameObject("Target").AddComponent<CameraMover>();

    static void Frame(CameraMover mover, float x, float y, float scroll, int button)
    {
        Input.SetMouse(x, y, scroll, button);
        mover.SendMessage("Update");
    }

    static void Near(Vector3 expected, Vector3 actual) => Assert.InRange(Vector3.Distance(expected, actual), 0, 1e-4f);

    [Fact]
    public void StartAsksForWindow()
    {
        Mover().SendMessage("Start");
        Assert.Equal((720, 960, false, 60), Screen.requested);
    }

    [Fact]
    public void WheelScales()
    {
        CameraMover mover = Mover();
        Frame(mover, 0, 0, 0.5f, -1);
        Assert.Equal(new Vector3(1, 1, 1.5f), mover.transform.localScale);
    }

    [Fact]
    public void RightDragPans()
    {
        CameraMover mover = Mover();
        Time.deltaTime = 0.5f;
        // Releases any button held before, so the next frame counts as a fresh press.
        Frame(mover, 0, 0, 0, -1);
        Frame(mover, 100, 0, 0, 1);
        // A 20 by 10 pixel drag is expected to move the target 3 and 1.5 units the opposite way.
        Frame(mover, 120, 10, 0, 1);
        Near(new Vector3(-3, -1.5f, 0), mover.transform.position);
    }

    [Fact]
    public void LeftDragTurns()
    {
        CameraMover mover = Mover();
        Frame(mover, 0, 0, 0, 0);
        Frame(mover, 300, 0, 0, 0);
        Near(new Vector3(1, 0, 0), mover.transform.forward);
        Frame(mover, 300, 300, 0, 0);
        Near(new Vector3(0, 1, 0), mover.transform.forward);
        Frame(mover, 600, 300, 0, 0);
        Near(new Vector3(-1, 0, 0), mover.transform.right);
    }

    [Fact]
    public void ResetPutsTargetBack()
    {
        CameraMover mover = Mover();
        Frame(mover, 0, 0, 0, 0);
        Frame(mover, 50, 20, 0.3f, 0);
        new GameObject("Reset").AddComponent<Reset_Button>().OnClick();
        Transform t = mover.transform;
        Assert.Equal((new Vector3(0, 0.8f, 0), Quaternion.identity, Vector3.One), (t.position, t.rotation, t.localScale));
    }
}
