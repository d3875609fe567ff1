/*
 * Holds one timed flight between two map points together with its rewards, measured against server
 * time from ServerTimeManager. The constructor stamps the start and end times from server time.
 * UpdateFlightProgress turns elapsed time into a 0–1 progress, and UpdateFlightCompletionState
 * fires a ready-to-land notification once progress reaches 1. MaxProgressValue caps both the
 * progress and the remaining time reported, while FlightSkipTime shifts the clock so a skipped
 * flight reads as finished. Save and Load write and read the fields as one fixed binary sequence.
 */
using UnityEngine;
using System;
using System.IO;

public class FlightTunnel : ISave
{
    #region Fields

    private float flightProgress;
    private DateTime flightStartTime = default(DateTime);
    private DateTime targetFlightEndTime = default(DateTime);

    #endregion

    #region Properties

    public bool IsFlightCompleted
    {
        get;
        private set;
    }
    public bool ManualLandingSuccessful
    {
        get;
        private set;
    }
    public bool IsDestinationReached
    {
        get { return FlightProgress >= 1F; }
    }
    public float MaxProgressValue
    {
        get;
        private set;
    }
    public int FlightRewardCash
    {
        get;
        private set;
    }
    public int BonusRewardCash
    {
        get;
        private set;
    }
    public int FlightRewardXP
    {
        get;
        private set;
    }
    public int BonusRewardXP
    {
        get;
        private set;
    }
    public int FlightFuelCost
    {
        get;
        private set;
    }
    public int StartPointIndex
    {
        get;
        private set;
    }
    public int DestinationPointIndex
    {
        get;
        private set;
    }
    public int MissionToSpawnIndex
    {
        get;
        private set;
    }
    public int RandomEventToSpawnIndex
    {
        get;
        private set;
    }
    public int FlightNumber
    {
        get;
        private set;
    }
    public AirplaneManager.AirplaneIdentifiers AirplaneIdentifier
    {
        get;
        private set;
    }
    public string AirplaneName
    {
        // Looked up through AirplaneManager on every read.
        get { return AirplaneManager.Instance.GetAirplaneByIdentifier(AirplaneIdentifier).AirplaneFullName; }
    }
    public DateTime FlightStartTime
    {
        get { return flightStartTime; }
        private set { flightStartTime = value; }
    }
    public DateTime TargetFlightEndTime
    {
        get { return targetFlightEndTime; }
        private set { targetFlightEndTime = value; }
    }
    public TimeSpan FlightSkipTime
    {
        get;
        private set;
    }
    public bool PreventTutorialTunnelToBeClosed
    {
        get;
        private set;
    }
    public float FlightProgress
    {
        // Reads are capped by MaxProgressValue. For example, with a cap of 0.5 a stored 0.8 reads
        // as 0.5, so IsDestinationReached stays false while the cap is below 1.
        get { return Mathf.Clamp(flightProgress, 0F, MaxProgressValue); }
        private set { flightProgress = value; }
    }

    //privates:
    private DateTime InternetTime
    {
        // This and the connection flag below read ServerTimeManager on each access, so they
        // reflect the manager's state at the moment of the call.
        get { return ServerTimeManager.Instance.FinalServerDateTime; }
    }
    private bool IsConnectedToInternet
    {
        get { return ServerTimeManager.Instance.HaveServerConection; }
    }

    #endregion

    #region Main

