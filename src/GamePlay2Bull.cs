/*
 * Runs one level for scene indices 11 to 30. Start picks the kill target and hint text from
 * Application.loadedLevel and resets health, time scale and the NGUI panels. Each frame, Update
 * drains health at a per-level rate. Enemy deaths arrive through EnemyDeadDecrement; once the
 * count reaches zero with health above zero, Update records progress in PlayerPrefs and starts a
 * delayed success coroutine, while health below zero starts the failure coroutine instead.
 * Levelint latches the first outcome, so only one branch fires per load, and the public button
 * handlers pause, resume, reload or change scenes.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every scene rule here is keyed on Application.loadedLevel, so moving scenes in the build list
/// changes which kill targets, drain rates and progress keys apply.
/// </summary>
public class GamePlay2Bull : MonoBehaviour {

    /// <summary>
    /// Camera whose follow and rotate components CamerarotateFunction swaps once the level ends.
    /// </summary>
    public GameObject LionMainCamera;
    /// <summary>
    /// Health on a 0 to 10 scale, reset to 10 in Start and drained in Update. Being static, it is
    /// reachable through the class name and keeps its value across scene loads until the next
    /// Start.
    /// </summary>
    public static float palyerhealth;
    /// <summary>
    /// Bar sprite whose fillAmount is set to health divided by 10 every frame.
    /// </summary>
    public UISprite playerBloodbar;
    /// <summary>
    /// LevelFailed and LevelComplete stay true only for three scaled seconds after an outcome;
    /// during that time Update keeps calling CamerarotateFunction, and waitForcameraRotateEnd
    /// clears both flags.
    /// </summary>
    public bool LevelFailed;
    public bool LevelComplete;
    public UILabel EnemyesLabel;
    /// <summary>
    /// Enemies still to kill. Start sets it from the scene index and EnemyDeadDecrement lowers it;
    /// a value of zero or less completes the level. Outside scenes 11 to 30 it keeps its Inspector
    /// value.
    /// </summary>
    public int TotalEnmyes;
    /// <summary>
    /// While true, Update shows the hint panel and starts another six-second hide timer every
    /// frame. The first timer to finish hides the panel and sets this false, which stops further
    /// timers.
    /// </summary>
    public bool ShowHintPanel;
    public UILabel HintLabel;
    /// <summary>
    /// Map and control objects that are active during play and switched off whenever a result or
    /// pause panel is shown.
    /// </summary>
    public GameObject KGFMAPSystemOBJ;
    public GameObject Controlfreak;
    /// <summary>
    /// Outcome latch: 0 while the level runs and 1 once failure or success has fired. This keeps
    /// the coroutine start, the time-scale change and the progress write to once per load. Only
    /// Start resets it.
    /// </summary>
    int Levelint = 0;
    
	void Start () {
        // Scenes 11 to 20 ask for 1 to 10 kills, one more per scene; for example, scene 14 sets a
        // target of 4 and the matching hint text.
        if (Application.loadedLevel == 11)
        {
            TotalEnmyes = 1;
            HintLabel.text = " Kill 1 Humans for Complete the Current level  ";
        }
        if (Application.loadedLevel == 12)
        {
            TotalEnmyes = 2;
            HintLabel.text = "Kill 2 Humans for Complete the Current level "; 
        }
        if (Application.loadedLevel == 13)
        {
            TotalEnmyes = 3;
            HintLabel.text = "Kill 3 Humans for Complete the Current level "; 
        }
        if (Application.loadedLevel == 14)
        {
            TotalEnmyes = 4;
            HintLabel.text = "Kill 4 Humans for Complete the Current level ";
        }

        if (Application.loadedLevel == 15)
        {
            TotalEnmyes = 5;
            HintLabel.text = "Kill 5 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 16)
        {
            TotalEnmyes = 6;
            HintLabel.text = "Kill 6 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 17)
        {
            TotalEnmyes = 7;
            HintLabel.text = "Kill 7 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 18)
        {
            TotalEnmyes = 8;
            HintLabel.text = "Kill 8 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 19)
        {
            TotalEnmyes = 9;
            HintLabel.text = "Kill 9 Humans for Complete the Current level "; 
        }
        if (Application.loadedLevel == 20)
        {
            TotalEnmyes = 10;
            HintLabel.text = "Kill 10 Humans for Complete the Current level "; 
        }
        //21-30

        if (Application.loadedLevel == 21)
        {
            // Scenes 21 to 30 repeat the same 1 to 10 targets, so scene 20 + n needs n kills.
            TotalEnmyes = 1;
            HintLabel.text = " Kill 1 Humans for Complete the Current level  ";
        }
        if (Application.loadedLevel == 22)
        {
            TotalEnmyes = 2;
            HintLabel.text = "Kill 2 Humans for Complete the Current level ";
        }
        if (Application.loadedLevel == 23)
        {
            TotalEnmyes = 3;
            HintLabel.text = "Kill 3 Humans for Complete the Current level ";
        }
        if (Application.loadedLevel == 24)
        {
            TotalEnmyes = 4;
            HintLabel.text = "Kill 4 Humans for Complete the Current level ";
        }

        if (Application.loadedLevel == 25)
        {
            TotalEnmyes = 5;
            HintLabel.text = "Kill 5 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 26)
        {
            TotalEnmyes = 6;
            HintLabel.text = "Kill 6 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 27)
        {
            TotalEnmyes = 7;
            HintLabel.text = "Kill 7 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 28)
        {
            TotalEnmyes = 8;
            HintLabel.text = "Kill 8 Humans for Complete the Current level";
        }
        if (Application.loadedLevel == 29)
        {
            TotalEnmyes = 9;
            HintLabel.text = "Kill 9 Humans for Complete the Current level "; 
        }
        if (Application.loadedLevel == 30)
        {
            TotalEnmyes = 10;
            HintLabel.text = "Kill 10 Humans for Complete the Current level "; 
        }
        // On every level start the interstitial SDK caches and immediately shows an ad, then
        // Ads_Manager requests another one.
        ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        Ads_Manager.ADMOB_INT_REQUEST();
        // The label starts at the target; later changes come from EnemyDeadDecrement.
        EnemyesLabel.text = TotalEnmyes+""; 
        // Health must restart here, because the field is static and would otherwise carry the
        // previous level's remaining value into this one.
        palyerhealth = 10;
        LevelFailed = false;
        LevelComplete = false;
        // Time.timeScale is global, and an earlier pause leaves it at 0 while a failure or some
        // wins leave it at 0.3, so it is set back to normal speed here.
        Time.timeScale = 1;
        KGFMAPSystemOBJ.SetActive(true);
        Controlfreak.SetActive(true);
        ShowHintPanel = true;
        Levelint = 0;
        // Only the gameplay panel starts visible; the others stay active at alpha 0.
        // GameObject.Find locates only active objects, and every lookup in this class depends on
        // these exact names.
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("CloudeHintPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;

    }
	
	// Update is called once per frame
	void Update () {
        //11-20
        if (Application.loadedLevel == 11)
        {
            // Each frame, health falls by scaled delta time times a per-level rate. At 0.2 per
            // second, as in scenes 11 to 14 and 21 to 24, the starting 10 lasts 10 / 0.2 = 50
            // seconds of game time. Because deltaTime is scaled, a pause at time scale 0 stops the
            // drain.
            palyerhealth -= Time.deltaTime * 0.2f;
        }
        if (Application.loadedLevel == 12)
        {
            palyerhealth -= Time.deltaTime * 0.2f; 
        }
        if (Application.loadedLevel == 13)
        {
            palyerhealth -= Time.deltaTime * 0.2f; 
        }
        if (Application.loadedLevel == 14)
        {
            palyerhealth -= Time.deltaTime * 0.2f;
        }

        // Scenes 15 to 17 and 25 to 27 drain at 0.1 per second, so health lasts 100 seconds.
        if (Application.loadedLevel == 15)
        {
            palyerhealth -= Time.deltaTime * 0.1f;
        }
        if (Application.loadedLevel == 16)
        {
            palyerhealth -= Time.deltaTime * 0.1f;
        }
        if (Application.loadedLevel == 17)
        {
            palyerhealth -= Time.deltaTime * 0.1f;
        }
        if (Application.loadedLevel == 18)
        {
            // Scenes 18, 19, 28 and 29 drain at 0.07 per second, about 143 seconds. Scenes 20 and
            // 30 use 0.08, or 125 seconds, so the last scene of each block gives less time than
            // the two before it.
            palyerhealth -= Time.deltaTime * 0.07f; 
        }
        if (Application.loadedLevel == 19)
        {
            palyerhealth -= Time.deltaTime * 0.07f; 
        }
        if (Application.loadedLevel == 20)
        {
            palyerhealth -= Time.deltaTime * 0.08f;
        }
        //21-30
        if (Application.loadedLevel == 21)
        {
            palyerhealth -= Time.deltaTime * 0.2f;
        }
        if (Application.loadedLevel == 22)
        {
            palyerhealth -= Time.deltaTime * 0.2f;
        }
        if (Application.loadedLevel == 23)
        {
            palyerhealth -= Time.deltaTime * 0.2f;
        }
        if (Application.loadedLevel == 24)
        {
            palyerhealth -= Time.deltaTime * 0.2f;
        }

        if (Application.loadedLevel == 25)
        {
            palyerhealth -= Time.deltaTime * 0.1f;
        }
        if (Application.loadedLevel == 26)
        {
            palyerhealth -= Time.deltaTime * 0.1f;
        }
        if (Application.loadedLevel == 27)
        {
            palyerhealth -= Time.deltaTime * 0.1f;
        }
        if (Application.loadedLevel == 28)
        {
            palyerhealth -= Time.deltaTime * 0.07f;
        }
        if (Application.loadedLevel == 29)
        {
            palyerhealth -= Time.deltaTime * 0.07f;
        }
        if (Application.loadedLevel == 30)
        {
            palyerhealth -= Time.deltaTime * 0.08f;
        }

        // Example: health 7.5 gives a fill of 0.75. Scenes outside 11 to 30 have no drain, so the
        // bar stays at 1.
        playerBloodbar.fillAmount = (palyerhealth / 10);
        // Failure fires once, on the first frame health drops below zero. The 0.3 slow motion
        // stretches the two-second wait in waitForLevelFailed to about 6.7 real seconds, because
        // WaitForSeconds counts scaled time.
        if(palyerhealth < 0 && Levelint == 0)
        {
            Time.timeScale = 0.3f;
            // The gameplay panel is hidden at once, before the delayed failed panel appears,
            // leaving the slowed scene and the rotating camera in view.
            GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
            StartCoroutine(waitForLevelFailed());
            LevelFailed = true;
            Levelint = 1;
        }
        // This runs every frame while either flag is set, so a new three-second reset coroutine
        // starts each frame; the first one to finish clears both flags and ends the calls.
        if(LevelFailed || LevelComplete)
        {
            CamerarotateFunction();
        }
        //=========11-30==================
        if (Application.loadedLevel == 11 &&  TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            // A win needs the target met, health still above zero and no earlier outcome. Scenes
            // 11, 12, 21 and 22 also slow time to 0.3, which makes their one-second success wait
            // last about 3.3 real seconds; the other success branches leave time at 1.
            StartCoroutine(waitForLevelSuccessfull());
            Time.timeScale = 0.3f;
            if(Levelint == 0)
            {
                LevelComplete = true;
                Levelint = 1;
            }
            EnemyesLabel.text = TotalEnmyes + "0";
            // Progress is stored under one key per scene. GetInt returns 0 for a missing key, so
            // the first win writes the scene number and later wins leave it unchanged.
            if (PlayerPrefs.GetInt("PPEleven") < 11)
            {
                PlayerPrefs.SetInt("PPEleven", 11);
            }
        }
        if (Application.loadedLevel == 12 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            Time.timeScale = 0.3f;
            if (Levelint == 0)
            {
                LevelComplete = true;
                Levelint = 1;
            }
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwelve") < 12)
            {
                PlayerPrefs.SetInt("PPTwelve", 12);
            }
        }
        if (Application.loadedLevel == 13 &&  TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            // From scene 13 on, the success branch skips the slow motion and sets the latch
            // directly; otherwise it matches the scene 11 and 12 branches.
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPThirteen") < 13)
            {
                PlayerPrefs.SetInt("PPThirteen", 13);
            }
        }
        if (Application.loadedLevel == 14 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPFourteen") < 14)
            {
                PlayerPrefs.SetInt("PPFourteen", 14);
            }
        }
        if (Application.loadedLevel == 15 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPFifteen") < 15)
            {
                PlayerPrefs.SetInt("PPFifteen", 15);
            }
        }
        if (Application.loadedLevel == 16 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPSixteen") < 16)
            {
                PlayerPrefs.SetInt("PPSixteen", 16);
            }
        }
        if (Application.loadedLevel == 17 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPSeventeen") < 17)
            {
                PlayerPrefs.SetInt("PPSeventeen", 17);
            }
        }
        if (Application.loadedLevel == 18 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPEighteen") < 18)
            {
                PlayerPrefs.SetInt("PPEighteen", 18);
            }
        }
        if (Application.loadedLevel == 19 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPNinteen") < 19)
            {
                PlayerPrefs.SetInt("PPNinteen", 19);
            }
        }
        if (Application.loadedLevel == 20 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            // Scene 20, like scene 30, ends its block with waitForLevelSuccessfull12, which waits
            // three seconds and shows the coming-soon panel instead of the success panel.
            StartCoroutine(waitForLevelSuccessfull12());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwenty") < 20)
            {
                PlayerPrefs.SetInt("PPTwenty", 20);
            }
        }
        // Scenes 21 to 30 repeat the 11 to 20 branches with their own progress keys, including
        // slow motion for the first two scenes only.
        if (Application.loadedLevel == 21 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            Time.timeScale = 0.3f;
            if (Levelint == 0)
            {
                LevelComplete = true;
                Levelint = 1;
            }
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyOne") < 21)
            {
                PlayerPrefs.SetInt("PPTwentyOne", 21);
            }
        }
        if (Application.loadedLevel == 22 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            Time.timeScale = 0.3f;
            if (Levelint == 0)
            {
                LevelComplete = true;
                Levelint = 1;
            }
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyTwo") < 22)
            {
                PlayerPrefs.SetInt("PPTwentyTwo", 22);
            }
        }
        if (Application.loadedLevel == 23 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyThree") < 23)
            {
                PlayerPrefs.SetInt("PPTwentyThree", 23);
            }
        }
        if (Application.loadedLevel == 24 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyFour") < 24)
            {
                PlayerPrefs.SetInt("PPTwentyFour", 24);
            }
        }
        if (Application.loadedLevel == 25 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyFive") < 25)
            {
                PlayerPrefs.SetInt("PPTwentyFive", 25);
            }
        }
        if (Application.loadedLevel == 26 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentySix") < 26)
            {
                PlayerPrefs.SetInt("PPTwentySix", 26);
            }
        }
        if (Application.loadedLevel == 27 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentySeven") < 27)
            {
                PlayerPrefs.SetInt("PPTwentySeven", 27);
            }
        }
        if (Application.loadedLevel == 28 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyEight") < 28)
            {
                PlayerPrefs.SetInt("PPTwentyEight", 28);
            }
        }
        if (Application.loadedLevel == 29 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPTwentyNine") < 29)
            {
                PlayerPrefs.SetInt("PPTwentyNine", 29);
            }
        }
        if (Application.loadedLevel == 30 && TotalEnmyes <= 0 && palyerhealth > 0 && Levelint == 0)
        {
            StartCoroutine(waitForLevelSuccessfull12());
            LevelComplete = true;
            Levelint = 1;
            EnemyesLabel.text = TotalEnmyes + "0";
            if (PlayerPrefs.GetInt("PPThirty") < 30)
            {
                PlayerPrefs.SetInt("PPThirty", 30);
            }
        }
        // Re-showing the panel each frame keeps its alpha at 1 until the first hide timer
        // finishes.
        if(ShowHintPanel)
        {
            GameObject.Find("CloudeHintPanel").GetComponent<UIPanel>().alpha = 1;
            StartCoroutine(waitforHintPanelShow());
        }
     }

    /// <summary>
    /// Hands the camera from the follow script to the rotate script, then starts the timer that
    /// clears the outcome flags. The follow script stays disabled afterwards, because nothing here
    /// turns it back on.
    /// </summary>
    public void CamerarotateFunction()
    {
        LionMainCamera.GetComponent<camrotateAroundRagdoll>().enabled = true;
        LionMainCamera.GetComponent<CamSmoothFollowPlayer>().enabled = false;
        StartCoroutine(waitForcameraRotateEnd());
    }
    IEnumerator waitForcameraRotateEnd()
    {
        // Three seconds of scaled time, about 10 real seconds under the 0.3 slow motion set on
        // failure.
        yield return new WaitForSeconds(3);
        LevelFailed = false;
        LevelComplete = false;
    }
    IEnumerator waitForLevelFailed()
    {
        // After the delay it mutes the UI audio, requests an interstitial, shows only the failed
        // panel and disables the map and control objects.
        yield return new WaitForSeconds(2);
        SoundOff();
        Ads_Manager.ShowInterstitial();
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }
    /// <summary>
    /// Result screen for every win except scenes 20 and 30. Its one-second delay runs in scaled
    /// time, so a pause during the wait holds it.
    /// </summary>
    IEnumerator waitForLevelSuccessfull()
    {
        yield return new WaitForSeconds(1);
        SoundOff();
        Ads_Manager.ShowInterstitial();
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }
    /// <summary>
    /// Differs from the plain success coroutine in three ways: a three-second delay, the ad request
    /// before muting, and the coming-soon panel shown while the success panel stays hidden.
    /// </summary>
    IEnumerator waitForLevelSuccessfull12()
    {
        yield return new WaitForSeconds(3);
        Ads_Manager.ShowInterstitial();
        SoundOff();
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 1;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }
    /// <summary>
    /// Lowers the target by one and refreshes the label, and Update reads the new value on its next
    /// frame. The success check uses zero or less, so calls after the target is reached still count
    /// as met.
    /// </summary>
    public void EnemyDeadDecrement()
    {
        TotalEnmyes -= 1;
        EnemyesLabel.text = TotalEnmyes + "";
    }
    /// <summary>
    /// Time scale 0 freezes scaled time, so the health drain and any pending WaitForSeconds
    /// coroutine stop until ResumeButton restores 1.
    /// </summary>
    public void PauseButton()
    {
        Time.timeScale = 0;
        SoundOff();
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
        Ads_Manager.ShowInterstitial();
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }
    /// <summary>
    /// Undoes the panel, audio and object changes made by PauseButton, then issues the same
    /// interstitial calls as Start plus a display-ad load.
    /// </summary>
    public void ResumeButton()
    {
        Time.timeScale = 1;
        SoundOn();
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
        KGFMAPSystemOBJ.SetActive(true);
        Controlfreak.SetActive(true);
        ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        AdController.initAdWithSectionId("YOUR_AD_SECTION_ID",
            AdController.TYPE_DISPLAY);
        AdController.loadAd();
        
    }
    /// <summary>
    /// Loads scene 0 and then requests an interstitial. Time scale is left as it is and, being
    /// global, carries into the loaded scene.
    /// </summary>
    public void MainmenuButton()
    {
        Application.LoadLevel(0);
        Ads_Manager.ShowInterstitial();
    
    }
    /// <summary>
    /// Time scale is set back to 1 before reloading the current scene index, so a restart from
    /// pause or slow motion begins at normal speed.
    /// </summary>
    public void RestartButton()
    {
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
        Ads_Manager.ShowInterstitial();
    
    }
    /// <summary>
    /// Advances by build index, so the order in the build list defines level order; from scene 20
    /// this goes to 21.
    /// </summary>
    public void NextButton()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
        Ads_Manager.ShowInterstitial();
    }
    /// <summary>
    /// Opens a fixed store page through a market-scheme link, which the store app handles on
    /// Android.
    /// </summary>
    public void RateButton()
    {
        Application.OpenURL("market://details?id=com.zenvelin.angrybullfightsimulator");
          
    }
    /// <summary>
    /// Icon1 to Icon6 each open one fixed store page in the same way as RateButton.
    /// </summary>
    public void Icon1()
    {
                  Application.OpenURL("market://details?id=com.gartera.dev.draggonwarriorattack");
    }
    public void Icon2()
    {
                  Application.OpenURL("market://details?id=com.gartera.dev.lonesniperarmyshooterwinter");
    }
    public void Icon3()
    {
                Application.OpenURL("market://details?id=com.gartera.dev.bankrobbery.crime.scene");
    }
    public void Icon4()
    {
               Application.OpenURL("market://details?id=com.gartera.dev.jail.breakout.prison&hl=en"); 
    }
    public void Icon5()
    {
                Application.OpenURL("market://details?id=com.gartera.dev.elitecommandosnipermission");
    }
    public void Icon6()
    {
                 Application.OpenURL("market://details?id=com.gartera.dev.crocodileattacksim");
    }


    /// <summary>
    /// Six seconds of scaled time. Every copy started while ShowHintPanel was true finishes in
    /// turn, and each one sets the panel alpha to 0 again.
    /// </summary>
    IEnumerator waitforHintPanelShow()
    {
        yield return new WaitForSeconds(6);
        GameObject.Find("CloudeHintPanel").GetComponent<UIPanel>().alpha = 0;
        ShowHintPanel = false;
    }
    // audio
    public void SoundOn()
    {
        // SoundOn and SoundOff toggle mute on the AudioSource of the object named NGUICamera,
        // looking it up by name on each call.
        GameObject.Find("NGUICamera").GetComponent<AudioSource>().mute = false;
    }
    public void SoundOff()
    {
        GameObject.Find("NGUICamera").GetComponent<AudioSource>().mute = true;
    }
   
}
