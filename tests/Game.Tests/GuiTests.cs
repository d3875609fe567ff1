/*
 * Builds small scenes on the test engine loop and drives the game's GUI through them: the pop-up
 * queue, a fading window, the profile screen, scrolling a list to its selection, and buying
 * airplanes in the hangar. CreateManagers creates the global managers with a one-language text
 * file, the two pop-up prefabs and any airplane prefabs. Screens are built afterwards from
 * inactive objects whose private fields are set by name before the objects are activated. The
 * tests reach managers through their static Instance properties. Each test starts with
 * EngineLoop.Reset, and tests that save data first switch to a fresh data folder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// All test classes in the "Engine" collection share one xUnit collection, so they don't run in
/// parallel on the shared engine loop and singleton managers.
/// </summary>
[Collection("Engine")]
public class GuiTests
{
    // Texts of the test's language file (test data only): key column, then the English column.
    private const string Csv =
        "KEY,ENGLISH\n" +
        "FIRST_KEY,First message\n" +
        "SECOND_KEY,Second message\n";

    // ---------------------------------------------------------------- scene set-up

    // The preloader's global objects in its order, with the pop-up prefabs PopUpManager holds.
    private static void CreateManagers(params AirplaneProperties[] airplanes)
    {
        var file = new TextAsset(Csv);
        // The array is indexed by the enum value cast to int, with one slot for each language
        // name.
        var languages = new Language[Enum.GetNames(typeof(LanguageManager.Languages)).Length];
        // Every slot gets a Language so that no entry is null. Only ENGLISH is given import
        // settings.
        for (int i = 0; i < languages.Length; i++) languages[i] = new Language();
        // Column 1 is the ENGLISH column, and skipping one line drops the "KEY,ENGLISH" header.
        languages[(int)LanguageManager.Languages.ENGLISH].LanguageSettings = new[] { new CSVImportSettings { TextFile = file, ColunmIndex = 1, LinesToSkip = 1 } };

        var prefabs = new GameObject("Prefabs"); // like assets: never active, so their Awake never runs
        prefabs.SetActive(false);
        // Both pop-up prefabs are created under the inactive Prefabs object and handed to
        // PopUpManager below.
        InformationPopUpController information = SupportGui.PopUpPrefab<InformationPopUpController, PopUpView>(prefabs.transform);
        ConfirmationPopUpController confirmation = SupportGui.PopUpPrefab<ConfirmationPopUpController, ConfirmationPopUpView>(prefabs.transform);

        SupportManagers.Create<PreserveObjectManager>();
        SupportManagers.Create<GameplayActions>();
        SupportManagers.Create<GameplayGUIActions>();
        SupportManagers.Create<SaveLoadActions>();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<LevelSettings>();
        SupportManagers.Create<LevelLoader>();
        SupportManagers.Create<GameMaster>();
        SupportManagers.Create<SceneFlagsManager>();
        SupportManagers.Create<PlayerSettings>();
        SupportManagers.Create<Player>();
        SupportManagers.Create<ProfileManager>();
        SupportManagers.Create<LanguageManager>(m =>
        {
            m.LanguageCollection = languages;
            m.CurrentLanguage = LanguageManager.Languages.ENGLISH;
        });
        // A copy of the airplane array becomes the manager's list, in argument order. For example,
        // the hangar test passes three airplanes with costs 0, 5000 and 1000000.
        SupportManagers.Create<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", new List<AirplaneProperties>(airplanes)));
        SupportManagers.Create<ShoppingManager>();
        SupportManagers.Create<PopUpManager>(m =>
        {
            SupportManagers.SetField(m, "informationPopUp", information);
            SupportManagers.SetField(m, "confirmationPopUp", confirmation);
        });
        SupportManagers.Create<GUISettings>();
        // Two sprites each, so that photo index 1, which the profile test selects, exists.
        SupportManagers.Create<CompanyIconManager>(m => SupportManagers.SetField(m, "companyIcons", Sprites(2)));
        SupportManagers.Create<SpritesManager>(m => SupportManagers.SetField(m, "playerPhotoCollection", Sprites(2)));
        SupportManagers.Create<InputSettings>();
        SupportManagers.Create<ControlSchemeManager>();
        SupportManagers.Create<GameSaveManager>();
        // One frame lets the managers' first-frame work, such as Start, run before the test
        // begins.
        EngineLoop.RunFrames(1);
    }

    private static List<Sprite> Sprites(int count)
    {
        var sprites = new List<Sprite>();
        // Each sprite covers the whole 4x4 texture, with its pivot at the corner.
        for (int i = 0; i < count; i++) sprites.Add(Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero));
        return sprites;
    }

    // An airplane prefab: never active, so its Awake never runs.
    private static AirplaneProperties Airplane(AirplaneManager.AirplaneIdentifiers identifier, int cost)
    {
        var prefab = new GameObject(identifier.ToString());
        prefab.SetActive(false);
        var properties = prefab.AddComponent<AirplaneProperties>();
        // The identifier and cost are written into the prefab's fields by name. The hangar test
        // uses the cost to decide whether a purchase is allowed.
        SupportManagers.SetField(properties, "airplaneIdentificationName", identifier);
        SupportManagers.SetField(properties, "airplaneCost", cost);
        return properties;
    }

    private static string MessageOf(PopUpController popUp)
    {
        // Returns the string shown in the pop-up's message Text, after the language lookup.
        return popUp.GetPopUpMessageText().text;
    }

    // ---------------------------------------------------------------- pop-up queue

    [Fact]
    public void PopUpsShowInQueueOrderAndSuccessRunsTheActionAndShowsTheNext()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // These flags record whether the success and fail handlers attached below have run.
        bool firstConfirmed = false, secondDeclined = false;

        PopUpManager.Instance.ShowInformation("FIRST_KEY");
        // LastAddedPopUpController is the pop-up just queued, so this handler belongs to the
        // information pop-up and the next one to the confirmation.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(() => firstConfirmed = true);
        PopUpManager.Instance.ShowConfirmation("SECOND_KEY");
        PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(() => secondDeclined = true);
        // One second is enough for the first pop-up to finish fading in, which is why its alpha is
        // checked against 1.
        EngineLoop.RunSeconds(1.0f);

        PopUpController first = PopUpManager.Instance.CurrentPopUpController;
        PopUpController second = PopUpManager.Instance.LastAddedPopUpController;
        Assert.IsType<InformationPopUpController>(first);
        Assert.Equal("First message", MessageOf(first));
        Assert.True(first.PopUpWindowController.IsVisible());
        Assert.Equal(1.0f, first.GetComponent<CanvasGroup>().alpha);
        Assert.False(second.gameObject.activeSelf); // waits in the queue

        // Success closes the first pop-up and should run its success handler. The following second
        // lets it hide and lets the queued pop-up show.
        first.HidePopUpWindowWithSuccess();
        EngineLoop.RunSeconds(1.0f);

        Assert.True(firstConfirmed);
        // Unity's overloaded == reports a destroyed object as null, whereas Assert.Null checks the
        // C# reference and would fail.
        Assert.True(first == null); // destroyed
        Assert.Same(second, PopUpManager.Instance.CurrentPopUpController);
        Assert.Equal("Second message", MessageOf(second));
        Assert.True(second.gameObject.activeSelf);
        Assert.Equal(1.0f, second.GetComponent<CanvasGroup>().alpha);

        // The back button answers "no" to a confirmation: fail, and the queue is empty.
        GameplayInputActions.Instance.NotifyOnBackButton();

        // No time is run after the back button, so the fail handler and the removal from the queue
        // happen at once.
        Assert.True(secondDeclined);
        Assert.Null(PopUpManager.Instance.CurrentPopUpController);
    }

    [Fact]
    public void FadedOutWindowIsHiddenAndToggleShowsItAgain()
    {
        EngineLoop.Reset();
        ScreenFadeController window = SupportManagers.Create<ScreenFadeController>();

        // A window on its own, without managers, is enough to test fading.
        window.FadeOut(false);
        // The wait is the window's own hide time plus 0.1 s of margin, so the fade-out has
        // finished.
        EngineLoop.RunSeconds(window.GetFadeHideTime() + 0.1f);

        Assert.False(window.IsVisible());
        Assert.False(window.gameObject.activeSelf);
        Assert.Equal(0.0f, window.GetComponent<CanvasGroup>().alpha);

        window.ToggleVisibility();
        // After one frame the fade has only started, so this alpha must fall strictly between the
        // bounds checked below.
        EngineLoop.RunFrames(1);
        float halfWay = window.GetComponent<CanvasGroup>().alpha;
        EngineLoop.RunSeconds(1.0f);

        Assert.True(window.IsVisible());
        Assert.True(window.gameObject.activeSelf);
        Assert.InRange(halfWay, 0.01f, 0.99f); // it fades over time
        Assert.Equal(1.0f, window.GetComponent<CanvasGroup>().alpha);
        // A shown window also blocks raycasts again.
        Assert.True(window.GetComponent<CanvasGroup>().blocksRaycasts);
    }

    // ---------------------------------------------------------------- player profile

    private static PlayerProfileGUIController CreateProfileScreen()
    {
        var windowObject = new GameObject("ProfileSelectionWindow");
        windowObject.SetActive(false);
        ScreenFadeController windowFade = windowObject.AddComponent<ScreenFadeController>();
        ProfileSelectionWindowController window = windowObject.AddComponent<ProfileSelectionWindowController>();
        SupportManagers.SetField(window, "fadeController", windowFade);
        ProfileSelectionGridModel list = SupportGui.Child<ProfileSelectionGridModel>(windowObject, "ProfileList"); // one tile per profile
        // The tile is a Button child of the list. Its view texts and logo are set by name, and
        // then it is given to the list as selectionTile.
        GameObject tile = SupportGui.Child<Button>(list.gameObject, "Tile").gameObject;
        PlayerProfileMenuTileView tileView = tile.AddComponent<PlayerProfileMenuTileView>();
        foreach (string field in new[] { "textField", "levelField" }) SupportManagers.SetField(tileView, field, SupportGui.Child<Text>(tile, field));
        SupportManagers.SetField(tileView, "profileImage", SupportGui.Child<Image>(tile, "Logo"));
        tile.AddComponent<PlayerProfileMenuTileModel>();
        tile.AddComponent<PlayerProfileMenuTileController>();
        SupportManagers.SetField(list, "selectionTile", tile);
        SupportManagers.SetField(list, "selectionGrid", SupportGui.Child<RectTransform>(list.gameObject, "Grid").gameObject);
        SupportManagers.SetField(window, "profileSelectionController", list);
        windowObject.SetActive(true);

        var screen = new GameObject("PlayerProfile");
        screen.SetActive(false);
        PlayerProfileGUIView view = screen.AddComponent<PlayerProfileGUIView>();
        PlayerProfileGUIModel model = screen.AddComponent<PlayerProfileGUIModel>();
        PlayerProfileGUIController controller = screen.AddComponent<PlayerProfileGUIController>();
        SupportManagers.SetField(model, "currentPlayerLevelValue", screen.AddComponent<CurrentLevelPlayerValue>());
        foreach (string field in new[] { "nameInputField", "companyInputField" })
        {
            InputField input = SupportGui.Child<InputField>(screen, field);
            // The input field displays its text through this child Text.
            input.textComponent = SupportGui.Child<Text>(input.gameObject, "Text");
            SupportManagers.SetField(view, field, input);
        }
        foreach (string field in new[] { "rankFieldText", "levelFieldText", "displayedArabicNameText", "displayedArabicCompanyText" })
            SupportManagers.SetField(view, field, SupportGui.Child<Text>(screen, field));
        SupportManagers.SetField(view, "companyIconImage", SupportGui.Child<Image>(screen, "CompanyIcon"));
        SupportManagers.SetField(view, "playerPhotoImage", SupportGui.Child<Image>(screen, "PlayerPhoto"));
        // The screen controller holds both the selection window and the window's fade controller.
        SupportManagers.SetField(controller, "currentProfileSelectionWindowController", window);
        SupportManagers.SetField(controller, "profileSelectionWindowFade", windowFade);
        screen.SetActive(true);
        return controller;
    }

    [Fact]
    public void ProfileScreenCreatesSelectsAndDeletesAProfile()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // TutorialManager is created only for this test. Its offer is the pop-up answered after
        // the second profile is created.
        SupportManagers.Create<TutorialManager>();
        PlayerProfileGUIController screen = CreateProfileScreen();
        var view = (PlayerProfileGUIView)screen.CurrentView;

        // Create: the fields are emptied and open; an unfilled form is refused with a notice.
        screen.CreateNewProfile();
        Assert.True(view.NameInputField.interactable);
        // The name is still empty, so choosing is refused: no profile is stored, and the notice
        // pop-up is dismissed next.
        screen.ChooseProfile();
        Assert.Equal(0, ProfileManager.Instance.ProfilesCount);
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        screen.SetPlayerName("Ann");
        screen.SetCompanyName("Sky Lines");
        screen.SetSelectedPlayerPhotoIndex(1);
        screen.ChooseProfile();

        // The stored profile name is the lower-cased pilot name ("Ann" becomes "ann"), while the
        // Player keeps "Ann" as typed.
        Assert.Equal(new[] { "ann" }, ProfileManager.Instance.ProfilesNames);
        Assert.Equal("ann", ProfileManager.Instance.CurrentProfileName);
        Assert.Equal("Ann", Player.Instance.PilotName);
        Assert.Equal(1, Player.Instance.PlayerPhotoIndex);

        // A second pilot of the same company gets a profile of their own, and is offered the tutorial again.
        screen.CreateNewProfile();
        screen.SetPlayerName("Bob");
        screen.SetCompanyName("Sky Lines");
        screen.ChooseProfile();
        Assert.Equal(new[] { "ann", "bob" }, ProfileManager.Instance.ProfilesNames);
        // Fail answers the pop-up shown after Bob's profile is created.
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithFail();

        // Select: the profile's data is loaded into the screen.
        screen.CreateNewProfile();
        // Index 0 of ProfilesNames ["ann", "bob"] is Ann. Loading her fills the form and locks the
        // name field.
        screen.LoadPlayerProfileWithIndex(0);
        Assert.Equal("Ann", view.NameInputField.text);
        Assert.Equal("Sky Lines", view.CompanyInputField.text);
        Assert.False(view.NameInputField.interactable);

        // Delete: asked first; on "yes" the profile goes, and once the last one goes the form is empty again.
        screen.TryToRemovePlayerProfileWithIndex(1);
        Assert.Equal(2, ProfileManager.Instance.ProfilesCount);
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();
        // After Bob is removed, index 0 is "ann", the last profile.
        screen.TryToRemovePlayerProfileWithIndex(0);
        Assert.Equal(1, ProfileManager.Instance.ProfilesCount);
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        Assert.Equal(0, ProfileManager.Instance.ProfilesCount);
        Assert.Equal(string.Empty, view.NameInputField.text);
        Assert.True(view.NameInputField.interactable);
    }

    // ---------------------------------------------------------------- scroll to selection

    [Fact]
    public void SelectingAnItemOfAHorizontalListScrollsTheListToIt()
    {
        EngineLoop.Reset();
        // Only the managers that selection and scrolling need are created, and the EventSystem
        // object also carries the selection controller.
        SupportManagers.Create<GameplayActions>();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<EventSystem>(e => e.gameObject.AddComponent<EventSystemSelectionController>());
        var list = new GameObject("List");
        list.SetActive(false);
        ScrollRect scrollRect = list.AddComponent<ScrollRect>();
        ScrollToSelection scrolling = list.AddComponent<ScrollToSelection>();
        GameObject grid = SupportGui.Child<RectTransform>(list, "Grid").gameObject;
        // The grid holds five buttons, Item0 to Item4, in child order.
        for (int i = 0; i < 5; i++) SupportGui.Child<Button>(grid, "Item" + i);
        SupportManagers.SetField(scrolling, "currentGridContainer", grid.transform);
        list.SetActive(true);
        EngineLoop.RunFrames(1);

        // The fourth of five items sits at 3 / 4 of the list.
        EventSystemSelectionController.Instance.Select(grid.transform.GetChild(3).gameObject);
        // One second lets the scroll reach its target.
        EngineLoop.RunSeconds(1.0f);

        // A horizontal normalized position runs from 0 at the first item to 1 at the last, so
        // child 3 of 5 gives 3 / (5 - 1) = 0.75. The range allows 0.01 either way.
        Assert.InRange(scrollRect.horizontalNormalizedPosition, 0.74f, 0.76f);
    }

    // ---------------------------------------------------------------- hangar

    // The hangar screen with the airplane carousel: one tile per airplane (tile i shows airplane i).
    private static HangarGUIController CreateHangar(int airplaneCount)
    {
        var carousel = new GameObject("AirplaneCarousel");
        var tiles = new GameObject("Tiles");
        tiles.transform.SetParent(carousel.transform);
        for (int i = 0; i < airplaneCount; i++)
        {
            var tile = new GameObject("Tile" + i);
            tile.transform.SetParent(tiles.transform);
            tile.AddComponent<AirplaneMenuTileView>();
            tile.AddComponent<AirplaneMenuTileModel>();
            tile.AddComponent<AirplaneMenuTileController>().SetTileAirplaneIndex(i);
        }
        carousel.SetActive(false);
        MagnetScrollRectSelection magnet = carousel.AddComponent<MagnetScrollRectSelection>();
        SupportManagers.SetField(magnet, "currentGridContainer", tiles.transform);
        // Each event field gets an empty UnityEvent, so none of the three is null.
        foreach (string field in new[] { "onSelectNext", "onSelectPrevious", "onIndexChanged" })
            SupportManagers.SetField(magnet, field, new UnityEvent());
        carousel.SetActive(true);

        var hangar = new GameObject("Hangar");
        hangar.SetActive(false);
        hangar.AddComponent<HangarGUIView>();
        hangar.AddComponent<HangarGUIModel>();
        HangarGUIController controller = hangar.AddComponent<HangarGUIController>();
        SupportManagers.SetField(controller, "airplaneMagnetSelection", magnet);
        hangar.SetActive(true);
        return controller;
    }

    [Fact]
    public void HangarBuysTheSelectedAirplaneWithMoneyAndRefusesWithoutEnough()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        // The list index is the tile index: 0 costs 0, 1 costs 5000 and 2 costs 1000000.
        CreateManagers(Airplane(AirplaneManager.AirplaneIdentifiers.CESSNA_172, 0),
                       Airplane(AirplaneManager.AirplaneIdentifiers.CESSNA_340, 5000),
                       Airplane(AirplaneManager.AirplaneIdentifiers.AIRBUS_A380, 1000000));
        // A profile is created before the money is set.
        ProfileManager.Instance.AddNewProfileName("pilot");
        // Adding the difference sets the balance to exactly 8000 whatever the new profile starts
        // with. For example, a start of 0 adds 8000.
        Player.Instance.AddMoney(8000 - Player.Instance.TotalMoney);
        HangarGUIController hangar = CreateHangar(3);

        // Too little money: a notice instead of a purchase.
        hangar.SelectAirplaneByTileIndex(2);
        hangar.BuyCurrentSelectedAirplane();
        Assert.False(AirplaneManager.Instance.IsAirplaneWithIndexPurchased(2));
        Assert.Equal(8000, Player.Instance.TotalMoney);
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        // Enough money: bought once the confirmation is answered "yes".
        hangar.SelectAirplaneByTileIndex(1);
        hangar.BuyCurrentSelectedAirplane();
        Assert.False(AirplaneManager.Instance.IsAirplaneWithIndexPurchased(1));
        Assert.IsType<ConfirmationPopUpController>(PopUpManager.Instance.CurrentPopUpController);
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        Assert.True(AirplaneManager.Instance.IsAirplaneWithIndexPurchased(1));
        // 8000 - 5000 = 3000 once the confirmation is accepted.
        Assert.Equal(3000, Player.Instance.TotalMoney);
    }
}
