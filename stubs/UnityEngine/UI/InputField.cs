// Stand-in for the Unity engine's UI (UnityEngine.UI.InputField): not the engine.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    /// <summary>A text entry: its text is shown in textComponent, each change raises onValueChanged.</summary>
    public class InputField : Selectable
    {
        [Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        string m_Text = string.Empty;
        Text m_TextComponent;

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();

        public Text textComponent
        {
            get { return m_TextComponent; }
            set { m_TextComponent = value; UpdateLabel(); }
        }

        public string text
        {
            get { return m_Text; }
            set
            {
                string newText = value ?? string.Empty;
                if (m_Text == newText)
                    return;
                m_Text = newText;
                // Unity's order: listeners run before the label shows the new text.
                onValueChanged.Invoke(m_Text);
                UpdateLabel();
            }
        }

        void UpdateLabel()
        {
            if (m_TextComponent != null)
                m_TextComponent.text = m_Text;
        }
    }
}
