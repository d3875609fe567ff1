// Stand-in for the uScript runtime (stock node For Each In List (Float)): not uScript.

/// <summary>
/// Walks a float list one item per In: each call gives the next item and its index and sets
/// Iteration; past the last item it ends the walk, and the next In starts over. Reset starts over
/// at once with the given list and gives its first item.
/// </summary>
[NodePath("Actions/Variables/Lists/Float")]
[FriendlyName("For Each In List (Float)", "Goes through each float in a list.")]
public class uScriptAct_ForEachListFloat : uScriptLogic
{
    private float[] m_List;
    private int m_CurrentIndex;
    private bool m_Iteration;

    public bool Iteration { get { return m_Iteration; } }

    public void In(float[] List, out float Value, out int currentIndex)
    {
        if (m_List == null)
        {
            m_List = List;
            m_CurrentIndex = 0;
        }
        Next(out Value, out currentIndex);
    }

    public void Reset(float[] List, out float Value, out int currentIndex)
    {
        m_List = List;
        m_CurrentIndex = 0;
        Next(out Value, out currentIndex);
    }

    private void Next(out float value, out int currentIndex)
    {
        currentIndex = m_CurrentIndex;
        if (m_CurrentIndex < m_List.Length)
        {
            value = m_List[m_CurrentIndex];
            m_CurrentIndex++;
            m_Iteration = true;
        }
        else
        {
            value = 0f;
            m_List = null;
            m_Iteration = false;
        }
    }
}
