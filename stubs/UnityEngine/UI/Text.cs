// Stand-in for Unity's UI Text: a label's string and style, with no rendering.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }

        public FontStyle fontStyle { get; set; }

        public int fontSize { get; set; }

        public Color color { get; set; }
    }
}
