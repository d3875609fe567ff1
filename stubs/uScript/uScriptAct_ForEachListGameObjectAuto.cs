// Stand-in for the uScript runtime (stock node For Each In List Auto (GameObject)): not uScript.
using UnityEngine;

/// <summary>
/// Walks a GameObject list by itself: In gives the first object, and each later Driven call (the
/// graph makes one per frame while Driven returns true) gives the next one, setting Iteration; past
/// the last object it sets Done and Driven returns false from then on.
/// </summary>
[NodePath("Actions/Variables/Lists/GameObject")]
[FriendlyName("For Each In List Auto (GameObject)", "Goes through each GameObject in a list, one per frame.")]
public class uScriptAct_ForEachListGameObjectAuto : uScriptLogic
{
    private GameObject[] m_List;
    private int m_CurrentIndex;
    private bool m_Running;
    private bool m_Iteration;
    private bool m_Done;

    public bool Iteration { get { return m_Iteration; } }
    public bool Done { get { return m_Done; } }

    public void In(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
    {
        m_List = GameObjectList;
        m_CurrentIndex = 0;
        m_Running = true;
        Next(out go, out currentIndex);
    }

    public bool Driven(out GameObject go, out int currentIndex)
    {
        if (!m_Running)
        {
            go = null;
            currentIndex = m_CurrentIndex;
            m_Iteration = false;
            m_Done = false;
            return false;
        }
        Next(out go, out currentIndex);
        return true;
    }

    private void Next(out GameObject go, out int currentIndex)
    {
        currentIndex = m_CurrentIndex;
        m_Iteration = m_CurrentIndex < m_List.Length;
        m_Done = !m_Iteration;
        if (m_Iteration)
        {
            go = m_List[m_CurrentIndex];
            m_CurrentIndex++;
        }
        else
        {
            go = null;
            m_Running = false;
        }
    }
}
