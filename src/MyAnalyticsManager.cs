/*
 * Measures play time and deaths for the current level and reports them to GameAnalytics as design
 * events, grouped by difficulty and level number, plus a progression event when a level ends.
 * Awake keeps a single instance, and Start makes it persist across scenes. Time is gathered in
 * spans: StartCount opens a span, TimePause adds the elapsed span to finalTime, and TimeResume
 * opens a new one. The send methods close the open span, send only if SendRule passes, and then
 * reset the counters.
 */
using UnityEngine;
using GameAnalyticsSDK;


public class MyAnalyticsManager : MonoBehaviour
{
    static MyAnalyticsManager instance = null;
    public static MyAnalyticsManager Instance
    {
        get { return instance; }
    }

    int deaths;
    float finalTime;
    bool inPause;
    float timer;
    bool sendOnSwitch;

    void Awake()
    {
        // A second copy destroys its own GameObject, so the first instance stays the one Instance
        // returns.
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }

        instance = this;
    }

    // Use this for initialization
    void Start()
    {

        DontDestroyOnLoad(gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void StartCount()
    {
        deaths = 0;
        finalTime = 0;
        timer = Time.time;
        inPause = false;
        sendOnSwitch = false;
    }

    public void AddDeath()
    {
        deaths += 1;
    }

    /// <summary>
    /// Adds the running span to finalTime: StartCount at 10 s and TimePause at 25 s gives 15 s.
    /// sendOnSwitch allows one send while the game stays paused.
    /// </summary>
    public void TimePause()
    {
        finalTime += Time.time - timer;

        inPause = true;

        sendOnSwitch = true;
    }

    public void TimeResume()
    {
        timer = Time.time;

        inPause = false;
    }

    public void SendInformation()
    {
        Calculate();

        if (SendRule())
        {
            Send();

            Clear();
        }
    }

    /// <summary>
    /// While paused, sends at most once per pause because sendOnSwitch is cleared first; finalTime
    /// already holds the time up to the pause. When not paused, this behaves like SendInformation.
    /// </summary>
    public void SendInformationOnSwitch()
    {
        if (inPause == true)
        {
            if (sendOnSwitch)
            {
                sendOnSwitch = false;

                Calculate();

                if (SendRule())
                {
                    Send();

                    Clear();
                }
            }
        }
        else
        {
            SendInformation();
        }
    }

    /// <summary>
    /// Adds only while running, so time spent paused is never counted.
    /// </summary>
    void Calculate()
    {
        if (inPause == false)
        {
            finalTime += Time.time - timer;
        }
    }

    /// <summary>
    /// diff "e", "" and "h" map to Easy, Normal and Hard, and any other value sends nothing.
    /// DTRatio divides by the float finalTime, so 3 deaths over 60 s gives 0.05.
    /// </summary>
    void Send()
    {
        switch (LevelLoader.diff)
        {
            case "e":
                GameAnalytics.NewDesignEvent("Difficulty:Easy:Timeplay:" + LevelLoader.current, finalTime);
                GameAnalytics.NewDesignEvent("Difficulty:Easy:Deaths:" + LevelLoader.current, deaths);
                GameAnalytics.NewDesignEvent("Difficulty:Easy:DTRatio:" + LevelLoader.current, deaths / finalTime);
                break;
            case "":
                GameAnalytics.NewDesignEvent("Difficulty:Normal:Timeplay:" + LevelLoader.current, finalTime);
                GameAnalytics.NewDesignEvent("Difficulty:Normal:Deaths:" + LevelLoader.current, deaths);
                GameAnalytics.NewDesignEvent("Difficulty:Normal:DTRatio:" + LevelLoader.current, deaths / finalTime);
                break;
            case "h":
                GameAnalytics.NewDesignEvent("Difficulty:Hard:Deaths:" + LevelLoader.current, deaths);
                GameAnalytics.NewDesignEvent("Difficulty:Hard:Timeplay:" + LevelLoader.current, finalTime);
                GameAnalytics.NewDesignEvent("Difficulty:Hard:DTRatio:" + LevelLoader.current, deaths / finalTime);

                break;
        }
    }

    /// <summary>
    /// Skips very short, clean sessions: 2 s with no deaths is dropped, while 2 s with 1 death, or
    /// 3 s with none, is sent.
    /// </summary>
    bool SendRule()
    {
        if (finalTime < 3f && deaths == 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Resets the counters and restarts the span from now but leaves inPause unchanged.
    /// </summary>
    void Clear()
    {
        deaths = 0;
        finalTime = 0;
        timer = Time.time;
    }

    public void SendLevelEnd()
    {
        switch (LevelLoader.diff)
        {
            case "e":
                GameAnalytics.NewProgressionEvent(GAProgressionStatus.Complete, "Easy", LevelLoader.current.ToString());
                break;
            case "":
                GameAnalytics.NewProgressionEvent(GAProgressionStatus.Complete, "Normal", LevelLoader.current.ToString());
                break;
            case "h":
                GameAnalytics.NewProgressionEvent(GAProgressionStatus.Complete, "Hard", LevelLoader.current.ToString());
                break;
        }
    }

}
