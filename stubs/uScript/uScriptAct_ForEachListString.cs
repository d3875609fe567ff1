// Stand-in for the uScript runtime (stock node For Each In List (String)): not uScript.

/// <summary>
/// Walks a string list one item per In: each call gives the next string and its index and sets
/// Iteration; past the last item it sets Done instead and ends the walk, and the next In starts
/// over. Reset starts over at once with the given list and gives its first string.
/// </summary>
[NodePath("Actions/Variables/Lists/String")]
[FriendlyName("For Each In List (String)", "Goes through each string in a list.")]
public class uScriptAct_ForEachListString : uScriptLogic
{
    private string[] m_List;
    private int m_CurrentIndex;
    private bool m_Iteration;
    private bool m_Done;

    public bool Iteration { get { return m_Iteration; } }
    public bool Done { get { return m_Done; } }

    public void In(string[] List, out string Value, out int currentIndex)
    {
        if (m_List == null)
        {
            m_List = List;
            m_CurrentIndex = 0;
        }
        Next(out Value, out currentIndex);
    }

    public void Reset(string[] List, out string Value, out int currentIndex)
    {
        m_List = List;
        m_CurrentIndex = 0;
        Next(out Value, out currentIndex);
    }

    private void Next(out string value, out int currentIndex)
    {
        currentIndex = m_CurrentIndex;
        m_Iteration = m_CurrentIndex < m_List.Length;
        m_Done = !m_Iteration;
        if (m_Iteration)
        {
            value = m_List[m_CurrentIndex];
            m_CurrentIndex++;
        }
        else
        {
            value = string.Empty;
            m_List = null;
        }
    }
}
