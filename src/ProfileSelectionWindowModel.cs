using UnityEngine;

// Model should be initialized before its Controller
// Model is an object that provides controller with data to display and to find user input
// Model also has logic methods for its GUI
// Model should not be aware of others Controllers or Models except those in the same View
// Model should be aware of View Controller

public class ProfileSelectionWindowModel : Model
{
    #region Unity Methods

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    #endregion
}
