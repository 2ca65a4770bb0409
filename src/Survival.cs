/*
 * Draws a stage-select screen for three modes (survival, rescue, arcade) while the static
 * SurvivalStart flag is set, with SurvivalStart1, RescueStart or ArcadeStart choosing the mode,
 * and launches the chosen stage. Start reads each mode's unlocked stage count from PlayerPrefs and
 * sizes every rectangle from the screen size. Update rescales fonts and raises unlocked counts of
 * 0 to 1. OnGUI draws the stage number, description and per-stage figures from arrays indexed by
 * the static stage counters. It turns button presses into flags that act only after a delay runs
 * out: Start loads a scene offset by mode, Home resets all counters and mode flags, and
 * Next/Previous step the counter within 1 to 10.
 */
using UnityEngine;
public class Survival : MonoBehaviour {
	  /// <summary>
	  /// Survival stage currently shown. It is kept in 1..10 and indexes ZombiesPerStage and
	  /// RewardPerStage directly, so those arrays need at least 11 entries.
	  /// </summary>
	  public  static  int NextCount = 1;
						/// <summary>
						/// Only index 1 (full-screen background) and index 2 (stage picture) are
						/// drawn.
						/// </summary>
						public Texture[] SurvivalStatges;
						public static Rect SurvivalStagesRect;
						/// <summary>
						/// OnGUI draws nothing and reads no input unless this is true; Home clears
						/// it.
						/// </summary>
						public static bool SurvivalStart;
	 					
	  /// <summary>
	  /// Index 0 is the lock icon. 1/2 are Start, 3/4 are Home, 5/6 are Next and 7/8 are Previous,
	  /// the second of each pair being drawn while that button is held, so at least 9 entries are
	  /// needed.
	  /// </summary>
	  public Texture[] SurvivalButtons;	   
					public Texture SurvivalStartHideTexture;
					public static Rect StartSurvivalRect;
					public static Rect HomeSurvivalRect;
					public static Rect NextSurvivalRect;
					public static Rect PreviousSurvivalRect;
					public static Rect LockRect;
					public bool NextBool;
					public bool PreviousBool;
					public bool StartBool;
					public bool HomeBool;
					/// <summary>
					/// Counts down in OnGUI, and the Start, Home, Next and Previous actions wait
					/// until it reaches 0. Every press sets it back to 1.
					/// </summary>
					public float ButtonDelay = 1.0f;
					/// <summary>
					/// Throttles Next/Previous so a held RepeatButton steps the counter at most
					/// once per second.
					/// </summary>
					public float Button1Delay = 1.0f;
					/// <summary>
					/// Highest survival stage the player may start. Shown stages above it get the
					/// lock icon.
					/// </summary>
					public int MissionCompleteStages = 1;

					public AudioClip ButtonSound;
					public int StageStep = 2;
	
	public GUIStyle StagesNo;
	public static Rect StagesNoRect;
	
	public GUIStyle StagesDiscription;
	public static Rect StagesDiscriptionRect;
	public static string StagesDiscriptionString="W E  N E E D  T O  C L E A R  O U T  A L L  Z O M B I E S . T H E R E  I S  A  Z O M B I E S\n\nB O S S ! K I L L  I T , O T H E R W I S E  W E ' L L  N E V E R  G E T  O U T\n\nA G A I N . S O  B E  C A R E F U L L . " ;
	
	public GUIStyle StagesKill;
	public static Rect StagesKillRect;
	
	public GUIStyle StagesReward;
	public static Rect StagesRewardRect;
	
	/// <summary>
	/// Indexed by NextCount, which never drops below 1, so entry 0 is never read.
	/// </summary>
	public int[] ZombiesPerStage;
	public int[] RewardPerStage;
	
	public static Rect StagePicRect;
	
	
	public GUIStyle TextStringSize;
	public static Rect TargetKillingsRect;
	public static string TargetKillingsString = "TARGET KILLINGS:";
	
	public static Rect RewardStringRect;
	public static string RewardString = "REWARD :";
	
	public static Rect RescueTimeStringRect;
	public static string RescueTimeString = "RESCUE TIME :";
	
	public static Rect ArcadeTimeStringRect;
	public static string ArcadeTimeString = "ARCADE TIME :";
	
