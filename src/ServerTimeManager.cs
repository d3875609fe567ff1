/*
 * Keeps an estimate of the current time taken from a remote clock. On a device, Update stores the
 * local clock each frame and counts down to the next synchronization, then fires an asynchronous
 * HTTP request. The request's callback parses the returned timestamp into ServerDateTime and
 * records the local moment of synchronization. CalculateFinalServerTime then adds the local time
 * elapsed since that moment. In the editor no request is made, and FinalServerDateTime is simply
 * the local clock.
 */
using UnityEngine;
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.IO;

public class ServerTimeManager : PropertiesCache
{
    #region Editor fields
    [SerializeField]
    bool showDebugLog;
    [SerializeField]
    float timeToSynchronizationInSeconds = 30.0f;
    [SerializeField]
    int getTimeFromServerTimeout = 2000;
    #endregion
    #region Singleton property
    public static ServerTimeManager Instance
    {
        get;
        private set;
    }
    #endregion


    #region Public properties
    public bool HaveServerConection
    {
        get;
        private set;
    }
    public DateTime FinalServerDateTime
    {
        get;
        private set;
    }
    #endregion
    #region Private properties
    DateTime ServerDateTime
    {
        get;
        set;
    }
    DateTime SynchronizationEndLocalTime
    {
        get;
        set;
    }
    DateTime CurrentLocalTime
    {
        get;
        set;
    }
    float TimeToSynchronizationInSeconds
    {
        get
        {
            return timeToSynchronizationInSeconds;
        }
    }
    float TimeLeftToSynchronization
    {
        get;
        set;
    }
    int GetTimeFromServerTimeout
    {
        get
        {
            return getTimeFromServerTimeout;
        }
    }
    bool ShowDebugLog
    {
        get 
        {
            return  showDebugLog;
        }
    }
    HttpWebRequest Request
    { 
        get; 
        set; 
    }
    #endregion

    #region Unity methods
    protected override void Start()
    {
        base.Start();
    }
    protected override void Update()
    {
        base.Update();

        if (!Application.isEditor)
        {
            CurrentLocalTime = System.DateTime.Now;

            // TimeLeftToSynchronization starts at zero, so the first device frame already requests
            // the time, and later requests follow every TimeToSynchronizationInSeconds.
            TimeLeftToSynchronization -= Time.deltaTime;
            if (TimeLeftToSynchronization <= 0.0f)
            {
                TimeLeftToSynchronization = TimeToSynchronizationInSeconds;
            
                TryToGetTimeFromServer();
            }

            CalculateFinalServerTime();
        }
        else
        {
            HaveServerConection = true;

            FinalServerDateTime = System.DateTime.Now;
        }
    }
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
    }

    void OnApplicationFocus(bool state)
    {
        // Resynchronizes only when focus is regained and a WorldMapController exists.
        if (!state || WorldMapController.Instance == null)
        {
            return;
        }

        TryToGetTimeFromServer();
    }
    #endregion

    #region Private methods
    void CalculateFinalServerTime()
    {
        if (!HaveServerConection)
        {
            return;
        }

        FinalServerDateTime = ServerDateTime;
        // Adds the local time elapsed since the last sync: if the server reported 12:00:00 and the
        // local clock has moved 45 seconds since, the result is 12:00:45.
        FinalServerDateTime = FinalServerDateTime.AddTicks(CurrentLocalTime.Ticks - SynchronizationEndLocalTime.Ticks);

        if (ShowDebugLog)
        {
            Debug.Log("TimeFromServerConection: " + ServerDateTime + "  FinalServerTime: " + FinalServerDateTime);
        }
    }

    void TryToGetTimeFromServer()
    {
        this.Request = (HttpWebRequest)HttpWebRequest.Create("http://nist.time.gov/actualtime.cgi?lzbc=siqm9b");
        this.Request.Timeout = GetTimeFromServerTimeout;

        this.Request.Method = "GET";
        this.Request.Accept = "text/html, application/xhtml+xml, */*";
        this.Request.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.1; Trident/6.0)";
        this.Request.ContentType = "application/x-www-form-urlencoded";
        this.Request.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
        // The response is handled in FinishGetTimeRequest, which the runtime invokes as an async
        // callback rather than inside Update.
        Request.BeginGetResponse(FinishGetTimeRequest, null);
    }

    void FinishGetTimeRequest(IAsyncResult result)
    {
        // Cleared first so CalculateFinalServerTime skips its work until parsing succeeds; a
        // non-OK status or any exception leaves it false.
        HaveServerConection = false;

        try
        {
            HttpWebResponse response = (HttpWebResponse)Request.EndGetResponse(result);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                StreamReader stream = new StreamReader(response.GetResponseStream());

                string html = stream.ReadToEnd();//<timestamp time="1395772696469995" delay="1395772696469995"/>
                // The regex takes every character after time=" up to the next quote; an empty
                // match makes Convert.ToInt64 throw, and the catch then leaves the connection flag
                // false.
                string time = Regex.Match(html, @"(?<=\btime="")[^""]*").Value;
                // Dividing by 1000 treats the value as microseconds: 1,500,000 becomes 1500
                // milliseconds, and ToLocalTime converts the resulting date from UTC to the
                // device's zone.
                double milliseconds = Convert.ToInt64(time) / 1000.0;
                ServerDateTime = new DateTime(1970, 1, 1).AddMilliseconds(milliseconds).ToLocalTime();
                HaveServerConection = true;
                // Uses the local time stored by the last Update, not the moment this callback
                // runs.
                SynchronizationEndLocalTime = CurrentLocalTime;

                if (ShowDebugLog)
                {
                    Debug.Log("SYNCHRONIZATION UJEJEJE");
                }
            }
        }
        catch (Exception ex)
        {
            HaveServerConection = false;
            Debug.Log(ex);
        }
    }
    #endregion
}
