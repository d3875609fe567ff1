// Stand-in for the Unity engine's UI (UnityEngine.CanvasGroup): not the engine.
namespace UnityEngine
{
    /// <summary>Alpha, interactability and raycast blocking for an object and its children (see Selectable.IsInteractable).</summary>
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }
}
