using System;
using System.Collections.Generic;
using System.IO;
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

// Input devices, interstitial ads, notifications and audio.
[Collection("Engine")]
public class ServicesTests
{
    /// <summary>What the game logs (the stand-ins log what they are asked) while the action runs.</summary>
    internal static string CaptureLog(Action action)
    {
        TextWriter original = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { action(); }
        finally { Console.SetOut(original); }
        return log.ToString();
    }

    // ---------------------------------------------------------------- input devices

    // A device as the flight level's inspector sets it: every action present, only the given ones bound.
    private static GameInputController GameInput(Dictionary<string, InputAction> bound)
    {
        return Device<GameInputController>(bound);
    }

    private static T Device<T>(Dictionary<string, InputAction> bound) where T : DeviceController
    {
        return SupportManagers.Create<T>(device =>
        {
            foreach (string name in new[] { "roll", "pitch", "yaw", "throttle", "ignition", "brake", "landingGear", "flaps",
                                            "changeView", "cameraZoom", "hawaiiMap", "submit", "cancel", "waterDrop" })
            {
                InputAction action;
                var data = new DeviceController.InputActionData { Action = bound.TryGetValue(name, out action) ? action : new InputAction() };
                SupportManagers.SetField(device, name, data);
            }
        });
    }

    private static ScreenJoystickController DragJoystick(float dx, float dy)
    {
        ScreenJoystickController joystick = UnityEngine.Object.FindObjectOfType<ScreenJoystickController>();
        joystick.OnPointerDown(new PointerEventData(null) { position = Vector2.zero });
        joystick.OnDrag(new PointerEventData(null) { position = new Vector2(dx, dy) });
        return joystick;
    }

    private static List<float> PitchReceived(bool inputBlocked)
    {
        EngineLoop.Reset();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<InputSettings>(s => SupportManagers.SetField(s, "isInputBlocked", inputBlocked));
        ScreenJoystickController joystick = SupportManagers.Create<ScreenJoystickController>();
        var pitch = new InputAction { InputType = InputAction.Type.SCREEN_JOYSTICK, CurrentScreenJoystickController = joystick,
                                      Axis = InputAction.AxisType.AXIS_Y, Sensitivity = AnimationCurve.Linear(0, 0, 1, 1) };
        GameInput(new Dictionary<string, InputAction> { { "pitch", pitch } });
        var received = new List<float>();
        GameplayInputActions.Instance.OnPitch += value => received.Add(value);
        EngineLoop.RunFrames(2); // a joystick at rest sends nothing

        DragJoystick(0, 50); // half the drag radius up
        EngineLoop.RunFrames(1);
        joystick.OnPointerUp(new PointerEventData(null));
        EngineLoop.RunFrames(3); // one zero on release, then quiet
        return received;
    }

    [Fact]
    public void ScreenJoystickDragReachesThePitchActionAndReleaseSendsOneZero()
    {
        Assert.Equal(new[] { 0.5f, 0f }, PitchReceived(false));
        Assert.Empty(PitchReceived(true)); // InputSettings.IsInputBlocked mutes the device
    }

    [Fact]
    public void ThrottleSliderValueIsHandedToTheThrottleAction()
    {
        EngineLoop.Reset();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<InputSettings>();
        GameInputController device = GameInput(new Dictionary<string, InputAction>());
        float throttle = -1f;
        GameplayInputActions.Instance.OnThrottle += value => throttle = value;
        EngineLoop.RunFrames(1);

        device.SetThrottleValue(0.7f);

        Assert.Equal(0.7f, throttle);
    }