	public static Rect ArcadeTimeRect;
	/// <summary>
	/// The three arcade arrays are indexed by NextCountArcade (1..10) and need at least 11 entries
	/// each.
	/// </summary>
	public int[] ArcadeZombiesPerStage;
	public int[] ArcadeRewardPerStage;
	public int[] ArcadeTimePerStage;
	public int ArcadeMissionCompleteStages = 1;
	public static int NextCountArcade =1;
	
	public static int NextCountRescue =1;
	
	public static bool RescueStart;
	public Texture[] RescueTextures;
	
	public static bool SurvivalStart1;
	
	
	/// <summary>
	/// Start sets this false when the chosen stage is below the unlocked count and true when it
	/// loads the highest unlocked stage.
	/// </summary>
	public static bool CheckStage=true;
	
	/// <summary>
	/// Indexed by NextCountRescue and shown with "sec" appended.
	/// </summary>
	public int[] RescueTimePerStage;
	public int[] RescueRewardPerStage;
	public int RescueMissionCompleteStages = 1;
	public static Rect RescueTimeRect;
	public static string RescueStagesDiscriptionString="N E E D  A  R E S C U E  A C T I O N  N O W !  T H E R E  A R E  V E R Y  I N F E C T I O U S\n\nZ O M B I E S   E N T E R I N G  O U R R E S E  A R C H  C E N T R E.  Y O U  H A V E  T O\n\nH O L D  T H E M  A N D  K I L L  T H E M  F O R  A  S P E C I F I C  T I M E . " ;
	
	public static bool ArcadeStart;
	public Texture[] ArcadeTextures;
	public static string ArcadeStagesDiscriptionString="W E  F O U N D  V E R Y  I N F E C T I O U S  Z O M B I E S  I N  O U R  N E A R  B Y  F O R E S T .\n\nI T ' S  T I M E  T O  F A C E  T H E  P O S T  A P O C A L Y P S E  W O R L D  &  B L O W\n\nT H E  C R A P  O U T  O F  T H O U S A N D S  O F  Z O M B I E S  &  F A T  B O S S E S !" ;
	 
	public AdmobMIRETRA AdmobMIRETRAObject;
	
	public AdmobMIRETRA_Interstitial AdmobMIRETRA_InterstitialObject;
	public void Start ()
	{
		AdmobMIRETRAObject =(AdmobMIRETRA)GameObject.Find("AdmobMIRETRAObject").GetComponent(typeof(AdmobMIRETRA));
		
		AdmobMIRETRA_InterstitialObject =(AdmobMIRETRA_Interstitial)GameObject.Find("AdmobMIRETRAInterstitialObject").GetComponent(typeof(AdmobMIRETRA_Interstitial));
	     
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run yields 0 here until
		// Update raises it to 1.
		GetPlayMode();
		SurvivalStagesRect=new Rect(0,0,Screen.width,Screen.height);
		// Each rectangle divides the screen size by a constant. For example, on a 1366-pixel-wide
		// screen, width/13.66 is 100 pixels and width/27.32 is 50.
		NextSurvivalRect=new Rect(Screen.width/1.157f,Screen.height/1.990f,Screen.width/13.66f,Screen.height/7.4625f);
		PreviousSurvivalRect=new Rect(Screen.width/17.07f,Screen.height/1.990f,Screen.width/13.66f,Screen.height/7.4625f);
		
		
		HomeSurvivalRect=new Rect(Screen.width/6.83f,Screen.height/1.35f,Screen.width/5.46f,Screen.height/9.95f);
		StartSurvivalRect=new Rect(Screen.width/1.5f,Screen.height/1.35f,Screen.width/5.46f,Screen.height/9.95f);
		LockRect=new Rect(Screen.width/1.6665853f,Screen.height/7.46f,Screen.width/27.32f,Screen.height/11.94f);
		
		StagesNoRect=new Rect(Screen.width/1.570115f,Screen.height/5.97f,Screen.width/27.32f,Screen.height/11.94f);
		StagesDiscriptionRect=new Rect(Screen.width/13.66f,Screen.height/3.98f,Screen.width/13.66f,Screen.height/11.94f);
		StagesKillRect=new Rect(Screen.width/2.1015384f,Screen.height/2.2961538f,Screen.width/27.32f,Screen.height/11.94f);
		StagesRewardRect=new Rect(Screen.width/2.732f,Screen.height/1.86562f,Screen.width/27.32f,Screen.height/11.94f);
		
		StagePicRect=new Rect(Screen.width/1.8213334f,Screen.height/2.4875f,Screen.width/3.415f,Screen.height/3.3166666f);
		
		
		TargetKillingsRect=new Rect(Screen.width/6.83f,Screen.height/2.2111f,Screen.width/273.2f,Screen.height/119.4f);
		
		RewardStringRect=new Rect(Screen.width/6.83f,Screen.height/1.8090909f,Screen.width/273.2f,Screen.height/119.4f);
		
		
		ArcadeTimeStringRect=new Rect(Screen.width/6.83f,Screen.height/1.53077f,Screen.width/273.2f,Screen.height/119.4f);
		
	    ArcadeTimeRect=new Rect(Screen.width/2.3551724f,Screen.height/1.5710526f,Screen.width/273.2f,Screen.height/119.4f);
		
		// Shares StagesKillRect's height, so rescue mode shows its time in roughly the spot where
		// survival shows the kill target.
		RescueTimeRect=new Rect(Screen.width/2.375652f,Screen.height/2.2961538f,Screen.width/27.32f,Screen.height/11.94f);
		  
	}
		