    /// <summary>
    /// Bonuses are added only on the first call. They are computed from the base cash and XP
    /// rewards at call time, so a base of 0 yields no bonus.
    /// </summary>
    public void SetManualLandingSuccessful()
    {
        if (ManualLandingSuccessful == false)
        {
            AddBonusRewardCashInPercents(MapSettings.Instance.CashBonusForInternationalLanding);
            AddBonusRewardXPInPercents(MapSettings.Instance.XPBonusForInternationalLanding);
        }

        ManualLandingSuccessful = true;
    }
    /// <summary>
    /// Lifts the cap to 1 and stores the time still left as skip time, so later remaining-time sums
    /// reach zero. Progress itself changes only on the next UpdateFlightProgress call. For example,
    /// with 200 s left of a 600 s flight, the skip is 200 s and progress then computes as 1.
    /// </summary>
    public void SkipFlight()
    {
        if (IsDestinationReached)
        {
            return;
        }

        OverrideMaxProgressValue(1F);
        FlightSkipTime = GetRemainingTime();
    }
    public void SetPreventTutorialTunnelToBeClosed(bool state)
    {
        PreventTutorialTunnelToBeClosed = state;
    }
    public void OverrideMaxProgressValue(float value)
    {
        MaxProgressValue = value;
    }
    public void SetFlightRewardCash(int amount)
    {
        FlightRewardCash = amount;
    }
    /// <summary>
    /// percentage is a fraction: 1000 cash × 0.25 adds 250. The result is truncated toward zero,
    /// and repeated calls accumulate.
    /// </summary>
    public void AddBonusRewardCashInPercents(float percentage)
    {
        BonusRewardCash += (int)(FlightRewardCash * percentage);
    }
    public void SetFlightRewardXP(int amount)
    {
        FlightRewardXP = amount;
    }
    public void AddBonusRewardXPInPercents(float percentage)
    {
        BonusRewardXP += (int)(FlightRewardXP * percentage);
    }
    public void SetFlightFuelCost(int amount)
    {
        FlightFuelCost = amount;
    }
    /// <summary>
    /// Unlike the cash and XP bonuses, this grants fuel straight to the player and stores nothing
    /// here.
    /// </summary>
    public void AddBonusRewardFuelInPercents(float percentage)
    {
        Player.Instance.AddFuel(FlightFuelCost * percentage);
    }
    /// <summary>
    /// Completes at most once; the flag blocks repeat notifications after the destination is
    /// reached.
    /// </summary>
    public void UpdateFlightCompletionState()
    {
        if ((IsFlightCompleted == true) ||
            (IsDestinationReached == false))
        {
            return;
        }

        IsFlightCompleted = true;

        GameplayActions.Instance.NotifyOnContinentalFlightReadyToLand(this);
    }
    /// <summary>
    /// Remaining time is the server-time gap to the end minus skip time, floored at the part of the
    /// flight the cap cannot cover. For a 600 s flight with cap 0.5, the floor is 300 s. With cap 1
    /// the floor is 0, so an overdue flight reports zero rather than a negative time.
    /// </summary>
    public TimeSpan GetRemainingTime()
    {
        TimeSpan remainingTime = (TargetFlightEndTime - InternetTime) - FlightSkipTime;
        long flightDurationInTicks = GetFlightDuration().Ticks;
        TimeSpan minValue = new TimeSpan((long)(flightDurationInTicks - (flightDurationInTicks * MaxProgressValue)));
        
        if (remainingTime < minValue)
        {
            remainingTime = minValue;
        }

        return remainingTime;
    }
    public TimeSpan GetFlightDuration()
    {
        // Equal start and end times also cover the parameterless constructor before Load, where
        // both are default(DateTime).
        if (TargetFlightEndTime == FlightStartTime)
        {
            Debug.LogWarning("FlightTunnel: The flight duration is 0, that is incorrect");
            return TimeSpan.Zero;
        }

        TimeSpan flightDuration = TargetFlightEndTime - FlightStartTime;

        return flightDuration;
    }
    /// <summary>
    /// Does nothing when the duration is zero or there is no server connection, leaving the last
    /// progress in place. Example: a flight from 10:00 to 10:10, with now at 10:04 and no skip, has
    /// 6 min remaining and 4 min elapsed, giving progress 0.4. With a 60 s skip, 5 min remain and
    /// progress is 0.5.
    /// </summary>
    public void UpdateFlightProgress()
    {
        TimeSpan flightDuration = GetFlightDuration();

        if ((flightDuration == TimeSpan.Zero)
            || (IsConnectedToInternet == false))
        {
            return;
        }

        TimeSpan remainingTime = (TargetFlightEndTime - InternetTime) - FlightSkipTime;
        TimeSpan progressTime = flightDuration - remainingTime;

        //calculate the progress in per cent:
        double percentage = (progressTime.Ticks / (double)flightDuration.Ticks);
        FlightProgress = Mathf.Clamp((float)percentage, 0F, 1F);

        UpdateFlightCompletionState();
    }

