// Stand-in for the uScript runtime (stock node Log): not uScript.
using System.Text;
using UnityEngine;

/// <summary>Writes Prefix, each Target and Postfix as one line to the log.</summary>
[NodePath("Actions/Debug")]
[FriendlyName("Log", "Writes to the log.")]
public class uScriptAct_Log : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(object Prefix, object[] Target, object Postfix)
    {
        StringBuilder line = new StringBuilder();
        if (Prefix != null)
        {
            line.Append(Prefix);
        }
        if (Target != null)
        {
            foreach (object target in Target)
            {
                line.Append(target);
            }
        }
        if (Postfix != null)
        {
            line.Append(Postfix);
        }
        Debug.Log(line.ToString());
    }
}
