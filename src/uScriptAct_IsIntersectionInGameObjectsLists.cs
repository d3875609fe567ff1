/*
 * Reports whether two GameObject arrays share at least one element. The result is stored for the
 * Have Intersection and Haven't Intersection outputs, which are always opposite.
 */
using UnityEngine;

[NodePath("Actions/InteractionWithTrigger")]
[FriendlyName("Is Intersection In GameObjects Lists")]
public class uScriptAct_IsIntersectionInGameObjectsLists : uScriptLogic
{

    #region Public members

    public uScriptAct_IsIntersectionInGameObjectsLists() { }

    [FriendlyName("Have Intersection")]
    public bool HaveIntersection
    {
        get { return IsListsIntersection == true; }
    }

    [FriendlyName("Haven't Intersection")]
    public bool HaventIntersection
    {
        get { return !IsListsIntersection; }
    }

    #endregion

    #region Private members

    private bool IsListsIntersection { get; set; }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("First array")] GameObject[] firstArray,
        [FriendlyName("Second array")] GameObject[] secondArray
    )
    {
        // Reset first, so an empty array on either side gives false.
        IsListsIntersection = false;

        for (int firstArrayCtr = 0; firstArrayCtr < firstArray.Length; firstArrayCtr++)
        {
            for (int secondArrayCtr = 0; secondArrayCtr < secondArray.Length; secondArrayCtr++)
            {
                // Stops at the first equal pair. For example, [A, B] and [C, B] match at index 1
                // of each. This uses Unity's object equality, so a null in both arrays also counts
                // as a match.
                if (firstArray[firstArrayCtr] == secondArray[secondArrayCtr])
                {
                    IsListsIntersection = true;
                    return;
                }
            }
        }
    }

    #endregion
}