    // The on-screen joystick, as the flight level joins it (GameInputController's pitch bound to it), steers the
    // player airplane: pulled full up, the airplane's pitch input raises the nose.
    [Fact]
    public void ScreenJoystickPullReachesThePlayerAirplanesPitch()
    {
        EngineLoop.Reset();
        AirplaneController airplane = Game.Tests.FlightRig.SpawnAirplane(withWarnings: false); // with GameplayInputActions, InputSettings
        ScreenJoystickController joystick = SupportManagers.Create<ScreenJoystickController>();
        var pitch = new InputAction { InputType = InputAction.Type.SCREEN_JOYSTICK, CurrentScreenJoystickController = joystick,
                                      Axis = InputAction.AxisType.AXIS_Y, Sensitivity = AnimationCurve.Linear(0, 0, 1, 1) };
        GameInput(new Dictionary<string, InputAction> { { "pitch", pitch } });
        EngineLoop.RunSeconds(1f);
        float levelPitch = airplane.CurrentFlyingSystem.CurrentPitchValue;

        DragJoystick(0, 100);
        EngineLoop.RunSeconds(2f);

        Assert.True(airplane.CurrentFlyingSystem.CurrentPitchValue < levelPitch - 5f, "pitch " + airplane.CurrentFlyingSystem.CurrentPitchValue);
        Assert.True(airplane.CurrentFlyingSystem.RateOfClimb > 0f);
    }

    // The accelerometer scheme in flight: turning the device to the other landscape side flips the zero of its
    // actions once, and it stays flipped; with the pause menu shown, both axes recalibrate and clear the pause mark.
    [Fact]
    public void AccelerometerFlipsItsZeroOnceOnTurningAndRecalibratesBothAxesUnderThePauseMenu()
    {
        EngineLoop.Reset();
        Game.Tests.FlightRig.SpawnAirplane(withWarnings: false); // with InputSettings, at 110 knots
        Input.SetDeviceOrientation(DeviceOrientation.LandscapeLeft);
        Input.SetAcceleration(new Vector3(0.5f, -1f, 0.5f));
        InputSettings.Instance.SwitchAccelerometerState(true); // the accelerometer control scheme
        // pitch is filled first: read from the X axis here, it is processed before roll on the Y axis
        var device = Device<AccelerometerController>(new Dictionary<string, InputAction> {
            { "pitch", new InputAction { InputType = InputAction.Type.ACCELEROMETER, Axis = InputAction.AxisType.AXIS_X, Sensitivity = AnimationCurve.Linear(0, 0, 1, 1) } },
            { "roll", new InputAction { InputType = InputAction.Type.ACCELEROMETER, Axis = InputAction.AxisType.AXIS_Y, Sensitivity = AnimationCurve.Linear(0, 0, 1, 1) } } });
        EngineLoop.RunFrames(1); // calibrates: the zero is the current tilt
        float zero = device.Pitch.ZeroInputValue;

        Input.SetDeviceOrientation(DeviceOrientation.LandscapeRight);
        EngineLoop.RunFrames(1);
        Assert.Equal(1f - zero, device.Pitch.ZeroInputValue);
        EngineLoop.RunFrames(1);
        Assert.Equal(1f - zero, device.Pitch.ZeroInputValue);

        InputSettings.Instance.PauseMenuDisplayed = true; // as HUDController.PauseGame marks it
        EngineLoop.RunFrames(2);
        Assert.False(InputSettings.Instance.PauseMenuDisplayed);
    }

    // ---------------------------------------------------------------- interstitial ads

    [Fact]
    public void InterstitialShowsFromTheThirdLoadingScreenOnAndNeverAfterRemoveAds()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        SupportManagers.Create<GameplayGUIActions>();
        AdvertisementManager ads = SupportManagers.Create<AdvertisementManager>(m =>
        {
            SupportManagers.SetField(m, "bannersAddUnitID", "banner-unit");
            SupportManagers.SetField(m, "interstitialsAdUnitID", "interstitial-unit");
        });
        EngineLoop.RunFrames(2); // Start: AdMob initialised, the interstitial loads on the next frame
        int shown = 0;
        AndroidAdMob.Client.OnInterstitialOpened += () => shown++;
        var shownAfterEachLoadingScreen = new List<int>();
        bool waitedForClose = false;
        Action loadingScreen = () =>
        {
            GameplayGUIActions.Instance.NotifyOnShowLoadingScreen(); // as SceneLoaderGUIModel.Start raises it
            EngineLoop.RunFrames(1);
            waitedForClose |= ads.IsWaitingForAddClose; // the loading screen waits while the ad is open
            EngineLoop.RunFrames(3); // closed, and the next one loaded
            shownAfterEachLoadingScreen.Add(shown);
        };

