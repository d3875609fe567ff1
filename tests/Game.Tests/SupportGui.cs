// Test helpers: GUI prefabs in the plainest form their code looks up.
using UnityEngine;
using UnityEngine.UI;

public static class SupportGui
{
    /// <summary>A pop-up prefab: controller, PopUpModel, view with message/header texts (a confirmation also has yes/no
    /// buttons, a cancelable one a cancel button) and the window's ScreenFadeController on a CanvasGroup.</summary>
    public static TController PopUpPrefab<TController, TView>(Transform prefabs) where TController : PopUpController where TView : PopUpView
    {
        var popUp = new GameObject(typeof(TController).Name);
        popUp.transform.SetParent(prefabs);
        popUp.AddComponent<CanvasGroup>();
        ScreenFadeController window = popUp.AddComponent<ScreenFadeController>();
        popUp.AddComponent<PopUpModel>();
        TView view = popUp.AddComponent<TView>();
        TController controller = popUp.AddComponent<TController>();
        SupportManagers.SetField(controller, "popUpWindowController", window);
        SupportManagers.SetField(view, "popUpMessageText", Child<Text>(popUp, "Message"));
        SupportManagers.SetField(view, "popUpHeaderText", Child<Text>(popUp, "Header"));
        if (view is ConfirmationPopUpView)
        {
            SupportManagers.SetField(view, "yesButton", Child<Button>(popUp, "Yes").gameObject);
            SupportManagers.SetField(view, "noButton", Child<Button>(popUp, "No").gameObject);
        }
        if (view is CancelableConfirmationPopUpView) SupportManagers.SetField(view, "cancelButton", Child<Button>(popUp, "Cancel").gameObject);
        return controller;
    }

    public static T Child<T>(GameObject parent, string name) where T : Component
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child.AddComponent<T>();
    }

    /// <summary>No texts loaded: every key stands for its text; or the given English texts ("KEY,text" lines).</summary>
    public static Language[] Languages(string englishTexts = null)
    {
        var languages = new Language[System.Enum.GetNames(typeof(LanguageManager.Languages)).Length];
        for (int i = 0; i < languages.Length; i++) languages[i] = new Language { LanguageSettings = new CSVImportSettings[0] };
        if (englishTexts != null) languages[(int)LanguageManager.Languages.ENGLISH].LanguageSettings = new[] { new CSVImportSettings { TextFile = new TextAsset("KEY,ENGLISH\n" + englishTexts), ColunmIndex = 1, LinesToSkip = 1 } };
        return languages;
    }
}