    #endregion

    #region Constructors

    /// <summary>
    /// duration is in seconds, counted from the current server time. The cap starts at 1 so
    /// progress can reach the destination.
    /// </summary>
    public FlightTunnel(int flightNumber, AirplaneManager.AirplaneIdentifiers usedAirplane,
        float duration, int startPoint, int endPoint, int missionIndex, int randomEventIndex)
    {
        FlightStartTime = InternetTime;
        TargetFlightEndTime = FlightStartTime.AddSeconds(duration);
        StartPointIndex = startPoint;
        DestinationPointIndex = endPoint;
        RandomEventToSpawnIndex = randomEventIndex;
        MissionToSpawnIndex = missionIndex;
        FlightNumber = flightNumber;
        AirplaneIdentifier = usedAirplane;

        MaxProgressValue = 1F;
    }
    /// <summary>
    /// Used before Load. All values stay at their defaults, including a cap of 0, until Load fills
    /// them.
    /// </summary>
    public FlightTunnel()
    {
    }

    #endregion

    #region Loading

    /// <summary>
    /// Must read fields in exactly the order Save writes them. Any exception is swallowed, so a
    /// truncated stream keeps whatever fields were read before the failure.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        try
        {
            StartPointIndex = binaryReader.ReadInt32();
            DestinationPointIndex = binaryReader.ReadInt32();
            MissionToSpawnIndex = binaryReader.ReadInt32();
            RandomEventToSpawnIndex = binaryReader.ReadInt32();
            FlightNumber = binaryReader.ReadInt32();
            FlightRewardCash = binaryReader.ReadInt32();
            BonusRewardCash = binaryReader.ReadInt32();
            FlightRewardXP = binaryReader.ReadInt32();
            BonusRewardXP = binaryReader.ReadInt32();
            FlightFuelCost = binaryReader.ReadInt32();
            MaxProgressValue = binaryReader.ReadSingle();
            IsFlightCompleted = binaryReader.ReadBoolean();
            PreventTutorialTunnelToBeClosed = binaryReader.ReadBoolean();
            string flightStartTime = binaryReader.ReadString();
            // A string that fails to parse leaves the field at DateTime.MinValue. If both dates
            // fail, the duration becomes zero.
            DateTime.TryParse(flightStartTime, out this.flightStartTime);
            string targetStartTime = binaryReader.ReadString();
            DateTime.TryParse(targetStartTime, out targetFlightEndTime);
            FlightSkipTime = TimeSpan.FromSeconds(binaryReader.ReadDouble());
            AirplaneIdentifier = (AirplaneManager.AirplaneIdentifiers)binaryReader.ReadInt32();
        }
        catch { }
    }
    /// <summary>
    /// Dates are written as DateTime.ToString text and skip time as total seconds. The airplane
    /// enum is stored as its integer value.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        binaryWriter.Write(StartPointIndex);
        binaryWriter.Write(DestinationPointIndex);
        binaryWriter.Write(MissionToSpawnIndex);
        binaryWriter.Write(RandomEventToSpawnIndex);
        binaryWriter.Write(FlightNumber);
        binaryWriter.Write(FlightRewardCash);
        binaryWriter.Write(BonusRewardCash);
        binaryWriter.Write(FlightRewardXP);
        binaryWriter.Write(BonusRewardXP);
        binaryWriter.Write(FlightFuelCost);
        binaryWriter.Write(MaxProgressValue);
        binaryWriter.Write(IsFlightCompleted);
        binaryWriter.Write(PreventTutorialTunnelToBeClosed);
        binaryWriter.Write(FlightStartTime.ToString());
        binaryWriter.Write(TargetFlightEndTime.ToString());
        binaryWriter.Write(FlightSkipTime.TotalSeconds);
        binaryWriter.Write((int)AirplaneIdentifier);
    }

    #endregion
}
