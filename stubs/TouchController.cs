// Stand-in for the touch-joystick asset that Control.cs drives, not the asset's code: a small working
// replacement written from Control's calls. Each stick is a circle on the screen (centre and radius, set by
// the scene); a touch that begins inside a free stick holds it until the touch ends. Nothing is drawn.
using UnityEngine;

public class TouchController : MonoBehaviour
{
    public TouchStick[] sticks = new TouchStick[0];

    public void InitController()
    {
        foreach (TouchStick stick in sticks) stick.finger = -1;
    }

    public TouchStick GetStick(int index) { return sticks[index]; }

    public void PollController()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch touch = Input.GetTouch(i);
            foreach (TouchStick stick in sticks)
            {
                if (stick.finger < 0 && touch.phase == TouchPhase.Began && (touch.position - stick.center).magnitude <= stick.radius)
                    stick.finger = touch.fingerId;
                if (stick.finger != touch.fingerId) continue;
                stick.point = touch.position;
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) stick.finger = -1;
                break;
            }
        }
    }

    public void UpdateController() { }

    public void DrawControllerGUI() { }
}

public class TouchStick
{
    public enum StickDir { Neutral, Up, UpRight, Right, DownRight, Down, DownLeft, Left, UpLeft }

    public Vector2 center;
    public float radius = 50f;
    internal int finger = -1;
    internal Vector2 point;

    public bool Pressed() { return finger >= 0; }

    // The held touch's offset from the centre over the radius, at most 1 long.
    public Vector2 GetVec()
    {
        if (!Pressed()) return new Vector2(0, 0);
        Vector2 v = (point - center) / radius;
        return v.magnitude > 1 ? v / v.magnitude : v;
    }

    public float GetTilt() { return GetVec().magnitude; }

    public float GetAngle()
    {
        Vector2 v = GetVec();
        return (float)(System.Math.Atan2(v.y, v.x) * 180 / System.Math.PI);
    }

    public StickDir GetDigitalDir(bool eightWay)
    {
        if (GetTilt() == 0) return StickDir.Neutral;
        int step = eightWay ? 1 : 2;
        int sector = (int)System.Math.Round((90 - GetAngle()) / 45 / step) * step;
        return (StickDir)(((sector % 8) + 8) % 8 + 1);
    }

    public Vector3 GetVec3d(bool flat, float angle)
    {
        Vector2 v = GetVec();
        return new Vector3(v.x, 0, v.y);
    }
}
