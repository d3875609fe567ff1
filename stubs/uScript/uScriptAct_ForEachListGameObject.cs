// Stand-in for the uScript runtime (stock node For Each In List (GameObject)): not uScript.
using UnityEngine;

/// <summary>
/// Walks a GameObject list one item per In: each call gives the next object and its index and sets
/// Iteration; past the last item it ends the walk, and the next In starts over. Reset starts over
/// at once with the given list and gives its first object.
/// </summary>
[NodePath("Actions/Variables/Lists/GameObject")]
[FriendlyName("For Each In List (GameObject)", "Goes through each GameObject in a list.")]
public class uScriptAct_ForEachListGameObject : uScriptLogic
{
    private GameObject[] m_List;
    private int m_CurrentIndex;
    private bool m_Iteration;

    public bool Iteration { get { return m_Iteration; } }

    public void In(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
    {
        if (m_List == null)
        {
            m_List = GameObjectList;
            m_CurrentIndex = 0;
        }
        Next(out go, out currentIndex);
    }

    public void Reset(GameObject[] GameObjectList, out GameObject go, out int currentIndex)
    {
        m_List = GameObjectList;
        m_CurrentIndex = 0;
        Next(out go, out currentIndex);
    }

    private void Next(out GameObject go, out int currentIndex)
    {
        currentIndex = m_CurrentIndex;
        if (m_CurrentIndex < m_List.Length)
        {
            go = m_List[m_CurrentIndex];
            m_CurrentIndex++;
            m_Iteration = true;
        }
        else
        {
            go = null;
            m_List = null;
            m_Iteration = false;
        }
    }
}
