// Stand-in for the Unity engine's UI (UnityEngine.UI.Selectable): not the engine.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Base of the controls a user can press or change.</summary>
    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public ColorBlock colors { get; set; } = ColorBlock.defaultColorBlock;
        public Graphic targetGraphic { get; set; }

        /// <summary>
        /// Interactable, and no enabled CanvasGroup on this object or above it turns interaction off
        /// (a group with ignoreParentGroups, enabled or not, ends the walk up, as in Unity).
        /// </summary>
        public virtual bool IsInteractable()
        {
            if (!interactable)
                return false;
            for (Transform t = transform; t != null; t = t.parent)
            {
                CanvasGroup group = t.GetComponent<CanvasGroup>();
                if (group != null)
                {
                    if (group.enabled && !group.interactable)
                        return false;
                    if (group.ignoreParentGroups)
                        break;
                }
            }
            return true;
        }
    }
}
