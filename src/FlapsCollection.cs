/*
 * Holds one airplane's flap configurations; each state pairs a flaps GameObject, an animation time
 * and a localization key for its display text. LoadFlapsSet activates one state's GameObject,
 * deactivates the rest and plays the change sounds. It then starts a coroutine that runs one
 * shared animation clip forward or backward from the last reached time to that state's time.
 * CurrentAnimationTime is kept across loads, so a change started mid-animation continues from
 * where the previous one stopped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FlapsCollection : PropertiesCache
{
    [SerializeField]
    private Animation currentAnimation;

    [SerializeField]
    private string animationName;

    [SerializeField]
    private List<FlapState> flapsStateCollection = new List<FlapState>();

    [SerializeField]
    private CustomMasterAudioSoundController[] flapsSoundCollection;

    public int StatesCount
    {
        get
        {
            return flapsStateCollection.Count;
        }
    }

    private List<FlapState> FlapsStateCollection
    {
        get
        {
            return flapsStateCollection;
        }
    }

    private CustomMasterAudioSoundController[] FlapsSoundCollection
    {
        get
        {
            return flapsSoundCollection;
        }
    }

    private float CurrentAnimationTime
    {
        get;
        set;
    }

    private float TargetAnimationTime
    {
        get;
        set;
    }

    private Animation CurrentAnimation
    {
        get
        {
            return currentAnimation;
        }
    }

    private string AnimationName
    {
        get
        {
            return animationName;
        }
    }

    /// <summary>
    /// Starts at 0, so loading index 0 with repeat checking on does nothing until another index has
    /// been loaded.
    /// </summary>
    private int LastFlapsIndex
    {
        get;
        set;
    }

    public void LoadFlapsSet(int flapsIndex, bool checkIndexRepeat = true)
    {
        // Passing false for checkIndexRepeat forces a reload of the same index, as at start; the
        // sound still plays only when the index really changes.
        if (LastFlapsIndex == flapsIndex && checkIndexRepeat)
        {
            return;
        }

        if (FlapsStateCollection == null || FlapsStateCollection.Count == 0)
        {
            return;
        }

        if (LastFlapsIndex != flapsIndex)
        {
            PlayFlapsChangeSound();
        }

        LastFlapsIndex = flapsIndex;

        foreach (var flapsState in FlapsStateCollection)
        {
            flapsState.SetWingEnable(false);
        }

        // The index is not range checked here, so callers must keep it inside the state list.
        FlapsStateCollection[flapsIndex].SetWingEnable(true);
        // A running animation coroutine is cut off before the new one starts, and the cut-off run
        // sends no end notification.
        StopAllCoroutines();

        TargetAnimationTime = FlapsStateCollection[flapsIndex].StartAnimationTime;
        StartCoroutine(StartFlapsAnimation());
    }

    public string GetFlapsValueToShow(int flapsIndex)
    {
        if (FlapsStateCollection != null && FlapsStateCollection.Count != 0)
        {
            return FlapsStateCollection[flapsIndex].ValueToShow;
        }

        return string.Empty;
    }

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

    private IEnumerator StartFlapsAnimation()
    {
        // Equal times, or a missing clip or name, end the coroutine before the start notification
        // is sent.
        if (CurrentAnimationTime == TargetAnimationTime)
        {
            yield break;
        }

        if (CurrentAnimation == null || string.IsNullOrEmpty(AnimationName))
        {
            yield break;
        }

        GameplayActions.Instance.NotifyOnFlapsChangeStart();

        var timeDifference = TargetAnimationTime - CurrentAnimationTime;
        CurrentAnimation[AnimationName].wrapMode = WrapMode.ClampForever;
        CurrentAnimation[AnimationName].speed = timeDifference < 0f ? -1f : 1f;
        CurrentAnimation[AnimationName].time = CurrentAnimationTime;
        CurrentAnimation.Play(AnimationName);

        // The loop runs while the remaining difference has the same sign as the speed. From 0 to a
        // target of 1.5 it plays forward until the time reaches 1.5. From 1.5 to 0.5 the
        // difference -1 times speed -1 stays positive until the time drops to 0.5. The last time
        // read may overshoot slightly and becomes the next start.
        while (timeDifference * CurrentAnimation[AnimationName].speed > 0f)
        {
            CurrentAnimationTime = CurrentAnimation[AnimationName].time;
            timeDifference = TargetAnimationTime - CurrentAnimationTime;
            yield return new WaitForEndOfFrame();
        }

        CurrentAnimation.Stop(AnimationName);
        GameplayActions.Instance.NotifyOnFlapsChangeEnd();
        yield break;
    }

    private void PlayFlapsChangeSound()
    {
        for (var i = 0; i < FlapsSoundCollection.Length; i++)
        {
            FlapsSoundCollection[i].PlaySound();
        }
    }

    [Serializable]
    private class FlapState
    {
        [SerializeField]
        private string valueLocalizationKey;

        [SerializeField]
        private GameObject flapsSet;

        [SerializeField]
        private float startAnimationTime;

        public string ValueToShow
        {
            get
            {
                // Looked up through the language manager on every read, so the text follows the
                // current language.
                var valueToShow = LanguageManager.Instance.GetFinalTextForCurrentLanguage(ValueLocalizationKey);
                return valueToShow;
            }
        }

        public float StartAnimationTime
        {
            get
            {
                return startAnimationTime;
            }
        }

        private GameObject FlapsSet
        {
            get
            {
                return flapsSet;
            }
        }

        private string ValueLocalizationKey
        {
            get
            {
                return valueLocalizationKey;
            }
        }

        public void SetWingEnable(bool isEnable)
        {
            FlapsSet.SetActive(isEnable);
        }
    }
}
