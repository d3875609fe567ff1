// Stand-in for the Unity engine's UI (UnityEngine.UI: Graphic, MaskableGraphic): not the engine.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Base of the drawn UI elements; here it only holds its state (nothing is drawn).</summary>
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;

        // Every GameObject's transform is a RectTransform here.
        public RectTransform rectTransform
        {
            get { return transform as RectTransform; }
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }
}
