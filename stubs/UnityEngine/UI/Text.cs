// Stand-in for the Unity engine's UI (UnityEngine.UI.Text): not the engine.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        string m_Text = string.Empty;

        // As in Unity, null is kept as an empty string.
        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? string.Empty; }
        }

        public TextAnchor alignment { get; set; } = TextAnchor.UpperLeft;
    }
}