        for (int i = 0; i < 4; i++) loadingScreen();
        ads.RemoveAds();
        loadingScreen();

        Assert.Equal(new[] { 0, 0, 1, 2, 2 }, shownAfterEachLoadingScreen);
        Assert.True(waitedForClose);
        Assert.False(ads.IsWaitingForAddClose);
        Assert.Equal(1, PlayerPrefs.GetInt("AAA"));
    }

    [Fact]
    public void AdsRemovedInAnEarlierRunShowNothing()
    {
        EngineLoop.Reset();
        SupportManagers.Create<GameplayGUIActions>();
        PlayerPrefs.SetInt("AAA", 1); // the remove-ads purchase of an earlier run
        AdvertisementManager ads = SupportManagers.Create<AdvertisementManager>(m => SupportManagers.SetField(m, "interstitialsAdUnitID", "unit"));
        EngineLoop.RunFrames(2);
        int shown = 0;
        AndroidAdMob.Client.OnInterstitialOpened += () => shown++;

        for (int i = 0; i < 4; i++) { GameplayGUIActions.Instance.NotifyOnShowLoadingScreen(); EngineLoop.RunFrames(3); }

        Assert.True(ads.IsAdsRemoved);
        Assert.Equal(0, shown);
    }

    // ---------------------------------------------------------------- local notifications

    // Cancelled when the game starts; a world-map flight schedules one for its arrival (a 2 s flight; no texts
    // loaded, so the airplane's name and the ready-to-land text are their keys).
    [Fact]
    public void NotificationsAreCancelledOnStartAndACreatedFlightSchedulesOneForItsArrival()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        string startLog = CaptureLog(WorldMapTests.CreateManagers);
        InternationalAirplaneProperties airplane = WorldMapTests.BuyAirplane();

        string flightLog = CaptureLog(() => FlightTunnelManager.Instance.CreateFlight(airplane, 1));

        Assert.Contains("all local notifications cancelled", startLog);
        Assert.Single(flightLog.Split('\n'), line => line.Contains("scheduled"));
        Assert.Contains("scheduled CESSNA_340: AIRPLANE_READY_TO_LAND in 2 s", flightLog);
    }

    // ---------------------------------------------------------------- audio

    [Fact]
    public void SoundControllerPlaysItsGroupFollowsVolumeAndPausesWhenDisabled()
    {
        EngineLoop.Reset();
        CustomMasterAudioSoundController engineSound = SupportManagers.Create<CustomMasterAudioSoundController>(c =>
        {
            SupportManagers.SetField(c, "soundGroupName", "EngineLoop");
            SupportManagers.SetField(c, "volume", 0.8f);
        });
        CustomSoundEventHandler clickSound = SupportManagers.Create<CustomSoundEventHandler>(c => SupportManagers.SetField(c, "soundGroupName", "Click"));
        EngineLoop.RunFrames(1);

        engineSound.PlaySound();
        engineSound.UpdateVolume(0.5f);
        clickSound.InvokeSound();
        EngineLoop.RunFrames(1);

        Assert.True(MasterAudio.IsSoundGroupPlaying("EngineLoop"));
        Assert.True(MasterAudio.IsSoundGroupPlaying("Click"));
        Assert.Equal(0.4f, GameObject.Find("EngineLoop").GetComponent<AudioSource>().volume, 3);

        engineSound.gameObject.SetActive(false); // pauseSoundOnDisable

        Assert.False(MasterAudio.IsSoundGroupPlaying("EngineLoop"));
        Assert.True(MasterAudio.IsSoundGroupPlaying("Click"));
    }
}
