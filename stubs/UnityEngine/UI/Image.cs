// Stand-in for the Unity engine's UI (UnityEngine.UI.Image): not the engine.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        float m_FillAmount = 1f;

        public Sprite sprite { get; set; }

        // Kept within 0..1, as Unity does.
        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }
    }
}
