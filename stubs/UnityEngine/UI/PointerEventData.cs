// Stand-in for the Unity engine's UI (UnityEngine.EventSystems: BaseEventData, PointerEventData): not the engine.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem)
        {
            m_EventSystem = eventSystem;
        }
    }

    /// <summary>One pointer (mouse or touch) as the UI sees it.</summary>
    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2
        }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 pressPosition { get; set; }
        public float clickTime { get; set; }
        public Vector2 scrollDelta { get; set; }
        public InputButton button { get; set; }
    }
}
