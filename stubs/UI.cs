// A plain stand-in for the Unity engine (UnityEngine.UI and CanvasGroup), not Unity: state only, no drawing.
namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        internal Color col = Color.white;
        internal Graphic() { }
        public Color color { get { return col; } set { col = value; } }
    }

    public sealed class Text : Graphic
    {
        internal string txt = "";
        internal Text() { }
        public string text { get { return txt; } set { txt = value; } }
    }

    public sealed class Image : Graphic
    {
        internal Sprite over;
        internal Image() { }
        public Sprite overrideSprite { get { return over; } set { over = value; } }
    }

    /// <summary>
    /// This Button has no onClick event, unlike Unity's Button.
    /// </summary>
    public sealed class Button : MonoBehaviour { internal Button() { } }

    public sealed class Scrollbar : MonoBehaviour
    {
        internal float val;
        internal Scrollbar() { }
        public float value { get { return val; } set { val = value < 0 ? 0 : value > 1 ? 1 : value; } }
    }
}

namespace UnityEngine
{
    public sealed class CanvasGroup : Component
    {
        internal float a = 1f;
        internal CanvasGroup() { }
        public float alpha { get { return a; } set { a = value < 0 ? 0 : value > 1 ? 1 : value; } }
    }
}
