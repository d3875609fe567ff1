// Stand-in for the uScript runtime (stock node Gate): not uScript.
using System;

/// <summary>
/// Lets a signal on In through to Out while the gate is open. It starts open or closed after
/// StartOpen; Open, Close and Toggle change it. With an AutoCloseCount above zero it closes itself
/// after letting that many signals through.
/// </summary>
[NodePath("Conditions/Gates")]
[FriendlyName("Gate", "Lets signals through while open.")]
public class uScriptCon_Gate : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Out")]
    public event uScriptEventHandler Out;

    private bool m_Started;
    private bool m_IsOpen;
    private int m_PassedCount;

    public void In(bool StartOpen, int AutoCloseCount, out bool IsOpen)
    {
        Begin(StartOpen);
        bool passes = m_IsOpen;
        if (passes && AutoCloseCount > 0)
        {
            m_PassedCount++;
            if (m_PassedCount >= AutoCloseCount)
            {
                m_IsOpen = false;
                m_PassedCount = 0;
            }
        }
        IsOpen = m_IsOpen;
        if (passes && Out != null)
        {
            Out(this, EventArgs.Empty);
        }
    }

    public void Open(bool StartOpen, int AutoCloseCount, out bool IsOpen)
    {
        Begin(StartOpen);
        m_IsOpen = true;
        m_PassedCount = 0;
        IsOpen = m_IsOpen;
    }

    public void Close(bool StartOpen, int AutoCloseCount, out bool IsOpen)
    {
        Begin(StartOpen);
        m_IsOpen = false;
        m_PassedCount = 0;
        IsOpen = m_IsOpen;
    }

    public void Toggle(bool StartOpen, int AutoCloseCount, out bool IsOpen)
    {
        Begin(StartOpen);
        m_IsOpen = !m_IsOpen;
        m_PassedCount = 0;
        IsOpen = m_IsOpen;
    }

    private void Begin(bool startOpen)
    {
        if (!m_Started)
        {
            m_Started = true;
            m_IsOpen = startOpen;
        }
    }
}
