// Stand-in for the Unity engine's UI (UnityEngine.EventSystems.EventSystem): not the engine.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>Holds the UI selection. The first enabled EventSystem is the current one.</summary>
    public class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> m_EventSystems = new List<EventSystem>();

        GameObject m_CurrentSelected;

        public static EventSystem current
        {
            get { return m_EventSystems.Count > 0 ? m_EventSystems[0] : null; }
            set
            {
                int index = m_EventSystems.IndexOf(value);
                if (index >= 0)
                {
                    m_EventSystems.RemoveAt(index);
                    m_EventSystems.Insert(0, value);
                }
            }
        }

        public GameObject currentSelectedGameObject
        {
            get { return m_CurrentSelected; }
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            // Only the object is stored in this stub, whereas Unity also sends deselect and select
            // events to the old and new selections.
            m_CurrentSelected = selected;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            m_EventSystems.Add(this);
        }

        protected override void OnDisable()
        {
            m_EventSystems.Remove(this);
            base.OnDisable();
        }
    }
}
