using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On-screen stick for steering. The event system calls OnDrag while the stick is dragged and
/// OnPointerUp when it is let go; the cars read the result through Horizontal().
/// </summary>
public class VirtualJoystick : MonoBehaviour, IDragHandler, IPointerUpHandler
{
    // Half the stick's width in screen pixels; transform.position is its centre on the screen
    public float radius = 100f;
    private float inputHorizontal;

    /// <summary>
    /// -1 at the left edge, 1 at the right edge, clamped beyond them.
    /// </summary>
    public void OnDrag(PointerEventData ped)
    {
        inputHorizontal = Mathf.Clamp((ped.position.x - transform.position.x) / radius, -1f, 1f);
    }

    public void OnPointerUp(PointerEventData ped)
    {
        inputHorizontal = 0;
    }

    public float Horizontal()
    {
        return inputHorizontal;
    }
}