	/// <summary>
	/// Font sizes track screen height. At 768 pixels, height/14.925 is 51.45, truncated to 51, and
	/// height/29.85 gives 25.
	/// </summary>
	public void Update ()
	{
		StagesNo.fontSize=(int)( Screen.height/14.925f );
		StagesDiscription.fontSize=(int)( Screen.height/29.85f );
		StagesKill.fontSize=(int)( Screen.height/14.925f );
		StagesReward.fontSize=(int)( Screen.height/14.925f );
		
		TextStringSize.fontSize=(int)( Screen.height/19.9f );
	
		// These clamps mean stage 1 is always startable, and Start never loads scene 0, 10 or 20
		// from a zero count.
		if(MissionCompleteStages==0)
	 	MissionCompleteStages=1;
		
		if(RescueMissionCompleteStages==0)
	 	RescueMissionCompleteStages=1;
		
		if(ArcadeMissionCompleteStages==0)
	 	ArcadeMissionCompleteStages=1;

	}

	public void OnGUI ()
	{
		    ButtonDelay-=Time.deltaTime;
			Button1Delay-=Time.deltaTime;
		    if(SurvivalStart)
		    {
				// Escape acts like the Home button, including the one-second delay.
				if(Input.GetKeyDown("escape")){ 
			
				HomeBool=true;
					ButtonDelay=1;}
				
				// Each mode block draws on its own, so any mode flag that is true draws over the
				// shared rectangles.
				if(RescueStart)
				{
				GUI.DrawTexture(SurvivalStagesRect,RescueTextures[1]);
				GUI.DrawTexture(StagePicRect,RescueTextures[2]);
				
				GUI.Label(StagesDiscriptionRect,RescueStagesDiscriptionString,StagesDiscription);
				
				GUI.Label(StagesNoRect,("S T A G E"+"  "+NextCountRescue),StagesNo);
				
				GUI.Label(RescueTimeRect,(""+RescueTimePerStage[NextCountRescue]+"sec"),StagesKill);
				
				GUI.Label(StagesRewardRect,("$ "+RescueRewardPerStage[NextCountRescue]),StagesReward);
				
				// Rescue places the "RESCUE TIME :" caption in the target-killings slot, and the
				// value goes to RescueTimeRect beside it.
				GUI.Label(TargetKillingsRect,RescueTimeString,TextStringSize);
				
				GUI.Label(RewardStringRect,RewardString,TextStringSize);
				}
				if(SurvivalStart1)
				{
				GUI.DrawTexture(SurvivalStagesRect,SurvivalStatges[1]);
				GUI.DrawTexture(StagePicRect,SurvivalStatges[2]);
				
				GUI.Label(StagesDiscriptionRect,StagesDiscriptionString,StagesDiscription);
				
				GUI.Label(StagesNoRect,("S T A G E"+"  "+NextCount),StagesNo);
				
				GUI.Label(StagesKillRect,""+ZombiesPerStage[NextCount],StagesKill);
				
				GUI.Label(StagesRewardRect,("$ "+RewardPerStage[NextCount]),StagesReward);

				GUI.Label(TargetKillingsRect,TargetKillingsString,TextStringSize);
				
				GUI.Label(RewardStringRect,RewardString,TextStringSize);
				}	
				
				if(ArcadeStart)
				{
				GUI.DrawTexture(SurvivalStagesRect,ArcadeTextures[1]);
				GUI.DrawTexture(StagePicRect,ArcadeTextures[2]);
				
				GUI.Label(StagesDiscriptionRect,ArcadeStagesDiscriptionString,StagesDiscription);
				
				GUI.Label(StagesNoRect,("S T A G E"+"  "+NextCountArcade),StagesNo);
				
				GUI.Label(ArcadeTimeStringRect,ArcadeTimeString,TextStringSize);
				
				GUI.Label(TargetKillingsRect,TargetKillingsString,TextStringSize);
				
				GUI.Label(RewardStringRect,RewardString,TextStringSize);
				
				GUI.Label(StagesKillRect,""+ArcadeZombiesPerStage[NextCountArcade],StagesKill);
				
				GUI.Label(StagesRewardRect,("$ "+ArcadeRewardPerStage[NextCountArcade]),StagesReward);
				
				GUI.Label(ArcadeTimeRect,(""+ArcadeTimePerStage[NextCountArcade]+"sec"),StagesKill);
				Debug.Log("arcadestart");
				}
				// Buttons are drawn in their normal state every pass; the held-state textures are
				// drawn over them further down.
				GUI.DrawTexture(NextSurvivalRect,SurvivalButtons[5] );
				GUI.DrawTexture(PreviousSurvivalRect,SurvivalButtons[7] );
				
				GUI.DrawTexture(StartSurvivalRect,SurvivalButtons[1] );
				GUI.DrawTexture(HomeSurvivalRect,SurvivalButtons[3] );
				
				
				// A stage above the unlocked count gets the lock icon. If Start is pressed anyway,
				// the else branches below load the highest unlocked stage instead.
				if(RescueStart&&NextCountRescue>RescueMissionCompleteStages)
				{
					GUI.DrawTexture(LockRect,SurvivalButtons[0]);
					GUI.DrawTexture(StartSurvivalRect,SurvivalButtons[1]);
					GUI.RepeatButton(StartSurvivalRect,"","");
				}
				if(SurvivalStart1&&NextCount>MissionCompleteStages)
				{
					GUI.DrawTexture(LockRect,SurvivalButtons[0]);
					GUI.DrawTexture(StartSurvivalRect,SurvivalButtons[1]);
					GUI.RepeatButton(StartSurvivalRect,"","");
				}
				if(ArcadeStart&&NextCountArcade>ArcadeMissionCompleteStages)
				{
					GUI.DrawTexture(LockRect,SurvivalButtons[0]);
					GUI.DrawTexture(StartSurvivalRect,SurvivalButtons[1]);
					if(GUI.RepeatButton(StartSurvivalRect,"",""))
					Debug.Log("Arcade not start");
				}
				// The action fires only once ButtonDelay runs out. Holding Start resets the delay
				// to 1 on every pass, so loading happens about a second after release.
				if(StartBool&&ButtonDelay<=0)
				{
				audio.PlayOneShot(ButtonSound,1);
				Debug.Log("Start Here");
				AdmobMIRETRAObject.hideBanner();
				// Writes the three counts under keys other than the ones GetPlayMode reads.
				SaveSurvival();
				
				// The else binds to the inner if, so the whole choice runs only when RescueStart
				// is set. For example, with 6 rescue stages unlocked and stage 4 shown, scene 14
				// loads with CheckStage false; with stage 8 shown, scene 16 loads with CheckStage
				// true.
				if(RescueStart)
				if(RescueMissionCompleteStages>NextCountRescue)
				{CheckStage=false;
				Application.LoadLevel(10+NextCountRescue);
				}
				else
				{ CheckStage=true;
					Application.LoadLevel(10+RescueMissionCompleteStages);}
				
				// Survival stages map to their own scene index. With MissionCompleteStages 3,
				// shown stage 2 loads scene 2, while stage 3 or 5 loads scene 3.
				if(SurvivalStart1)
				if(MissionCompleteStages>NextCount){
				CheckStage=false;
				Application.LoadLevel(NextCount);}
				else
				{CheckStage=true;
					Application.LoadLevel(MissionCompleteStages);}
				
				// Arcade scenes start at index 20, so arcade stage 2 is scene 22 when it is below
				// the unlocked count.
				if(ArcadeStart)
				if(ArcadeMissionCompleteStages>NextCountArcade){
				CheckStage=false;
				Application.LoadLevel(20+NextCountArcade);}
				else
				{CheckStage=true;
					Application.LoadLevel(20+ArcadeMissionCompleteStages);}
				
				StartBool=false;
				
				}
				
				// Shows the interstitial and the banner, sets MainMenue.MainMenueBool, and resets
				// all three counters and every mode flag, so this screen stops drawing.
				if(HomeBool&&ButtonDelay<=0)
				{
					AdmobMIRETRA_InterstitialObject.showInterstitial();
					      AdmobMIRETRA._showBanner();
					
				audio.PlayOneShot(ButtonSound,1);
				Debug.Log("home ads here");
				
				MainMenue.MainMenueBool=true;
				
				NextCount=1;
				NextCountRescue=1;
				NextCountArcade=1;
				HomeBool=false;
				SurvivalStart1=false;
				SurvivalStart=false;
				RescueStart=false;
				ArcadeStart=false;
                }
				// Next and Previous only play their sound here; the counter already changed when
				// the button was pressed.
				if(NextBool&&ButtonDelay<=0)
				{
					
				audio.PlayOneShot(ButtonSound,1);
				NextBool=false;
				}
								if(PreviousBool&&ButtonDelay<=0)
				{
					
				audio.PlayOneShot(ButtonSound,1);
				PreviousBool=false;
				}
				
				// RepeatButton reports true on every pass while held, which keeps StartBool set
				// and ButtonDelay at 1.
				if(GUI.RepeatButton(StartSurvivalRect,"",""))
				{
				GUI.DrawTexture(StartSurvivalRect,SurvivalButtons[2] );
				StartBool=true;
				ButtonDelay=1;
				}
				if(GUI.RepeatButton(HomeSurvivalRect,"",""))
				{
				GUI.DrawTexture(HomeSurvivalRect,SurvivalButtons[4] );
				HomeBool=true;
				ButtonDelay=1;
				}
			// Only the counter of the active mode moves, and it is capped at 10. For example, at
			// stage 10 a press increments it to 11 and it is immediately set back to 10.
			if(GUI.RepeatButton(NextSurvivalRect,"","")&&Button1Delay<=0)
				{
				GUI.DrawTexture(NextSurvivalRect,SurvivalButtons[6] );
				NextBool=true;
				// Also resets ButtonDelay, which postpones any pending Start or Home action by a
				// second.
				ButtonDelay=1;
				Button1Delay=1;
				if(SurvivalStart1)
				NextCount++;
				if(RescueStart)
				NextCountRescue++;
				if(ArcadeStart)
				NextCountArcade++;
				
				if(SurvivalStart1&&NextCount>=10)
				NextCount=10;
				if(RescueStart&&NextCountRescue>=10)
				NextCountRescue=10;
				if(ArcadeStart&&NextCountArcade>=10)
				NextCountArcade=10;
				}
				if(GUI.RepeatButton(PreviousSurvivalRect,"","")&&Button1Delay<=0)
				{
				GUI.DrawTexture(PreviousSurvivalRect,SurvivalButtons[8] );
				PreviousBool=true;
				ButtonDelay=1;
				Button1Delay=1;
				if(SurvivalStart1)
				NextCount--;
				if(RescueStart)
				NextCountRescue--;
				if(ArcadeStart)
				NextCountArcade--;
				
				// Floors the counter at 1 so the per-stage arrays are never read at index 0.
				if(SurvivalStart1&&NextCount<=1)
				NextCount=1;
				if(RescueStart&&NextCountRescue<=1)
				NextCountRescue=1;
				if(ArcadeStart&&NextCountArcade<=1)
				NextCountArcade=1;
				}
		    }
	}
	
	/// <summary>
	/// Reads each mode's unlocked stage count. A missing key gives 0, which Update raises to 1.
	/// </summary>
	public void GetPlayMode ()
	{
		MissionCompleteStages=PlayerPrefs.GetInt("MissionCompleteNo");
		RescueMissionCompleteStages=PlayerPrefs.GetInt("RescueMissionCompleteNo");
		ArcadeMissionCompleteStages=PlayerPrefs.GetInt("ArcadeMissionCompleteNo");
		
	}

	/// <summary>
	/// Stores the unlocked counts when a stage is launched from the Start action.
	/// </summary>
	public void SaveSurvival ()
	{
		PlayerPrefs.SetInt("village",MissionCompleteStages);
		PlayerPrefs.SetInt("Rescuevillage",RescueMissionCompleteStages);
		PlayerPrefs.SetInt("Arcadevillage",ArcadeMissionCompleteStages);
	}

}
