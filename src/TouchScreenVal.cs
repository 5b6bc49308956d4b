using UnityEngine;

/// <summary>
/// Follows the first touch inside a region of the screen.
/// </summary>
public class TouchScreenVal
{
    private Rect region;
    private Vector2? touchStart;
    private Vector2? lastDrag;

    public TouchScreenVal(Rect region)
    {
        this.region = region;
    }

    /// <summary>
    /// How far the finger moved since the last call, in pixels.
    /// </summary>
    public Vector2 OnDragDirection(bool normalize)
    {
        var finger = Finger();
        var drag = finger - lastDrag ?? default;
        lastDrag = finger;
        return normalize ? drag.normalized : drag;
    }

    /// <summary>
    /// How far the finger is from where it touched down, in heights of the region.
    /// </summary>
    public Vector2 OnTouchDirection(bool normalize)
    {
        var finger = Finger();
        touchStart = finger == null ? null : touchStart ?? finger;
        var stick = (finger - touchStart) / region.height ?? default;
        return normalize ? stick.normalized : stick;
    }

    private Vector2? Finger()
    {
        foreach (var touch in Input.touches)
        {
            if (region.Contains(touch.position))
            {
                return touch.position;
            }
        }
        return null;
    }
}
