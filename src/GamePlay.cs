/*
 * Runs one timed level scene: Start sets the countdown and hint text from the loaded scene index
 * and shows only the gameplay panel. Update then counts the timer down, shows the lose panel when
 * it runs out, and watches winpointScript.LeveWin to record a win once. Every screen change works
 * by setting the alpha of named NGUI panels and switching the map and control objects on or off.
 * Pause, resume, restart, next and menu buttons change Time.timeScale and load scenes, and
 * coroutines delay the result panels.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ChartboostSDK;

public class GamePlay : MonoBehaviour {

	public GameObject LionMainCamera;
	public GameObject ETJoyStick;
	
	/// <summary>
	/// Set false in Start; nothing in this class sets it true.
	/// </summary>
	public bool LevelFailed;
	/// <summary>
	/// Set true on the first frame a win is seen; once true, Update stops subtracting from Timer,
	/// which freezes the clock display.
	/// </summary>
	public bool LevelComplete;
	/// <summary>
	/// True until waitforHintPanelShow finishes; while true, Update keeps the cloud hint panel
	/// visible.
	/// </summary>
	public bool ShowHintPanel;
	public UILabel HintLabel;
   public GameObject  KGFMAPSystemOBJ;
    public GameObject Controlfreak;
    /// <summary>
    /// Latch for the win branch: 0 until the win is handled, then 1, so the branch runs only once
    /// per scene load.
    /// </summary>
    private int Levelint;
	/// <summary>
	/// Seconds left in the level; Start overwrites the Inspector value for scene indexes 1 to 10.
	/// </summary>
	public float Timer;
   public UILabel TimerLabel;


   #region Game_Initilaize

   void Start()
   {

       // Scene indexes 1 to 10 are levels and index 0 is the menu loaded by MainmenuButton; every
       // level gets 70 seconds except index 7, which gets 50.
       if (Application.loadedLevel == 1)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 2)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 3)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 4)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 5)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 6)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 7)
       {
           Timer = 50;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 8)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 9)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }
       if (Application.loadedLevel == 10)
       {
           Timer = 70;
           HintLabel.text = "Save Yourself From Bull and Reached Winning point in required time ";
       }

       // The Chartboost interstitial is cached and then shown straight away, and an AdMob
       // interstitial is requested through Ads_Manager for the later ShowInterstitial calls.
       Chartboost.cacheInterstitial(CBLocation.Default);
       Chartboost.showInterstitial(CBLocation.Default);

       Ads_Manager.ADMOB_INT_REQUEST();

       LevelFailed = false;
       LevelComplete = false;


       // Time.timeScale is global and survives scene loads, so a scale of 0 or 0.3 left from the
       // previous level is reset here.
       Time.timeScale = 1;
       KGFMAPSystemOBJ.SetActive(true);
       Controlfreak.SetActive(true);
       ShowHintPanel = true;
       Levelint = 0;
       // Panels are hidden by alpha rather than deactivated, so GameObject.Find can still reach
       // them by name later.
       GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 1;
       GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
       GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
       GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
       GameObject.Find("CloudeHintPanel").GetComponent<UIPanel>().alpha = 0;
       GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
   }

   #endregion


   #region GamePlay

   void Update ()
	{
       // Time.deltaTime is scaled, so the countdown also stops while paused (timeScale 0) and
       // slows to 0.3 speed after a win.
       if (!LevelComplete) Timer -= Time.deltaTime;

       // For example, Timer = 65.5 gives minutes 1, seconds 5 and fraction 50, shown as
       // "01:05:50".
       int minutes = (int)Timer / 60;
       int seconds = (int)Timer % 60;
       int fraction = (int)(Timer * 100) % 100;

       // Once Timer reaches zero the else branch runs on every later frame. With timeScale at 0,
       // deltaTime is 0, so Timer stays where it stopped.
       if (Timer > 0)
       {
           TimerLabel.text = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
       }
       else
       {
           TimerLabel.text = "00:00:00";
           // Freezing time here stops scaled WaitForSeconds coroutines as well. The lose panel is
           // therefore shown directly instead of through waitForLevelFailed.
           Time.timeScale = 0;
           GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
           GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
           GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 1;
           GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
           KGFMAPSystemOBJ.SetActive(false);
           Controlfreak.SetActive(false);
       }

       if (Application.loadedLevel == 1)
	   {
		   // The ten level blocks differ only in their scene index and PlayerPrefs key. Each block
		   // records a win the first frame the flag is seen with Levelint still 0.
		   if(winpointScript.LeveWin == true && Levelint == 0)
		   {
               StartCoroutine(waitForLevelSuccessfull());
               // The success coroutine waits 1 second of scaled time. At 0.3 speed that is about
               // 3.3 real seconds of slow motion before the success panel appears.
               Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }

               // PlayerPrefs.GetInt returns 0 for a missing key, so the first win stores the level
               // number. The check also keeps a stored value from being lowered.
               if (PlayerPrefs.GetInt("PPOne") < 1)
               {
                   PlayerPrefs.SetInt("PPOne", 1);
               }

           }
       }
		
		if (Application.loadedLevel == 2)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
               StartCoroutine(waitForLevelSuccessfull());
               Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
              
                if (PlayerPrefs.GetInt("PPTwo") < 2)
               {
                   PlayerPrefs.SetInt("PPTwo", 2);
               }

           }
		}

		if (Application.loadedLevel == 3)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
               StartCoroutine(waitForLevelSuccessfull());
               Time.timeScale = 0.3f; 
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
            
                if (PlayerPrefs.GetInt("PPThree") < 3)
               {
                   PlayerPrefs.SetInt("PPThree", 3);
               }

           }
		}

		if (Application.loadedLevel == 4)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
               StartCoroutine(waitForLevelSuccessfull());
               Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
            
                if (PlayerPrefs.GetInt("PPFour") < 4)
               {
                   PlayerPrefs.SetInt("PPFour", 4);
               }
           }
		}

		if (Application.loadedLevel == 5)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
               StartCoroutine(waitForLevelSuccessfull());
               Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
            
                if (PlayerPrefs.GetInt("PPFive") < 5)
               {
                   PlayerPrefs.SetInt("PPFive", 5);
               }
           }
		}

		if (Application.loadedLevel == 6)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
               StartCoroutine(waitForLevelSuccessfull());
               Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
             
                if (PlayerPrefs.GetInt("PPSix") < 6)
               {
                   PlayerPrefs.SetInt("PPSix", 6);
               }
           }
		}

		if (Application.loadedLevel == 7)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
                StartCoroutine(waitForLevelSuccessfull());
                Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
             
                if (PlayerPrefs.GetInt("PPSeven") < 7)
               {
                   PlayerPrefs.SetInt("PPSeven", 7);
               }
           }
		}

		if (Application.loadedLevel == 8)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
               StartCoroutine(waitForLevelSuccessfull());
               Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
               
                if (PlayerPrefs.GetInt("PPEight") < 8)
               {
                   PlayerPrefs.SetInt("PPEight", 8);
               }
           }
		}

		if (Application.loadedLevel == 9)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
                StartCoroutine(waitForLevelSuccessfull());
                Time.timeScale = 0.3f;

                if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }

                if (PlayerPrefs.GetInt("PPNine") < 9)
               {
                   PlayerPrefs.SetInt("PPNine", 9);
               }
           }
		}
		
		if (Application.loadedLevel == 10)
		{
			if(winpointScript.LeveWin == true && Levelint == 0)
			{
                StartCoroutine(waitForLevelSuccessfull());
                Time.timeScale = 0.3f;
               if (Levelint == 0)
               {
                   LevelComplete = true;
                   Levelint = 1;
               }
             
                if (PlayerPrefs.GetInt("PPTen") < 10)
               {
                   PlayerPrefs.SetInt("PPTen", 10);
               }
           }
		}

		// While the flag is set, a new wait coroutine starts every frame. The first one to finish,
		// 6 scaled seconds after Start, hides the panel and clears the flag, so no more are
		// started.
		if(ShowHintPanel == true)
		{
			GameObject.Find ("CloudeHintPanel").GetComponent<UIPanel>().alpha = 1;
			StartCoroutine(waitforHintPanelShow());
		}
	}

	#endregion


	#region All_Result_Buttons

	/// <summary>
	/// Runs only when LavelFailed is called. After 2 scaled seconds it shows an interstitial, mutes
	/// the UI audio and swaps to the failed panel.
	/// </summary>
	IEnumerator waitForLevelFailed()
	{
		yield return new WaitForSeconds(2f);
        Ads_Manager.ShowInterstitial();
        SoundOff();
		GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("PausedPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledFailed").GetComponent<UIPanel>().alpha = 1;
		GameObject.Find ("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }

	/// <summary>
	/// Shows the success panel and hides the coming-soon panel. It is started at the win, while
	/// timeScale is 0.3.
	/// </summary>
	IEnumerator waitForLevelSuccessfull()
	{
		yield return new WaitForSeconds(1f);
        Ads_Manager.ShowInterstitial();
        SoundOff();
		GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("PausedPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledSuccess").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }
	
    /// <summary>
    /// Like the success coroutine, but after a 3 second scaled wait it shows the coming-soon panel
    /// instead of the success panel.
    /// </summary>
    IEnumerator waitForLevelSuccessfull12()
	{
		yield return new WaitForSeconds(3f); 
         SoundOff();
        Ads_Manager.ShowInterstitial();
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("PausedPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel>().alpha = 1;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);
    }

	/// <summary>
	/// Setting timeScale to 0 freezes the countdown through deltaTime. ResumeButton undoes each
	/// change made here: it restores the scale, sound, joystick, panels and the map and control
	/// objects.
	/// </summary>
	public void PauseButton()
	{
		Time.timeScale = 0;
        SoundOff ();
        ETJoyStick.SetActive(false);
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("PausedPanel").GetComponent<UIPanel>().alpha = 1;
		GameObject.Find ("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
        KGFMAPSystemOBJ.SetActive(false);
        Controlfreak.SetActive(false);

        Ads_Manager.ShowInterstitial();
    }

	public void LavelFailed()
	{
		StartCoroutine(waitForLevelFailed());
	}

	public void ResumeButton()
	{
		// Besides undoing the pause, this caches and shows a Chartboost interstitial and starts an
		// AdController display ad load on each resume.
		Time.timeScale = 1;
        SoundOn ();
        ETJoyStick.SetActive(true);
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 1;
		GameObject.Find ("PausedPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
        Chartboost.cacheInterstitial(CBLocation.Default);
        Chartboost.showInterstitial(CBLocation.Default);
        AdController.initAdWithSectionId("YOUR_SECTION_ID", AdController.TYPE_DISPLAY);
        AdController.loadAd();
        KGFMAPSystemOBJ.SetActive(true);
        Controlfreak.SetActive(true);
    }

	public void MainmenuButton()
	{
		// LoadLevel takes effect only after the current frame, so the interstitial call below
		// still runs in this scene.
		Application.LoadLevel(0);
        Ads_Manager.ShowInterstitial();
    }

	public void RestartButton()
	{
		// Resets the time scale before reloading the same scene index, which runs Start again with
		// a fresh timer and latch.
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevel);
        Ads_Manager.ShowInterstitial();
    }

	public void NextButton()
	{
		// Loads the next scene index. Start in that scene sets its own timer and sets timeScale
		// back to 1.
		Application.LoadLevel(Application.loadedLevel + 1);
        Ads_Manager.ShowInterstitial();
    }
	#endregion


	public void RateButton()
	{
		Application.OpenURL ("market://details?id=com.example.angrybullfightsimulator");
	}

	public void Icon1()
	{
		Application.OpenURL ("market://details?id=com.example.draggonwarriorattack");
	}
	
	public void Icon2()
	{
		Application.OpenURL ("market://details?id=com.example.lonesniperarmyshooterwinter");
	}
	
	public void Icon3()
	{
		Application.OpenURL ("market://details?id=com.example.bankrobbery.crime.scene");
	}
	
	public void Icon4()
	{
		Application.OpenURL ("market://details?id=com.example.jail.breakout.prison&hl=en");
	}
	
	public void Icon5()
	{
		Application.OpenURL ("market://details?id=com.example.elitecommandosnipermission");
	}
	
	public void Icon6()
	{
		Application.OpenURL ("market://details?id=com.example.crocodileattacksim");
	}

	/// <summary>
	/// The 6 second wait uses scaled time, so pausing right away keeps the hint panel up until play
	/// resumes.
	/// </summary>
	IEnumerator waitforHintPanelShow()
	{
		yield return new WaitForSeconds(6f); 
		GameObject.Find ("CloudeHintPanel").GetComponent<UIPanel>().alpha = 0;
		ShowHintPanel = false;
	}

     public void SoundOn()
      {
        GameObject.Find("Cameraui").GetComponent<AudioSource>().mute = false;
    }

     /// <summary>
     /// Sound is muted through the AudioSource on the object named "Cameraui", which
     /// GameObject.Find looks up on every call.
     /// </summary>
     public void SoundOff()
      {
        GameObject.Find("Cameraui").GetComponent<AudioSource>().mute = true;
    }
}
