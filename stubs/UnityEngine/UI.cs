// Stand-in for the Unity engine, not Unity's code: immediate-mode GUI, UI graphics and the pointer events.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Records what OnGUI draws (Engine.Drawn); a button is pressed when the host clicked its text.</summary>
    public static class GUI
    {
        public static bool Button(Rect position, string text)
        {
            Engine.Drawn.Add((position, text));
            return Engine.clicks.Contains(text);
        }

        public static void Label(Rect position, string text) => Engine.Drawn.Add((position, text));
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class RawImage : Behaviour
    {
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
