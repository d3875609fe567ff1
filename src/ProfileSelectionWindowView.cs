using UnityEngine;
using UnityEngine.UI;

// View is what's on the canvas
// Every piece of GUI (there can be multiple Views in one scene) has unique Controller, Model and View (fraction of its View) 
// View can have a lot of other LOCAL GUI components
// View receives data from its Model - in observer design pattern way
// View presents data with help of Model, possibly by implementing some local logic
// View sends input about user interaction to Model
// View sends user action to its controller
// View does not communicate with other Views - local GUI has its own View, Model and Controller which control this view - and other Views are not important in this scope

public class ProfileSelectionWindowView : View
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
