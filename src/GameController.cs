/*
 * Runs one level of a touch-screen zombie shooter. It lays out HUD rectangles from the screen
 * size, runs the level clock, draws the HUD and the pause, win, fail and big-zombie panels with
 * immediate-mode GUI, and handles touches and GUI buttons for fire, reload, medication, grenade
 * and pause. Awake caches screen-relative sizes. Start loads the mode's stage number and resources
 * from PlayerPrefs and builds the rects. Update ticks the shared timers and the clock, while OnGUI
 * both draws and reacts to input, calling PlayerFire, which raycasts from the camera and lowers
 * DieChances on the zombie component found by object name. Survivalboolean, Rescueboolean and
 * Arcadeboolean choose the clock direction, the counters and the layout, and many static fields
 * are shared with other scripts.
 */
using UnityEngine;
using System;

[Serializable]
public class GameController : MonoBehaviour
{
	
	//textures
	public Texture targetPointer;
	public Texture FireTexture;
	/// <summary>
	/// Shared countdown, lowered every frame in Update and never clamped. Several features reuse
	/// it: the camera jerk sets it to 0.01, a win sets it to 0, a big-zombie kill sets it to 1, and
	/// the kill overlay reads its 5 to 2 second windows, so each setter overrides the others.
	/// </summary>
	public float delay =7;
	public Texture PlayerKillTexture;
	public Ray rayy;
	/// <summary>
	/// Ray built in PlayerFire from a fixed viewport point; hit keeps the result of the last
	/// successful cast.
	/// </summary>
	public Ray AimRay;
	/// <summary>
	/// BloodParticle reads hit.point, so it gives a meaningful position only after PlayerFire's
	/// Raycast has returned true and filled this field.
	/// </summary>
	public RaycastHit hit;
	
	public Color col = Color.red;
	/// <summary>
	/// While true, OnGUI flashes PlayerKillTexture over the whole screen as delay passes through
	/// [4.3, 5) and [3, 4), then clears itself once delay drops below 2.
	/// </summary>
	public bool PlayKillAnimation;
	
	//textures
	public Texture[] PlayModeTextures;
	
	//Rect
	public static Rect BlackBaarRect;
	/// <summary>
	/// These screen-space rects are static so other scripts can read them. Start rebuilds them from
	/// Screen size on every level load, and Arcade mode gives some of them zero size, which both
	/// hides the texture and makes Contains and GUI buttons on them never fire.
	/// </summary>
	public static Rect HealthRect;
	public static Rect TimeRect;
	public static Rect BulletsRect;
	/// <summary>
	/// Zero-sized in Arcade, so the medication touch test and RepeatButton on it can never succeed
	/// in that mode.
	/// </summary>
	public static Rect MadicationRect;
	public static Rect PauseRect;
	public static Rect ReloadRect;
	public static Rect GrenadeRect;
	/// <summary>
	/// Large fire button in the lower right; the touch loop only latches TouchFire here once
	/// buttonDelay has run out.
	/// </summary>
	public static Rect FireRect;
	public static Rect TimeRect1;
	public static Rect BulletsRect1;
	
	//GUI counters
	public GUIStyle BulletSize;
	public GUIStyle UsedBullets;
	/// <summary>
	/// Placed just left of BulletsRect1, so the label reads as magazine count followed by
	/// "/reserve".
	/// </summary>
	public static Rect UsedBulletsRect;
	public GUIStyle TimeSize;
	public GUIStyle MadicationCounterSize;
	public static Rect MadicationCounterRect;
	/// <summary>
	/// Medication charges. Using one sets health back to full, and when none are left a press buys
	/// one for 50 instead of healing.
	/// </summary>
	public int MadicationCounter =1;
	public Texture HealthTexture;
	/// <summary>
	/// Health also serves as the on-screen width in pixels of the health bar. Full health is
	/// Screen.width / 6.599034, e.g. 1366 / 6.599034 = 207 px, and the medication code compares
	/// against the same expression. A value at or below zero opens the game-over panel in OnGUI.
	/// </summary>
	public static float health;
	
	public Texture BigZombieTexture;
	public static Rect BigZombieRect;
	/// <summary>
	/// While true, OnGUI shows the big-zombie intro panel, stops the clock, hides the HUD and
	/// forces every "Zombie"-tagged enemy into animation 6 each GUI event.
	/// </summary>
	public bool BigZombieBool;
	/// <summary>
	/// One-shot guard: in Survival the big-zombie panel is raised only the first time
	/// CountZombiesQuantity reaches zero.
	/// </summary>
	public bool BigBool=true;
	
	//GamePlayStop
	public bool GamePlayAllow=true;
	public Texture GameOverTexture;
	public static Rect GameOverRect;
	public Texture GameWinTexture;
	public static Rect GameWinRect;
	/// <summary>
	/// Set by three routes: the Rescue clock reaching zero with health left, Arcade clearing every
	/// zombie with at least a second to spare, or killing a big zombie whose LastBigZombie is true.
	/// Once set, OnGUI redraws the win panel on every event.
	/// </summary>
	public bool GameWinBool;
	
	//GameTIme
	public float GameTime;
	/// <summary>
	/// Starting value of GameTime in Rescue and Arcade, kept because GameTime counts down there.
	/// The speed steps compare the clock against half, a third and a quarter of this value.
	/// </summary>
	public float GameTime1;
	public int Minutes;
	public int Seconds;
	public string GameTimeString;
	/// <summary>
	/// True means the clock is running; pause, win, game over and the big-zombie panel set it
	/// false.
	/// </summary>
	public bool GameTimeStopBool=true;
	/// <summary>
	/// Whole seconds of GameTime, truncated toward zero, published statically.
	/// </summary>
	public static int GameTimeStore;
	public static bool TimeFrozen;
	public float Store;
	
	//Zombie Quantity
	public int StageZombiesQuantity = 9;
	
	
	/// <summary>
	/// Shared cooldown for fire, medication, grenade and the end-panel buttons. Update lowers it
	/// each frame and it is never clamped, so a test of &lt;= 0 means ready. Reaching zero also
	/// hides FireSplash.
	/// </summary>
	public float buttonDelay =0.2f;
	
	
	/// <summary>
	/// Rounds in the magazine. A reload moves a fixed 25 rounds, and firing takes one per shot.
	/// </summary>
	public int UsedBulletsCounter = 25;
	/// <summary>
	/// Reserve rounds from which reloads draw in steps of 25.
	/// </summary>
	public int AwailableBullets = 100;
	/// <summary>
	/// Money balance. A paid reload costs 40, and a medication or grenade bought on an empty
	/// counter costs 50. Start overwrites the initializer through SaveStoreRecords, and Bonus
	/// replaces it with 90 when the player is broke.
	/// </summary>
	public  int TotalReward =100;
	public GUIStyle ReloadMoney;
	/// <summary>
	/// Starts the floating price or "No Credit" label beside the reload button. OnGUI moves it and
	/// clears the flag once it has travelled far enough.
	/// </summary>
	public bool ReloadMoneyBool;
	public String ReloadMoneyString ="$40";
	
	public GUIStyle MadicationMoney;
	public bool MadicationMoneyBool;
	public String MadicationMoneyString ="$100";
	
	
	public GameObject Grenade;
	
	public bool GrenadeBool;
	public GUIStyle GrenadeCounterSize;
	/// <summary>
	/// Grenades left. When zero, a press with at least 50 money buys one instead of throwing.
	/// </summary>
	public int GrenadeCounter =3;
	public static Rect GrenadeCounterRect;
	public GUIStyle GrenadeMoney;
	public bool GrenadeMoneyBool;
	public String GrenadeMoneyString ="$50";
	
	//reload resize the textures
	public bool ReloadButtonResize;
	/// <summary>
	/// Blink timer for the reload button while ReloadButtonResize is set. OnGUI resets it to 2 once
	/// it falls below 1, so the pressed and normal textures alternate every half second.
	/// </summary>
	public float ReloadDelay =5;
	
	/// <summary>
	/// Two-phase recoil. CameraJerkBool lifts the camera 0.2 units in Update and hands over to
	/// CameraJerkBool1, which lowers it again once the shared delay has expired.
	/// </summary>
	public bool CameraJerkBool;
	public bool CameraJerkBool1;
	/// <summary>
	/// Muzzle-flash object, enabled on each shot and disabled in Update once buttonDelay reaches
	/// zero, about 0.3 s later.
	/// </summary>
	public GameObject FireSplash;
	
	
	//textures
	public Texture[] PauseAllTextures;
	
	//Rect
	public static Rect ResumeMainRect;
	public static Rect ResumeRect;
	public static Rect HomeRect;
	public static Rect SoundRect;
	public static Rect MusicRect;
	
	//Pause Functionality for the game
	public bool PauseBool;
	/// <summary>
	/// Mirrors this AudioSource's volume: true gives 1 and false gives 0.
	/// </summary>
	public bool SoundBool =true;
	public bool MusicBool =true;
	/// <summary>
	/// Master gate for the HUD buttons, touch actions and the crosshair. GUIHide clears it for
	/// pause, win, fail and the big-zombie panel, and GUIShow sets it again.
	/// </summary>
	public bool GUIHideBool =true;
	public bool GUIHideBool1 =true;
	
	//FailFunctionalit
	public bool FailHomeBool;
	/// <summary>
	/// End-panel button rects are created only while their panel is shown and reset to zero size
	/// when used, so their buttons are inert otherwise.
	/// </summary>
	public static Rect FailHomeRect;
	public bool FailReplayBool;
	public static Rect FailReplayRect;
	public Texture[] FailTextures;
	
	public bool CompleteHomeBool;
	public bool CompleteNextBool;
	
	public static Rect CompleteHomeRect;
	public static Rect CompleteNextRect;
	
	/// <summary>
	/// Kills not made by a head shot. The end panels show KillsCounter + HeadShotCount as the
	/// total.
	/// </summary>
	public int KillsCounter;
	public GUIStyle KillsCounterSize;
	public static Rect KillsCounterRect;
	
	/// <summary>
	/// Shown on the win panel and added to TotalReward when either win button is pressed; the fail
	/// panel always shows $0.
	/// </summary>
	public int Reward= 300;
	public GUIStyle RewardSize;
	public static Rect RewardRect;
	
	//Mysterious
	public static float MysteriousbuttonDelay;
	/// <summary>
	/// Style for a hidden label that appears only after the pause area has been held long enough;
	/// see MysteriousbuttonDelay in OnGUI.
	/// </summary>
	public GUIStyle Mysterious;
	
	public int PointPerZombie = 10;
	
	
	
	/// <summary>
	/// Screen size captured once in Awake; later layout code reads Screen directly instead.
	/// </summary>
	public static float ScreenWidth;
	public static float ScreenHeight;
	
	/// <summary>
	/// Set on a head shot and shown as a badge while delay1 is positive.
	/// </summary>
	public bool ZombieHeadBool;
	/// <summary>
	/// Index 1 to 9 of the zombie whose head the current shot hit, or 0. The body-hit blocks in
	/// PlayerFire test it, so a head hit is handled by that zombie's block even though the collider
	/// name differs, and each block resets it to 0.
	/// </summary>
	public int HeadShoot;
	public static Rect HeadShootRect;
	/// <summary>
	/// Badge size, preset in Awake; e.g. on a 1366x768 screen, 1366 / 6.27 ≈ 218 by 768 / 6.427 ≈
	/// 119.5 px.
	/// </summary>
	public static float HeadShootRectW;
	public static float HeadShootRectH;
	public Texture HeadShootTexture;
	/// <summary>
	/// Badge display timer, set to 2 seconds on a head shot and lowered each frame in Update.
	/// </summary>
	public float delay1 = 0.2f;
	public int HeadShotCount;
	public GUIStyle HeadShotSize;
	public static Rect HeadShotRect;
	/// <summary>
	/// Remaining non-Arcade zombies, lowered on each kill and clamped at 0 in OnGUI. In Survival,
	/// reaching 0 raises the big-zombie panel once.
	/// </summary>
	public int CountZombiesQuantity;
	/// <summary>
	/// Arcade's remaining-zombie count, static and seeded from TotalStageZombies in Start. The
	/// Arcade win and lose checks in Update read it.
	/// </summary>
	public static int CountZombiesQuantityArcade;
	
	//ZombieBloodParticl
	public GameObject ZombieBloodParticl;
	
	
	//Big Zombies Functioanlity
	public bool BonusBool;
	/// <summary>
	/// Current y of the floating "$90 Bonus" label; it rises from half the screen height to about a
	/// fifth.
	/// </summary>
	public float Bonusy_yaxis;
	public GUIStyle BonusSize;
	public Texture BonusTexture;
	
	/// <summary>
	/// Current y positions of the floating money labels. OnGUI moves them 1 px per call, and OnGUI
	/// can run several times per frame (layout and repaint events), so their speed depends on how
	/// many GUI events arrive.
	/// </summary>
	public static float ReloadMoney_yaxis;
	public static float MadicationMoney_yaxis;
	public static float GrenadeMoney_yaxis;
	
	public GUIStyle BigZombieDieChancesSize;
	public static Rect BigZombieDieChancesRect;
	/// <summary>
	/// Number shown on the big-zombie intro panel.
	/// </summary>
	public int BigZombieDieChances =15;
	
	//granade 
	public bool Bomb;
	/// <summary>
	/// Grenade collider timer, set to 2 on a throw. While Bomb is set and it is in (0, 2], zombie
	/// colliders become solid; once it falls into [-2, -1], about 3 to 4 seconds after the throw,
	/// they are turned back into triggers.
	/// </summary>
	public float BombDelay = 1;
	public GUIStyle Style;
	
	//sounds
	public AudioClip[] Sounds;
	/// <summary>
	/// Set to 4 on a throw. The explosion sound plays while it is between 1.9 and 2, about two
	/// seconds later.
	/// </summary>
	public float BombExplosionDelay;
	
	/// <summary>
	/// Touch latches set by the touch loop at the top of OnGUI and cleared by the handler that
	/// consumes them, so a touch acts like a press of the matching GUI button.
	/// </summary>
	public bool TouchFire;
	public bool TouchGrenade;
	public bool TouchPause;
	public bool TouchMadication;
	/// <summary>
	/// Rolled by Random.Range(2, 4) on pause and on home, so it takes 2 or 3.
	/// </summary>
	public int RandomRoll = 2;

	/// <summary>
	/// Stage numbers for Survival, Rescue and Arcade, loaded from PlayerPrefs in Start and raised
	/// by one on a win while Survival.CheckStage is set.
	/// </summary>
	public int NextCountPlayMode =1;
	public int RescueNextCountPlayMode =1;
	/// <summary>
	/// One-shot guard: the win block runs on every GUI event, and this keeps the stage increment to
	/// a single step.
	/// </summary>
	public bool StoreNextStageNo =true;
	public int ArcadeNextCountPlayMode =1;
	
	#region google aditional variables
	public Texture ZombieKillTexture;
	public GUIStyle ZombieKillSize;
	public static Rect ZombieKillRect;
	
	public GUIStyle ZombieKillCounterSize;
	public static Rect ZombieKillCounterRect;
	public static Rect ZombieKillRect2;
	/// <summary>
	/// Stage total shown in the kill counter. Survival replaces it with the starting
	/// CountZombiesQuantity, and Arcade copies it into CountZombiesQuantityArcade.
	/// </summary>
	public int TotalStageZombies = 10;
	public bool Survivalboolean =true;
	public bool Rescueboolean;
	public bool Arcadeboolean;
	
	/// <summary>
	/// Current speed value, switched to ...Time1, ...Time2 and ...Time3 as the Rescue or Arcade
	/// clock passes half, a third and a quarter of its starting value.
	/// </summary>
	public float ZombieSpeedIncreaseByTime ;
	public float ZombieSpeedIncreaseByTime1;
	public float ZombieSpeedIncreaseByTime2;
	public float ZombieSpeedIncreaseByTime3;
	public int SpareLives = 3;
	
	#endregion
	/// <summary>
	/// Impulse multiplier applied to the thrown grenade's direction vector.
	/// </summary>
	public int force = 300;
	/// <summary>
	/// Euler rotation applied to the camera's forward vector to aim grenades. It is static and set
	/// only for Survival and Rescue, so in any other mode it keeps its previous value, which is
	/// zero by default.
	/// </summary>
	public static Vector3 anglee;
	
	/// <summary>
	/// Filled in Start by GameObject name and used to show interstitials on pause, home, win and
	/// game over.
	/// </summary>
	public AdmobVNTIS_Interstitial AdmobVNTIS_InterstitialObject;
	public AdmobVNTIS AdmobVNTISObject;
	
	/// <summary>
	/// One-shot guards so the game-over (AllowAdd) and win (AllowAdd1) interstitials are requested
	/// once, even though their panels run every GUI event.
	/// </summary>
	public bool AllowAdd =true;
	public bool AllowAdd1 =true;
	
	// Use this for initialization
	public virtual void Awake ()
	{		
		// Awake runs before Start, so these statics hold values before any Start or OnGUI reads
		// them.
		ScreenWidth = Screen.width;
		ScreenHeight = Screen.height;
		HeadShootRectW = Screen.width / 6.270f;
		HeadShootRectH = Screen.height / 6.427273f;
		// Start heights of the floating labels; on a 768 px screen the reload label starts at 768
		// / 1.99 ≈ 386, the medication label at ≈ 129 and the grenade label at ≈ 579.
		ReloadMoney_yaxis = Screen.height / 1.99f;
		MadicationMoney_yaxis = Screen.height / 5.97f;
		GrenadeMoney_yaxis = Screen.height / 1.3266f;
	}
	
	/// <summary>
	/// Static touch latch for the reload button, set by the touch loop and cleared after the reload
	/// handler runs.
	/// </summary>
	public static bool TouchReload;
	
	
	// Use this for initialization
	public virtual void Start ()
	{
		// Both ad objects must exist in the scene under these exact names. Otherwise
		// GameObject.Find returns null, the GetComponent call throws, and the rest of Start does
		// not run.
		AdmobVNTISObject =(AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent (typeof(AdmobVNTIS));
		AdmobVNTIS_InterstitialObject = (AdmobVNTIS_Interstitial)GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent (typeof(AdmobVNTIS_Interstitial));

		// PlayerPrefs.GetInt returns 0 for a missing key, so a new player starts at stage 0 in
		// that mode.
		if(Survival.SurvivalStart1)
			NextCountPlayMode = PlayerPrefs.GetInt ("village");
		
		if(Survival.RescueStart)
			RescueNextCountPlayMode = PlayerPrefs.GetInt ("Rescuevillage");
		
			if(Survival.ArcadeStart)
			ArcadeNextCountPlayMode = PlayerPrefs.GetInt ("Arcadevillage");
		
		
		MenueStore.StoreValuesbool = true;
		PlayerPrefs.SetInt("challBhag",1);
		
				
		// In Survival the displayed total starts equal to the remaining count, so the counter
		// reads "n/n" at the start.
		if(Survivalboolean)
			TotalStageZombies = CountZombiesQuantity;
		
		// Arcade keeps its configured total and seeds the static counter that PlayerFire lowers
		// and Update checks for the win.
		if(Arcadeboolean){
			TotalStageZombies =  TotalStageZombies;
			CountZombiesQuantityArcade = TotalStageZombies;
		}
		
		
		// SaveRecords runs before SaveStoreRecords, so it writes the inspector values of the
		// resource fields under its keys. SaveStoreRecords then replaces those fields from keys
		// ending in "11", which are not the ones SaveRecords writes.
		DefaultValues();
		SaveRecords();
		SaveStoreRecords();
		
		
		// Rescue and Arcade count GameTime down, so its starting value is kept for the speed-step
		// thresholds in Update.
		if(Rescueboolean)
			GameTime1 = GameTime;
		
		
		if(Arcadeboolean)
			GameTime1 = GameTime;
		
		
		// The bonus label starts at half the screen height and rises from there.
		Bonusy_yaxis = Screen.height / 1.99f;
		
		
		// Arcade hides the health bar and sets health to a tiny positive number, so the health <=
		// 0 game-over test stays false. In Arcade a loss instead comes from Update forcing health
		// to 0 when the clock runs out with zombies left.
		if(Arcadeboolean){
			HealthRect = new Rect (0,0,0,0);
			health = 0.00000000001f;}
		else{
			// Full health equals the bar width in pixels, the same expression the medication code
			// treats as full.
			HealthRect = new Rect (Screen.width / 22.766f, Screen.height / 59.70f, Screen.width / 4.268f, Screen.height / 9.95f);
		health = Screen.width / 6.599034f;
				}
		
		
		// Arcade shifts the timer left to make room for the kill counter, which sits at the top
		// left in this mode.
		if(Arcadeboolean){
			TimeRect = new Rect (Screen.width / 3.691892f, Screen.height / 29.85f, Screen.width / 4.71034f, Screen.height / 11.94f);
			TimeRect1 = new Rect (Screen.width / 2.57736f, Screen.height / 21.3214f, Screen.width / 27.32f, Screen.height / 11.94f);
		}else{
			TimeRect = new Rect (Screen.width / 3.1045f, Screen.height / 29.85f, Screen.width / 4.71034f, Screen.height / 11.94f);
		TimeRect1 = new Rect (Screen.width / 2.27666f, Screen.height / 21.3214f, Screen.width / 27.32f, Screen.height / 11.94f);
		
		}
		
		// Bullet panel, reserve label and magazine label sit side by side across the top bar.
		BulletsRect = new Rect (Screen.width / 1.797f, Screen.height / 29.85f, Screen.width / 4.710344f, Screen.height / 11.94f);
		BulletsRect1 = new Rect (Screen.width / 1.46096f, Screen.height / 21.3214f, Screen.width / 27.32f, Screen.height / 11.94f); 
		UsedBulletsRect = new Rect (Screen.width / 1.5522f, Screen.height / 21.3214f, Screen.width / 27.32f, Screen.height / 11.94f); 
		
		// Zero-size rects hide medication in Arcade; Update also shrinks its font to 1.
		if(Arcadeboolean){
			MadicationCounterRect = new Rect (0,0,0,0);
			MadicationRect = new Rect (0,0,0,0); 
		}else{
			
			MadicationCounterRect = new Rect (Screen.width / 1.2035f, Screen.height / 14.925f, Screen.width / 27.32f, Screen.height / 11.94f); 
		MadicationRect = new Rect (Screen.width / 1.2418f, Screen.height / 199, Screen.width / 13.66f, Screen.height / 9.1846f); 
		}
		PauseRect = new Rect (Screen.width / 1.0928f, Screen.height / 199, Screen.width / 13.66f, Screen.height / 9.1846f);
		
		
		// Reload button at the right edge, halfway down the screen; the reload money label floats
		// up from the same height.
		ReloadRect = new Rect (Screen.width / 1.0928f, Screen.height / 1.99f, Screen.width / 13.66f, Screen.height / 8.528571f); 
		
		// Grenades are hidden in Arcade the same way as medication.
		if(Arcadeboolean){
			GrenadeRect = new Rect (0,0,0,0);
			GrenadeCounterRect =new Rect (0,0,0,0); 
		}else{ GrenadeRect = new Rect (Screen.width / 1.3938f, Screen.height / 1.148f, Screen.width / 13.66f, Screen.height / 8.5285f); 
		GrenadeCounterRect =new Rect (Screen.width / 1.335288f, Screen.height / 1.0566f, Screen.width / 27.32f, Screen.height / 11.94f); } 
		
		FireRect  = new Rect (Screen.width / 1.1982f, Screen.height / 1.4214f, Screen.width / 6.50476f, Screen.height / 3.98f); 
		// Background panel for the pause menu; its buttons are laid out inside it in OnGUI.
		ResumeMainRect = new Rect (Screen.width / 3.902857f, Screen.height / 4.975f, Screen.width / 1.951428f, Screen.height / 1.4925f); 
		
		//zombie kill counter
		
		if(Arcadeboolean){
			
			// Arcade puts the kill counter at the top left; the other modes put it at the right
			// edge below the pause button.
			ZombieKillRect =  new Rect( Screen.width/8.035295f, Screen.height/21.3214f, Screen.width/23.236841f, Screen.height/15.47619f);
				ZombieKillCounterRect =  new Rect(Screen.width/5.0592594f, Screen.height/21.3214f, Screen.width/23.236841f, Screen.height/15.47619f);
			ZombieKillRect2 =  new Rect( Screen.width/19.514286f, Screen.height/29.85f, Screen.width/13.66f, Screen.height/11.94f);
				}else{
				
				ZombieKillRect =  new Rect( Screen.width/1.1625532f, Screen.height/4.264285f, Screen.width/23.236841f, Screen.height/15.47619f);
				ZombieKillCounterRect =  new Rect(Screen.width/1.225112f, Screen.height/4.264285f, Screen.width/23.236841f, Screen.height/15.47619f);
			ZombieKillRect2 =  new Rect( Screen.width/1.084127f, Screen.height/4.975f, Screen.width/13.66f, Screen.height/11.94f);
				
					}
		
		
		
		
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		
		
		//Pause
		if (Input.GetKeyDown(KeyCode.Escape)&&GUIHideBool) {
			
			// Escape, which Unity also raises for the Android back key, pauses only while the HUD
			// is shown. It does the same as the pause button and also requests an interstitial.
			Debug.Log("Pause by escape");
			AdmobVNTIS_InterstitialObject.showInterstitial();

			// Stops the clock, freezes every zombie, cancels the bonus label, opens the pause
			// panel and disables the HUD buttons.
			GameTimeStopBool =false;
			StopBigZombies();
			BonusBool =false;
			PauseBool =true;
			GUIHide();
			
		TouchPause =false;
		}
		
		//root aspect ratio acording to the screen size
		TimeSize.fontSize = (int)(Screen.height / 17.05714f);		
		// Font sizes are recomputed every frame from the current height, e.g. 768 / 17.057 ≈ 45
		// px. In Arcade the medication and grenade counters are shrunk to 1 so they do not show.
		BulletSize.fontSize =(int) (Screen.height / 17.05714f);
		UsedBullets.fontSize =(int)(Screen.height / 17.05714f);
		if(Arcadeboolean)MadicationCounterSize.fontSize =1;else
		MadicationCounterSize.fontSize = (int)(Screen.height / 23.88f);
		if(Arcadeboolean)GrenadeCounterSize.fontSize =1;else
		GrenadeCounterSize.fontSize = (int)(Screen.height / 29.85f);
		
		Mysterious.fontSize =(int)(Screen.height / 19.9f);
		ReloadMoney.fontSize = (int)(Screen.height / 19.9f);
		MadicationMoney.fontSize = (int)(Screen.height / 14.925f);
		GrenadeMoney.fontSize =(int)(Screen.height / 14.925f);
		BigZombieDieChancesSize.fontSize =(int)(Screen.height / 11.94f);
		KillsCounterSize.fontSize =(int)(Screen.height / 19.9f);
		HeadShotSize.fontSize =(int)(Screen.height / 19.9f);
		RewardSize.fontSize =(int)(Screen.height / 19.9f);
		ZombieKillSize.fontSize =(int)(Screen.height / 14.925f);
		ZombieKillCounterSize.fontSize =(int)(Screen.height / 14.925f);
		
		
		// Timers only count down and go negative. Checks elsewhere compare against thresholds, and
		// BombDelay's negative range is what restores zombie colliders.
		BombDelay -= Time.deltaTime;
		delay -= Time.deltaTime;
		buttonDelay -= Time.deltaTime;
		ReloadDelay -= Time.deltaTime;
		delay1 -= Time.deltaTime;
		BombExplosionDelay -= Time.deltaTime;
		
		if (buttonDelay <= 0)
			FireSplash.SetActive(false);
		
		// Survival counts up and Rescue and Arcade count down. Worked example: GameTime 125.7
		// gives Minutes 2 and Seconds 5, and since 5 < 10 the string is "2:05".
		if (GameTimeStopBool) {
			
			if(Survivalboolean)
				GameTime += Time.deltaTime;
			
			if(Rescueboolean)
				GameTime  -= Time.deltaTime;
			
			if(Arcadeboolean)
				GameTime  -= Time.deltaTime;
			
			
			
			GameTimeStore = (int)GameTime; 
			Minutes = (int)(GameTime / 60);
			Seconds = (int)(GameTime % 60);
			
			if (Seconds < 10)
				GameTimeString = string.Empty + Minutes + ":0" + Seconds;
			else
				GameTimeString = string.Empty + Minutes + ":" + Seconds;
		}
		
		// Each threshold test holds for a whole second, so the assignment repeats every frame in
		// that second. Example: GameTime1 = 120 steps the speed at 60, then 40, then 30 seconds
		// left.
		if(Rescueboolean){
			
			if(Mathf.FloorToInt(GameTime) ==  Mathf.FloorToInt(GameTime1/2))
				ZombieSpeedIncreaseByTime = ZombieSpeedIncreaseByTime1;
			if(Mathf.FloorToInt(GameTime) ==  Mathf.FloorToInt(GameTime1/3))
				ZombieSpeedIncreaseByTime = ZombieSpeedIncreaseByTime2;
			if(Mathf.FloorToInt(GameTime) ==  Mathf.FloorToInt(GameTime1/4))
				ZombieSpeedIncreaseByTime = ZombieSpeedIncreaseByTime3;
			
			
			// Rescue is won by surviving until the clock reaches zero with health left.
			if(GameTime <= 0 && health > 0){
				GameWinBool = true;
				delay = 0;
				}
		}
		
		if(Arcadeboolean){
			
			if(Mathf.FloorToInt(GameTime) ==  Mathf.FloorToInt(GameTime1/2))
				ZombieSpeedIncreaseByTime = ZombieSpeedIncreaseByTime1;
			if(Mathf.FloorToInt(GameTime) ==  Mathf.FloorToInt(GameTime1/3))
				ZombieSpeedIncreaseByTime = ZombieSpeedIncreaseByTime2;
			if(Mathf.FloorToInt(GameTime) ==  Mathf.FloorToInt(GameTime1/4))
				ZombieSpeedIncreaseByTime = ZombieSpeedIncreaseByTime3;
			
			// Arcade needs every zombie dead with at least one second left. If the clock reaches
			// zero first, health is forced to 0, and OnGUI turns that into the game-over panel.
			if(GameTime >= 1 && CountZombiesQuantityArcade <= 0){
				GameWinBool = true;
				delay = 0;
			}
			
			if(GameTime <=0 && CountZombiesQuantityArcade >=1){
				health = 0;
			}
		}
		
		// The upward kick uses the shared delay as a 0.01 s timer, overwriting whatever countdown
		// delay held; the second phase lowers the camera by the same 0.2 units.
		if (CameraJerkBool) {
			Vector3 position = transform.position;
			position.y += 0.2f;
			transform.position = position;
			delay = 0.01f;
			CameraJerkBool = false;
			CameraJerkBool1 = true;
		}
		
		if (CameraJerkBool1) {
			if (delay <= 0) {
				Vector3 position = transform.position;
				position.y -= 0.2f;
				transform.position = position;
				CameraJerkBool = false;
				CameraJerkBool1 = false;
			}
		}
	}
	
	/// <summary>
	/// Called only from the fire handler in OnGUI, after the ammo, cooldown and GamePlayAllow
	/// checks. The viewport point (0.35, 0.47) matches the crosshair centre. On 1366x768 the
	/// crosshair's left edge is at 455 px and it is 60 px wide, so its centre is at 485 / 1366 ≈
	/// 0.355. Its top is at 384 px and it is 54 px high, so its centre is at 411 px from the top,
	/// and the bottom-origin viewport y is 1 - 411 / 768 ≈ 0.465.
	/// </summary>
	public virtual void PlayerFire ()
	{
		// Recoil starts on every shot, even when the ray hits nothing.
		CameraJerkBool = true;
		AimRay = camera.ViewportPointToRay (new Vector3 (0.35f, 0.47f));
		if (Physics.Raycast (AimRay, out hit)) {
			Debug.DrawRay (AimRay.origin, AimRay.direction * 1000, Color.green);
			
			#region head shoot
			// A head collider is mapped to its zombie by the root object's name. That zombie's
			// DieChances is set to 0, so the body block below, entered through HeadShoot, lowers
			// it to -1 and kills it with one shot.
			if (hit.collider.tag == "ZombieHead") {
				GameObject HitZombie = hit.collider.transform.root.gameObject;
				
				if(HitZombie.name == "Zombie1"){
					((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 1;
				}
				
				if(HitZombie.name == "Zombie2"){
					((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 2;}
				
				if(HitZombie.name == "Zombie3"){
					((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 3;}
				
				if(HitZombie.name == "Zombie4"){
					((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 4;}
				
				if(HitZombie.name == "Zombie5"){
					((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 5;}
				
				if(HitZombie.name == "Zombie6"){
					((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 6;}
				
				if(HitZombie.name == "Zombie7"){
					((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 7;}
				
				if(HitZombie.name == "Zombie8"){
					((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 8;}
				
				if(HitZombie.name == "Zombie9"){
					((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).DieChances = 0;
					HeadShoot = 9;}
				
				// Shows the head-shot badge for 2 seconds.
				ZombieHeadBool =true;
				delay1 =2;
				
			}
			#endregion
			
			#region breakableparts for zombies
			// Because && binds tighter than ||, a head-shot index of 1 enters this block even when
			// Zombie1 is already in animation 6. Only this block tests for animation 6; the
			// Zombie2 to Zombie9 blocks count every hit. A hit lowers DieChances. At zero or
			// below, the zombie gets animation 6 with delay 1000 and the mode's counter drops by
			// one; otherwise it plays animation 5 for 0.5 s.
			if (hit.collider.name == "Zombie1" && ((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo != 6 || HeadShoot == 1){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					// A kill counts as a head shot only when this shot hit the head; otherwise it
					// counts as a body kill.
					if(HeadShoot == 1)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie1").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				// Cleared so that the later blocks in this method do not match the same shot
				// again.
				HeadShoot = 0;
			}
			
			// Same hit, kill and count sequence as Zombie1, keyed to index 2 and the object named
			// Zombie2.
			if (hit.collider.name == "Zombie2" || HeadShoot == 2){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 2)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie2").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;}
			
			if (hit.collider.name == "Zombie3" || HeadShoot == 3){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 3)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie3").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
			}
			
			// Every GameObject.Find in these blocks searches the scene by name, so renaming a
			// zombie object in the scene breaks both its hit handling and its head-shot mapping.
			if (hit.collider.name == "Zombie4" || HeadShoot == 4){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 4)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie4").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
			}
			
			if (hit.collider.name == "Zombie5" || HeadShoot == 5){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 5)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie5").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
			}
			
			if (hit.collider.name == "Zombie6" || HeadShoot == 6){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 6)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie6").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
			}
			
			if (hit.collider.name == "Zombie7" || HeadShoot == 7){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 7)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie7").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
			}
			
			if (hit.collider.name == "Zombie8" || HeadShoot == 8){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 8)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie8").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
			}
			
			if (hit.collider.name == "Zombie9" || HeadShoot == 9){
				BloodParticle();
				((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).DieChances = ((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).DieChances - 1;
				if(((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).DieChances <= 0){
					((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).delay = 1000;
					((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(HeadShoot == 9)
						HeadShotCount = HeadShotCount + 1;
					else KillsCounter = KillsCounter + 1;
				}else{
					((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).delay = 0.5f;
					((ZombieMovement)GameObject.Find("Zombie9").GetComponent(typeof(ZombieMovement))).ZombieAnimationNo = 5;
				}
				HeadShoot = 0;
				}
			#endregion
			
			
			#region big zombies Point to Point effect
			// Each big zombie has its own component type, so the blocks repeat per name. Killing
			// the one whose LastBigZombie is set wins the level instead of adding a kill, and
			// delay is set to 1.
			if (hit.collider.name == "PowerfullZombie" ) { 
				BloodParticle();
				((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
				).GetComponent(typeof(PowerfullZombieMovement))).DieChances = ((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
				).GetComponent(typeof(PowerfullZombieMovement))).DieChances - 1;
				if(((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
				).GetComponent(typeof(PowerfullZombieMovement))).DieChances <= 0){
					((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
					).GetComponent(typeof(PowerfullZombieMovement))).delay = 1000;
					((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
					).GetComponent(typeof(PowerfullZombieMovement))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					if(((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
					).GetComponent(typeof(PowerfullZombieMovement))).LastBigZombie)
					GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;
					delay = 1;
				}else{
					((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
					).GetComponent(typeof(PowerfullZombieMovement))).delay = 0.5f;
					((PowerfullZombieMovement)GameObject.Find("PowerfullZombie"
					).GetComponent(typeof(PowerfullZombieMovement))).ZombieAnimationNo = 5;
				}
				
			}
			
			// Besides the shared sequence, the numbered big zombies also have PlayerKillDist set
			// to -40 on death, which the PowerfullZombie block above does not do.
			if (hit.collider.name == "PowerfullZombie1" ) {
				
				BloodParticle();
				((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).DieChances = ((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).DieChances - 1;
				if(((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).DieChances <= 0){
					((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).delay = 1000;
					((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).PlayerKillDist = -40;	
					if(((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).LastBigZombie)
						GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;	
					delay = 1;
				}else{
					((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).delay = 0.5f;
					((PowerfullZombieMovement1)GameObject.Find("PowerfullZombie1").GetComponent(typeof(PowerfullZombieMovement1))).ZombieAnimationNo = 5;
				}
				
			}
			
			if (hit.collider.name == "PowerfullZombie2") {
				
				
				BloodParticle();
				((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).DieChances = ((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).DieChances - 1;
				if(((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).DieChances <= 0){
					((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).delay = 1000;
					((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).PlayerKillDist = -40;	
					if(((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).LastBigZombie)
						GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;	
					delay = 1;
				}else{
					((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).delay = 0.5f;
					((PowerfullZombieMovement2)GameObject.Find("PowerfullZombie2").GetComponent(typeof(PowerfullZombieMovement2))).ZombieAnimationNo = 5;
				}
				
			}
			
			if (hit.collider.name == "PowerfullZombie3") {
				
				
				BloodParticle();
				((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).DieChances = ((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).DieChances - 1;
				if(((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).DieChances <= 0){
					((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).delay = 1000;
					((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).PlayerKillDist = -40;	
					if(((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).LastBigZombie)
						GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;
					delay = 1;
				}else{
					((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).delay = 0.5f;
					((PowerfullZombieMovement3)GameObject.Find("PowerfullZombie3").GetComponent(typeof(PowerfullZombieMovement3))).ZombieAnimationNo = 5;
				}
				
			}
			
			if (hit.collider.name == "PowerfullZombie4") {
				
				
				
				BloodParticle();
				((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).DieChances = ((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).DieChances - 1;
				if(((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).DieChances <= 0){
					((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).delay = 1000;
					((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).PlayerKillDist = -40;	
					if(((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).LastBigZombie)
						GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;
					delay = 1;
				}else{
					((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).delay = 0.5f;
					((PowerfullZombieMovement4)GameObject.Find("PowerfullZombie4").GetComponent(typeof(PowerfullZombieMovement4))).ZombieAnimationNo = 5;
				}
				
			}
			
			if (hit.collider.name == "PowerfullZombie5") {
				
				
				
				BloodParticle();
				((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).DieChances = ((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).DieChances - 1;
				if(((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).DieChances <= 0){
					((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).delay = 1000;
					((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).PlayerKillDist = -40;	
					if(((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).LastBigZombie)
						GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;
					delay = 1;
				}else{
					((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).delay = 0.5f;
					((PowerfullZombieMovement5)GameObject.Find("PowerfullZombie5").GetComponent(typeof(PowerfullZombieMovement5))).ZombieAnimationNo = 5;
				}
				
			}
			
			if (hit.collider.name == "PowerfullZombie6")  {
				
				
				
				BloodParticle();
				((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).DieChances = ((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).DieChances - 1;
				if(((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).DieChances <= 0){
					((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).delay = 1000;
					((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).ZombieAnimationNo = 6;
					if(Arcadeboolean)
						CountZombiesQuantityArcade = CountZombiesQuantityArcade - 1;
					else
					CountZombiesQuantity = CountZombiesQuantity - 1;
					((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).PlayerKillDist = -40;	
					if(((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).LastBigZombie)
						GameWinBool = true;
					else 
						KillsCounter = KillsCounter +1;
					delay = 1;
				}else{
					((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).delay = 0.5f;
					((PowerfullZombieMovement6)GameObject.Find("PowerfullZombie6").GetComponent(typeof(PowerfullZombieMovement6))).ZombieAnimationNo = 5;
				}
				
			}
			#endregion
		}

		
}
	
	/// <summary>
	/// Unity calls this once per GUI event, often more than once per frame. Each pass draws the HUD
	/// and panels and also tests every button and touch area. Inactive panels have zero-size rects,
	/// which keeps their buttons inert, and the order of the blocks decides which state changes
	/// within a single event see.
	/// </summary>
	public virtual void OnGUI ()
	{
		
		// Top bar strip, one 7.46th of the screen height, drawn first so the HUD sits on top of
		// it.
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height / 7.4625f), PlayModeTextures [0]);
		
		// Touch y has its origin at the bottom and GUI y at the top, so it is flipped. E.g. a
		// touch at y 700 on a 768 px screen becomes 68, inside the top bar where the pause button
		// is.
		int count = Input.touchCount;
		if (count > 0) {
			
			for (int i = 0; i < count; i++) {
				Touch touch = Input.GetTouch (i);
				Vector2 V = new Vector2 ();
				V.x = touch.position.x;
				V.y = Screen.height - touch.position.y;
				if (FireRect.Contains (V) && buttonDelay <= 0)
					TouchFire = true;
				
				if (GrenadeRect.Contains (V))
					TouchGrenade = true;
				
				// While the pause area is held, this accumulates deltaTime on every GUI event. It
				// resets to 0 when no finger is down, and at 150 a hidden label is drawn.
				if (PauseRect.Contains(V)) {
					TouchPause = true;
					MysteriousbuttonDelay = MysteriousbuttonDelay + Time.deltaTime;
				}
				
				if (ReloadRect.Contains(V))
					TouchReload = true;
				
				if (MadicationRect.Contains(V))
					TouchMadication = true;
				
			}
		}
		
		if (count == 0)
			MysteriousbuttonDelay = 0;
		// Draws the head-shot badge while its timer is positive, at the screen centre x and a
		// third of the way down.
		if (ZombieHeadBool)
			if (delay1 > 0) {
				
				HeadShootRect = new Rect (Screen.width / 2, Screen.height / 2.985f, HeadShootRectW, HeadShootRectH);
				GUI.DrawTexture (HeadShootRect, HeadShootTexture);
				
				if (delay1 <= 0) {
					HeadShootRectW = Screen.width / 1.970f;
					HeadShootRectH = Screen.height / 2.4272728f;
					ZombieHeadBool = false;
				
				}
				}
		
		// The pause buttons get real rects only while paused. Before the first pause they hold
		// default zero rects, and after resume or home they are set back to zero, so the
		// RepeatButtons below do nothing outside the pause menu.
		if (PauseBool == true) {
			
			
			
			ResumeRect = new Rect (Screen.width / 2.4836f, Screen.height / 2.595652f, Screen.width / 4.55333f, Screen.height / 7.4625f);
			HomeRect = new Rect (Screen.width / 2.4836f, Screen.height / 1.8090909f, Screen.width / 4.55333f, Screen.height / 7.4625f); 
			SoundRect = new Rect (Screen.width / 2.4836f, Screen.height / 1.3883729f, Screen.width / 11.383333f, Screen.height / 7.4625f); 
			MusicRect = new Rect (Screen.width / 1.8712327f, Screen.height / 1.3883729f, Screen.width / 11.383333f, Screen.height / 7.4625f);
			
			GUI.DrawTexture (ResumeMainRect, PauseAllTextures [1]);
			GUI.DrawTexture (ResumeRect, PauseAllTextures [2]);
			GUI.DrawTexture (HomeRect, PauseAllTextures [4]);
			
			
			if (SoundBool) 
				GUI.DrawTexture (SoundRect, PauseAllTextures [6]);
			else 
				GUI.DrawTexture (SoundRect, PauseAllTextures [7]);
			
			if (MusicBool) 
				GUI.DrawTexture (MusicRect, PauseAllTextures [8]);
			else 
				GUI.DrawTexture (MusicRect, PauseAllTextures [9]);
			
			
		}
		
		// RepeatButton returns true while held. Resume restarts the clock, restores the HUD, sends
		// the zombies back to walking or attacking, and saves resources.
		if (GUI.RepeatButton (ResumeRect, string.Empty, string.Empty)) {
			audio.PlayOneShot(Sounds[3],0.5f);
			GameTimeStopBool = true;
			ResumeRect = new Rect (0, 0, 0, 0);
			HomeRect = new Rect (0, 0, 0, 0);
			SoundRect = new Rect (0, 0, 0, 0);
			MusicRect = new Rect (0, 0, 0, 0);
			
			GUIShow();
			StartBigZombies();
			
			PauseBool = false;
			GUI.DrawTexture (ResumeRect, PauseAllTextures [3]);
			SaveRecords ();	
		}
		
		// Home clears every mode start flag, saves, and loads scene 0, the first scene in the
		// build order.
		if (GUI.RepeatButton (HomeRect, string.Empty, string.Empty)) {
			
			Debug.Log("Pause home here");
			AdmobVNTIS_InterstitialObject.showInterstitial();			
			AdmobVNTIS._showBanner();
			// Random.Range with ints excludes the maximum, so this gives 2 or 3.
			RandomRoll = UnityEngine.Random.Range(2, 4);
			
			audio.PlayOneShot(Sounds[3],0.5f);
			GUI.DrawTexture (HomeRect, PauseAllTextures [5]);
			ResumeRect = new Rect (0, 0, 0, 0);
			HomeRect = new Rect (0, 0, 0, 0);
			SoundRect = new Rect (0, 0, 0, 0);
			MusicRect = new Rect (0, 0, 0, 0);
			MainMenue.MainMenueBool = true;
			Survival.SurvivalStart = false;
			Survival.SurvivalStart1 = false;
			Survival.RescueStart = false;
			Survival.ArcadeStart = false;
			SaveRecords ();
			
			Application.LoadLevel (0);
			
			
		}
		
		// Changes only this object's AudioSource volume; other sources keep theirs.
		if (GUI.Button (SoundRect, string.Empty, string.Empty)) {
			
			SoundBool = !SoundBool;
			if(SoundBool)
				audio.volume = 1;
			else
				audio.volume = 0;
			
		}
		
		
		
		
		// Only flips the flag that picks the music icon; nothing else here reads it.
		if (GUI.Button (MusicRect, string.Empty, string.Empty)) {
			
			MusicBool = !MusicBool;

		}
		
		// Shown only after the pause area has been held long enough for the per-event accumulator
		// to reach 150.
		if (MysteriousbuttonDelay >= 150) 
			GUI.Label (new Rect (Screen.width / 6.83f, Screen.height / 7.4625f, Screen.width / 13.66f, Screen.height / 19.9f), "Game Developed By Sam Sample.\n\nA Mysterious Programmer.Cell No +00-0000000000.Example", Mysterious);
		
		
		// The reload label rises 1 px per GUI call and resets once it passes the limit. On a 768
		// px screen it goes from ≈ 386 to ≈ 232, about 154 calls.
		if (ReloadMoneyBool) {
			
			GUI.Label (new Rect (Screen.width / 1.187826f, ReloadMoney_yaxis, Screen.width / 27.32f, Screen.height / 11.94f), ReloadMoneyString, ReloadMoney);
			
			ReloadMoney_yaxis -= 1;
			
			if (ReloadMoney_yaxis <= Screen.height / 3.31666f) {
				ReloadMoneyBool = false;
				ReloadMoney_yaxis = Screen.height / 1.990f;
			}
		}
		
		// The medication label moves downward, from height / 5.97 (≈ 129 on 768) to height / 2.388
		// (≈ 322), then resets.
		if (MadicationMoneyBool) {
			
			GUI.Label (new Rect (Screen.width / 1.2418f, MadicationMoney_yaxis, Screen.width / 22.7666f, Screen.height / 9.95f), MadicationMoneyString, MadicationMoney);
			
			MadicationMoney_yaxis += 1;
			
			if (MadicationMoney_yaxis >= Screen.height / 2.388f) {
				MadicationMoneyBool = false;
				MadicationMoney_yaxis = Screen.height / 5.97f;
			}
		}
		
		// The grenade label rises from ≈ 579 to ≈ 425 on a 768 px screen, then resets to its
		// start.
		if(GrenadeMoneyBool){
			
			GUI.Label (new Rect(Screen.width/1.4378f, GrenadeMoney_yaxis, Screen.width/22.7666f, Screen.height/9.95f), GrenadeMoneyString, GrenadeMoney);	
			
			GrenadeMoney_yaxis -= 1;
			
			if(GrenadeMoney_yaxis <= Screen.height/1.809f)
			{
				GrenadeMoneyBool =false;
				GrenadeMoney_yaxis = Screen.height/1.3266f;
			}
		}
		// Hiding the crosshair is done by drawing it into a zero-size rect.
		if (PauseBool || ! GUIHideBool)
			GUI.DrawTexture (new Rect (0, 0, 0, 0), targetPointer);
		else
			GUI.DrawTexture (new Rect (Screen.width / 3, Screen.height / 2, Screen.width / 22.766666f, Screen.height / 14.214285f), targetPointer);
		
		//zombie kill counter
		if(CountZombiesQuantity <= 0)
			CountZombiesQuantity = 0;
		
		// Kills can push the counters below zero, so they are clamped here before display.
		if(CountZombiesQuantityArcade <= 0)
			CountZombiesQuantityArcade = 0;
		
		
		// Survival shows remaining over total; Arcade draws its two labels in reversed positions,
		// so it reads total, then slash and remaining.
		if(Survivalboolean){
		GUI.DrawTexture(ZombieKillRect2, ZombieKillTexture);
		GUI.Label(ZombieKillCounterRect, string.Empty + CountZombiesQuantity, ZombieKillCounterSize);
		GUI.Label(ZombieKillRect, "/" + TotalStageZombies, ZombieKillSize);}
		
		if(Arcadeboolean){
		GUI.DrawTexture(ZombieKillRect2, ZombieKillTexture);
		GUI.Label(ZombieKillCounterRect, string.Empty + CountZombiesQuantityArcade, ZombieKillCounterSize);
		GUI.Label(ZombieKillRect, TotalStageZombies + " /", ZombieKillSize);}
		
		//GUI Ingame parameters
		GUI.DrawTexture (HealthRect, PlayModeTextures[1]);
		// The timer texture sits behind the clock string that Update formats.
		GUI.DrawTexture (TimeRect, PlayModeTextures[3]);
		GUI.Label (TimeRect1, GameTimeString, TimeSize);
		
		GUI.DrawTexture (BulletsRect, PlayModeTextures[4]);
		// Shown as "magazine/reserve", e.g. "25/75".
		GUI.Label (UsedBulletsRect, UsedBulletsCounter + string.Empty, UsedBullets);
		GUI.Label (BulletsRect1, "/" + AwailableBullets, BulletSize);
		
		GUI.DrawTexture (MadicationRect, PlayModeTextures[5]);
		GUI.Label (MadicationCounterRect, "x" + MadicationCounter, MadicationCounterSize);
		
		GUI.DrawTexture (PauseRect, PlayModeTextures[7]);
		
		// The normal reload texture is drawn only when the button is not blinking; the blink block
		// below draws it otherwise.
		if (ReloadButtonResize == false)
			GUI.DrawTexture (ReloadRect, PlayModeTextures[9]);
		
		GUI.DrawTexture (FireRect, PlayModeTextures[13]);
		
		GUI.DrawTexture (GrenadeRect, PlayModeTextures[11]);
		
		// Bar width is the health value itself, so a medication that restores full health restores
		// the full bar width.
		GUI.DrawTexture (new Rect (Screen.width / 7.9418f, Screen.height / 12.9782f, health, Screen.height / 29.85f), HealthTexture, ScaleMode.ScaleAndCrop, true);
		GUI.Label (GrenadeCounterRect, "x" + GrenadeCounter, GrenadeCounterSize);
		
		
		
		// Blink cycle: the pressed texture in [1.5, 2], the normal one in [1, 1.5), then a reset
		// to 2 once the timer falls below 1.
		if (ReloadButtonResize) {
			if (ReloadDelay >= 1.5f && ReloadDelay <= 2f) {
				GUI.DrawTexture (ReloadRect, PlayModeTextures[10]);
			}
			if (ReloadDelay >= 1f && ReloadDelay < 1.5f) {
				GUI.DrawTexture (ReloadRect, PlayModeTextures[9]);
			}
			if (ReloadDelay < 1) {
				ReloadDelay = 2;
				
			}
		}
		
		
		// Runs on every GUI event while won. The guards inside keep the interstitial and the stage
		// increment to once per win.
		if (GameWinBool) {
			
			if (AllowAdd1) {
				Debug.Log("level complete ads here");
				AdmobVNTIS_InterstitialObject.showInterstitial();
				AllowAdd1 = false;
			}
			
			// The stage number advances only while Survival.CheckStage is set and that mode's
			// start flag is on; SaveRecords then writes it to PlayerPrefs.
			if (StoreNextStageNo) {
				if (Survival.CheckStage && Survival.SurvivalStart1) {
					NextCountPlayMode += 1;
				}
				
				if (Survival.CheckStage && Survival.RescueStart) {
					RescueNextCountPlayMode += 1;
				}
				
				if (Survival.CheckStage && Survival.ArcadeStart) {
					ArcadeNextCountPlayMode += 1;
				}
				
				SaveRecords ();
				
				StoreNextStageNo = false;
			}
			
			// Stops the clock, drops any big-zombie panel, hides the HUD, and through StopGame
			// blocks further shots.
			GameTimeStopBool = false;
			
			BigZombieBool = false;
			
			GameWinRect = new Rect (Screen.width / 3.902857f, Screen.height / 5.97f, Screen.width / 1.951428f, Screen.height / 1.4925f); 
			GUI.DrawTexture (GameWinRect, GameWinTexture);
			GUIHide();
			
			
			CompleteHomeRect = new Rect (Screen.width / 3.415f, Screen.height / 1.194f, Screen.width / 5.253846f, Screen.height / 9.95f); 
			CompleteNextRect = new Rect (Screen.width / 1.923943f, Screen.height / 1.194f, Screen.width / 5.253846f, Screen.height / 9.95f); 
			HeadShotRect = new Rect (Screen.width / 1.6070588f, Screen.height / 1.8952f, Screen.width / 6.83f, Screen.height / 11.94f); 
			
			GUI.Label (HeadShotRect, string.Empty + HeadShotCount, HeadShotSize);
			
			GUI.DrawTexture (CompleteHomeRect, FailTextures [0]);
			GUI.DrawTexture (CompleteNextRect, FailTextures [4]);
			
			KillsCounterRect = new Rect (Screen.width / 1.6070588f, Screen.height / 2.5956f, Screen.width / 6.83f, Screen.height / 11.94f); 
			RewardRect = new Rect (Screen.width / 1.6070588f, Screen.height / 1.4813f, Screen.width / 6.83f, Screen.height / 11.94f); 
			// The kill total combines body kills and head-shot kills.
			GUI.Label (KillsCounterRect, string.Empty + (KillsCounter + HeadShotCount), KillsCounterSize);
			
			GUI.Label (RewardRect, "$ " + Reward, RewardSize);
			
			
			GUIHide();
			StopGame ();
			
			
			SaveRecords();
			
		}
		
		if (GUI.Button (GameWinRect, string.Empty, string.Empty)) {
		}
		
		// Needs buttonDelay at or below zero, so a held press fires once and then waits 0.5 s. It
		// banks the reward, clears the mode flags, sets the Survival next-stage counters back to
		// 1, saves, and loads scene 0.
		if (GUI.RepeatButton (CompleteHomeRect, string.Empty, string.Empty) && buttonDelay <= 0) {
			Debug.Log("Mission complete home ads here");
			AdmobVNTIS_InterstitialObject.showInterstitial();
			AdmobVNTIS._showBanner();
			
			GUI.DrawTexture (CompleteHomeRect, FailTextures [1]);
			CompleteHomeRect = new Rect (0, 0, 0, 0);
			
			CompleteNextRect = new Rect (0, 0, 0, 0);
			
			GameWinRect = new Rect (0, 0, 0, 0);
			
			buttonDelay = 0.5f;
			
			TotalReward += Reward; 
			
			MainMenue.MainMenueBool = true;
			Survival.SurvivalStart = false;
			Survival.SurvivalStart1 = false;
			Survival.RescueStart = false;
			Survival.ArcadeStart = false;
			
			if (Survival.SurvivalStart1) 
				PlayerPrefs.SetInt ("MissionCompleteNo", NextCountPlayMode);
			
			if (Survival.RescueStart) 
				PlayerPrefs.SetInt ("RescueMissionCompleteNo", RescueNextCountPlayMode);
			
			if (Survival.ArcadeStart) 
				PlayerPrefs.SetInt ("ArcadeMissionCompleteNo", ArcadeNextCountPlayMode);
			
			
			Survival.NextCount = 1;
			Survival.NextCountRescue = 1;
			Survival.NextCountArcade = 1;
			
			SaveRecords();
			
			Application.LoadLevel (0);
			
			
		}
		
		// Next banks the reward, hands the advanced stage numbers to Survival's static counters,
		// marks NextStage in PlayerPrefs, and loads scene 0 with SurvivalStart set, so scene 0 can
		// go on to the next stage.
		if (GUI.RepeatButton (CompleteNextRect, string.Empty, string.Empty) && buttonDelay <= 0) {
			AdmobVNTIS._hideBanner();
			Debug.Log("banner hide here");
			GUI.DrawTexture (CompleteNextRect, FailTextures [5]);
			CompleteHomeRect = new Rect (0, 0, 0, 0);
			
			CompleteNextRect = new Rect (0, 0, 0, 0);
			
			GameWinRect = new Rect (0, 0, 0, 0);
			
			buttonDelay = 0.5f;
			
			if (Survival.SurvivalStart1) 
				PlayerPrefs.SetInt ("MissionCompleteNo", NextCountPlayMode);
			
			if (Survival.RescueStart) 
				PlayerPrefs.SetInt ("RescueMissionCompleteNo", RescueNextCountPlayMode);
			
			if (Survival.ArcadeStart) 
				PlayerPrefs.SetInt ("ArcadeMissionCompleteNo", ArcadeNextCountPlayMode);
			
			TotalReward += Reward;
			
			
			MainMenue.MainMenueBool = false;
			Survival.SurvivalStart = true;
			
			if (Survival.SurvivalStart1) 
				Survival.NextCount = NextCountPlayMode;
			
			if (Survival.RescueStart) 
				Survival.NextCountRescue = RescueNextCountPlayMode;
			
			if (Survival.ArcadeStart) 
				Survival.NextCountArcade = ArcadeNextCountPlayMode;
					
			
			SaveRecords();
			
			PlayerPrefs.SetInt ("NextStage", 1);
			
			
			
			
			Application.LoadLevel (0);
		}
		
		// Runs on every event once health is at or below zero. It draws the fail panel with a $0
		// reward, stops the clock and gameplay, and requests the interstitial once.
		if (health <= 0) {
			
			if (AllowAdd) {
				Debug.Log("gameOver ads her");	
				AdmobVNTIS_InterstitialObject.showInterstitial();
				AllowAdd = false;
			}
			
			BigZombieBool = false;
			
			GUI.DrawTexture (GameOverRect, GameOverTexture);
			GameTimeStopBool = false;
			GameOverRect = new Rect (Screen.width / 3.902857f, Screen.height / 5.97f, Screen.width / 1.951428f, Screen.height / 1.4925f); 
			
			FailHomeRect = new Rect (Screen.width / 3.415f, Screen.height / 1.194f, Screen.width / 5.253846f, Screen.height / 9.95f); 
			FailReplayRect = new Rect (Screen.width / 1.923943f, Screen.height / 1.194f, Screen.width / 5.253846f, Screen.height / 9.95f); 
			HeadShotRect = new Rect (Screen.width / 1.6070588f, Screen.height / 1.8952f, Screen.width / 6.83f, Screen.height / 11.94f); 
			
			GUI.Label (HeadShotRect, string.Empty + HeadShotCount, HeadShotSize);
			
			GUI.DrawTexture (FailHomeRect, FailTextures [0]);
			GUI.DrawTexture (FailReplayRect, FailTextures [2]);
			
			KillsCounterRect = new Rect (Screen.width / 1.6070588f, Screen.height / 2.5956f, Screen.width / 6.83f, Screen.height / 11.94f); 
			RewardRect = new Rect (Screen.width / 1.6070588f, Screen.height / 1.4813f, Screen.width / 6.83f, Screen.height / 11.94f); 
			
			GUI.Label (KillsCounterRect, string.Empty + (KillsCounter + HeadShotCount), KillsCounterSize);
			
			GUI.Label (RewardRect, "$ " + 0, RewardSize);
			
			GUIHide();
			StopGame ();
		}
		
		
		// Needs an expired buttonDelay, then sets a 1-second cooldown. It stores 1 under the
		// "hell" key, clears the mode flags, saves and loads scene 0.
		if (GUI.RepeatButton (FailHomeRect, string.Empty, string.Empty) && buttonDelay <= 0) {
			Debug.Log("mission failed home here");

			AdmobVNTIS_InterstitialObject.showInterstitial();			
			AdmobVNTIS._showBanner();
			
			PlayerPrefs.SetInt ("hell", 1);
			buttonDelay = 1.0f;
			
			GUI.DrawTexture (FailHomeRect, FailTextures [1]);
			
			GameOverRect = new Rect (0, 0, 0, 0);
			FailHomeRect = new Rect (0, 0, 0, 0);
			FailReplayRect = new Rect (0, 0, 0, 0);
			
			MainMenue.MainMenueBool = true;
			Survival.SurvivalStart = false;
			Survival.SurvivalStart1 = false;
			Survival.RescueStart = false;
			Survival.ArcadeStart = false;
			
			
						SaveRecords();
			
			Application.LoadLevel (0);
		}	
		
		// Replay saves resources and reloads the current scene.
		if (GUI.RepeatButton (FailReplayRect, string.Empty, string.Empty) && buttonDelay <= 0) {
			Debug.Log("banner hide here");
			AdmobVNTIS._hideBanner();
						buttonDelay = 1.0f;
			
			GUI.DrawTexture (FailReplayRect, FailTextures [3]);
			GameOverRect = new Rect (0, 0, 0, 0);
			FailHomeRect = new Rect (0, 0, 0, 0);
			FailReplayRect = new Rect (0, 0, 0, 0);
			
			SaveRecords();
			
			Application.LoadLevel (Application.loadedLevel);
			FailFunc ();
			
		}
		
		// While the big-zombie panel is up, the clock is held and the HUD hidden; the label shows
		// BigZombieDieChances.
		if (BigZombieBool) { 
			GameTimeStopBool = false;
			BigZombieRect = new Rect (Screen.width / 4.5533f, Screen.height / 5.97f, Screen.width / 1.7075f, Screen.height / 1.4925f); 
			
			GUI.DrawTexture (BigZombieRect, BigZombieTexture);
			BigZombieDieChancesRect = new Rect (Screen.width / 1.845645f, Screen.height / 2.2961538f, Screen.width / 6.83f, Screen.height / 2.985f); 
			
			GUI.Label (BigZombieDieChancesRect, string.Empty + BigZombieDieChances, BigZombieDieChancesSize);
			GUIHide();
			
		} 
		
		// Raised once in Survival, the first time the remaining count reaches zero.
		if (BigBool && CountZombiesQuantity <= 0 && Survivalboolean) {
			BigZombieBool = true;
			BigBool = false;
		} 
		
		
		
		// Forces every small zombie into animation 6 while the big-zombie panel is shown.
		if (BigZombieBool) {
			
			GameObject[] ObjectsWithTag5 = GameObject.FindGameObjectsWithTag ("Zombie");
			
			for (int i =0; i<ObjectsWithTag5.Length; i++)
				((ZombieMovement)ObjectsWithTag5 [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationNo = 6;
		}
		
		// Any small zombie whose DieChances has reached zero is put in animation 6 on every GUI
		// event, whichever code lowered it.
		GameObject[] ObjectsWithTag = GameObject.FindGameObjectsWithTag ("Zombie");
		
		for (int i =0; i<ObjectsWithTag.Length; i++)
			if (((ZombieMovement)ObjectsWithTag [i
			].GetComponent (typeof(ZombieMovement))).DieChances <= 0) 
				((ZombieMovement)ObjectsWithTag [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationNo = 6;
		
		
		
		
		// Same for big zombies, matched by name because each has its own component type.
		GameObject[] ObjectsWithTagBigZombie = GameObject.FindGameObjectsWithTag ("BigZombie");
		
		for (int i =0; i<ObjectsWithTagBigZombie.Length; i++) {
			
			
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie") { 
				if (((PowerfullZombieMovement)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement))).DieChances <= 0)
					((PowerfullZombieMovement)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement))).ZombieAnimationNo = 6;	
			}
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie1") { 
				if (((PowerfullZombieMovement1)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement1))).DieChances <= 0)
					((PowerfullZombieMovement1)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement1))).ZombieAnimationNo = 6;	
			}
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie2") {
				if (((PowerfullZombieMovement2)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement2))).DieChances <= 0)
					((PowerfullZombieMovement2)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement2))).ZombieAnimationNo = 6;
			}
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie3") { 
				if (((PowerfullZombieMovement3)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement3))).DieChances <= 0)
					((PowerfullZombieMovement3)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement3))).ZombieAnimationNo = 6;	
			}
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie4") {
				if (((PowerfullZombieMovement4)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement4))).DieChances <= 0)
					((PowerfullZombieMovement4)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement4))).ZombieAnimationNo = 6;
			}
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie5") { 
				if (((PowerfullZombieMovement5)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement5))).DieChances <= 0)
					((PowerfullZombieMovement5)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement5))).ZombieAnimationNo = 6;	
			}
			
			if (ObjectsWithTagBigZombie [i].name == "PowerfullZombie6") {
				if (((PowerfullZombieMovement6)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement6))).DieChances <= 0)
					((PowerfullZombieMovement6)ObjectsWithTagBigZombie [i].GetComponent (typeof(PowerfullZombieMovement6))).ZombieAnimationNo = 6;
			}
		}
		
		
		// Dismissing the panel restarts the clock, sets ActivePowerfullZombiesBool on the
		// ZombieActive component of "Activecharacter", re-enables gameplay and the HUD, and zeroes
		// the panel rect.
		if (GUI.Button (BigZombieRect, string.Empty, string.Empty) && BigZombieBool && CountZombiesQuantity <= 0 && Survivalboolean) {
			GameTimeStopBool = true;
			BigZombieBool = false;
			((ZombieActive)GameObject.Find("Activecharacter").GetComponent(typeof(ZombieActive))).ActivePowerfullZombiesBool =true;
			GamePlayAllow = true;
			BigZombieRect = new Rect (0, 0, 0, 0);
			GUIHideBool  = true;
			GUIShow ();
		} 
		
		// A reload acts only on an empty magazine. Each branch re-tests UsedBulletsCounter == 0,
		// so once one branch refills the magazine the others are skipped. E.g. 0 in the magazine
		// and 100 in reserve gives 25/75. With an empty reserve, 40 money buys 25 rounds, and with
		// less than 40 only "No Credit" floats up.
		if ((GUI.RepeatButton (ReloadRect, string.Empty, string.Empty) && GUIHideBool== true)||(TouchReload && GUIHideBool)) {
			TouchFire = false;
			GUI.DrawTexture (ReloadRect, PlayModeTextures[10]);
			
			if (UsedBulletsCounter == 0) {
				
				if (UsedBulletsCounter == 0 && AwailableBullets != 0) {
					ReloadButtonResize = false;
					UsedBulletsCounter += 25;
					AwailableBullets -= 25;
					
					((PlayerAnimations)GameObject.Find ("Player"
					).GetComponent (typeof(PlayerAnimations))).GunReloadBool = true;
					audio.PlayOneShot(Sounds[2],1);
				}
				
				if (UsedBulletsCounter == 0 && AwailableBullets == 0 && TotalReward >= 40) {
					ReloadButtonResize = false;
					ReloadMoneyString = "$40";
					ReloadMoneyBool = true;					
					AwailableBullets += 25;
					AwailableBullets -= 25;
					UsedBulletsCounter += 25;
					TotalReward -= 40;
					((PlayerAnimations)GameObject.Find ("Player"
					).GetComponent (typeof(PlayerAnimations))).GunReloadBool = true;
					audio.PlayOneShot(Sounds[2],1);
				}
				
				if (UsedBulletsCounter == 0 && AwailableBullets == 0 && TotalReward < 40) {
					ReloadMoneyString = "No Credit";
					ReloadMoneyBool = true;
					audio.PlayOneShot(Sounds[3],1);
					
				}
				
				
				
			}
			
			// Pressing reload with rounds still in the magazine only plays a click.
			if(UsedBulletsCounter !=0)
				audio.PlayOneShot(Sounds[3],0.5f);
			SaveRecords ();
			TouchReload=false;
		}
		
		// Acts only below full health. Worked trace: counter 0, money 120 and health below full
		// buys one charge (money 70) and sets a 1 s cooldown; the next press after that cooldown
		// uses it and sets health to full.
		if ((GUI.RepeatButton (MadicationRect, string.Empty, string.Empty) && GUIHideBool) || (TouchMadication && GUIHideBool)) {
			GUI.DrawTexture (MadicationRect, PlayModeTextures[6]);
			audio.PlayOneShot(Sounds[3],0.5f);
			if (health < Screen.width / 6.599034f) {
				if (MadicationCounter >= 1 && buttonDelay <= 0) {
					
					MadicationCounter -= 1;
					health = Screen.width / 6.599034f;
					
				}			
				
				if (MadicationCounter == 0 && TotalReward >= 50 && health < Screen.width / 6.599034f) {
					buttonDelay = 1;
					MadicationMoneyString = "$50";
					MadicationMoneyBool = true;
					TotalReward -= 50;
					MadicationCounter += 1;
				}
				
				if (MadicationCounter == 0 && TotalReward < 50 && health < Screen.width / 6.599034f) {
					
					MadicationMoneyString = "No Credit";
					MadicationMoneyBool = true;
				}
			}
			TouchMadication = false;
		}
		
		if ((GUI.RepeatButton (GrenadeRect, string.Empty, string.Empty) && GUIHideBool)|| (TouchGrenade && GUIHideBool)) {
			GUI.DrawTexture (GrenadeRect, PlayModeTextures[12]);
			audio.PlayOneShot(Sounds[3],0.5f);		
			// Spawns the grenade 1 unit right and up from the camera and pushes it along the
			// camera's forward vector rotated by anglee, scaled by force.
			if ( buttonDelay <= 0 && GrenadeCounter >= 1 ) {
				GrenadeCounter -= 1;
				
				GameObject Spwan = (GameObject)Instantiate (Grenade,
				transform.position + new Vector3 (1, 1, 0),
				Quaternion.identity);
				
				
				Vector3 Dir = new Vector3 ();
				if (Survivalboolean) anglee = new Vector3 (6, 350, 319);if (Rescueboolean) anglee = new Vector3 (60, 350, 9);
				Dir = Quaternion.Euler (anglee) * transform.forward;
				Spwan.rigidbody.AddForce (Dir * force);
				
				
				// One throw arms the timers: a 1 s button cooldown, the explosion sound in about 2
				// s, and the zombie collider window through Bomb and BombDelay.
				buttonDelay = 1;
				BombExplosionDelay = 4;
				Bomb = true;
				BombDelay = 2;
				
			} 
			
			// With no grenades, an expired cooldown and at least 50 money, a press buys one
			// grenade instead of throwing.
			if (GrenadeCounter == 0 && TotalReward >= 50 && buttonDelay <= 0) {
				buttonDelay = 0.5f;
				TotalReward -= 50;
				GrenadeMoneyString = "$ 50";
				GrenadeCounter += 1;
				GrenadeMoneyBool = true;
			}
			
			if (GrenadeCounter == 0 && TotalReward < 50 && buttonDelay <= 0) {
				GrenadeMoneyString ="No Credit";
				GrenadeMoneyBool = true;
			}
			TouchGrenade=false;
		}
		
		// This 0.1 s window can cover several GUI events, so the sound may start more than once.
		// The pitch is left at 0.5 for later sounds from this source.
		if (BombExplosionDelay > 1.9f && BombExplosionDelay < 2)
		{
			audio.pitch = 0.5f;
			audio.PlayOneShot (Sounds [4], 0.6f);
			
		}
		// Makes zombie colliders solid right after a throw. Bomb is cleared at once, so this runs
		// once per throw.
		if (Bomb && BombDelay > 0 && BombDelay <= 2)
		{
			//zombie are not collide the public variable of Bomb if it is true call the trigger collider to false
			GameObject[] ObjectsWithTagBomb = GameObject.FindGameObjectsWithTag ("Zombie");
			
			for (int i = 0; i < ObjectsWithTagBomb.Length; i++)
				ObjectsWithTagBomb [i].gameObject.collider.isTrigger = false;
			
			GameObject[] ObjectsWithTagZombiesBig = GameObject.FindGameObjectsWithTag ("BigZombie");
			
			for (int i = 0; i < ObjectsWithTagZombiesBig.Length; i++)
				ObjectsWithTagZombiesBig [i].gameObject.collider.isTrigger = false;
			
			Bomb = false;
		}
		// Runs on every event while BombDelay is between -2 and -1, about 3 to 4 seconds after the
		// throw.
		if (!Bomb && BombDelay >= - 2 && BombDelay <= - 1)
		{
			//zombie are  collide the public variable of Bomb if it is false call the trigger collider to true
			GameObject[] ObjectsWithTag1 = GameObject.FindGameObjectsWithTag ("Zombie");
			
			for (int i = 0; i < ObjectsWithTag1.Length; i++)
				ObjectsWithTag1 [i].gameObject.collider.isTrigger = true;
			
			GameObject[] ObjectsWithTagZombiesBig1 = GameObject.FindGameObjectsWithTag ("BigZombie");
			
			for (int i = 0; i < ObjectsWithTagZombiesBig1.Length; i++)
				ObjectsWithTagZombiesBig1 [i].gameObject.collider.isTrigger = true;
		}
		
		// Same effect as the Escape path in Update, without the interstitial.
		if ((GUI.RepeatButton (PauseRect, string.Empty, string.Empty) && GUIHideBool) || (TouchPause && GUIHideBool)){
			Debug.Log("pause ads here");
			RandomRoll = UnityEngine.Random.Range(2,4);	
			
			audio.PlayOneShot(Sounds[3],0.5f);
			GameTimeStopBool = false;
			
			
			GUI.DrawTexture (PauseRect, PlayModeTextures[8]);
			StopBigZombies();
			BonusBool = false;
			PauseBool = true;
			
			GUIHide();
			
			TouchPause = false;
		}
		
		// A shot needs rounds, an expired cooldown and GamePlayAllow. The 0.3 s cooldown caps the
		// rate at about 3.3 shots per second. The last round starts the reload blink, and later
		// presses with an empty magazine play the empty sound every 0.3 s.
		if ((GUI.RepeatButton (FireRect, string.Empty, string.Empty) && GUIHideBool) || (TouchFire && GUIHideBool)){	
			GUI.DrawTexture (FireRect, PlayModeTextures[14]);
			
			if (UsedBulletsCounter >= 1) {
				
				if (buttonDelay <= 0 && GamePlayAllow) {
					audio.PlayOneShot(Sounds[1],1);
					FireSplash.SetActive(true);
					Reference.PlayerAnimationsObject.PlayerFireAnimation = true;
					PlayerFire ();
					UsedBulletsCounter -= 1;
					buttonDelay = 0.3f;
					TouchFire = false;
				}
				
				if (UsedBulletsCounter <= 0) {
					ReloadButtonResize = true;
					ReloadDelay = 2;
					buttonDelay = 0.1f;
				}
				
			}
			
			if (UsedBulletsCounter <= 0 && buttonDelay <= 0) {
				audio.PlayOneShot(Sounds[6],1);
				buttonDelay = 0.3f;
				TouchFire = false;}
		}
		
		// Two full-screen flashes of the kill texture as the shared delay counts down through 5 to
		// 2.
		if (PlayKillAnimation) {
			if (delay >= 4.3f && delay < 5) {
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), PlayerKillTexture);
			}  
			
			if (delay >= 3 && delay < 4) {
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), PlayerKillTexture);
			}
			
			if (delay < 2)
				PlayKillAnimation = false;
		}
		
		// When money is below 40 and every resource is used up, Bonus sets money to 90. Since 90
		// >= 40, the condition fails on the next event, so it fires once per time the player is
		// broke.
		if (TotalReward < 40 && GrenadeCounter <= 0 && MadicationCounter <= 0 && AwailableBullets <= 0&& UsedBulletsCounter <= 0)
			Bonus ();
		

		
		// Arcade variant that ignores grenades and medication, since Arcade hides both.
		if (TotalReward < 40 && AwailableBullets <=0 && UsedBulletsCounter <=0 && Arcadeboolean)
			Bonus ();
		
		// Floats "$90 Bonus" upward from half the screen height to height / 4.975 (≈ 154 on 768),
		// then resets.
		if(BonusBool){
			GUI.Label (new Rect(Screen.width/1.366f, Bonusy_yaxis, Screen.width/22.76666f, Screen.height/9.95f), "$90 Bonus", BonusSize);	
			Bonusy_yaxis -= 1;
			if(Bonusy_yaxis <= Screen.height / 4.975f)
			{
				BonusBool =false;
				Bonusy_yaxis = Screen.height / 1.990f;
			}
		}
		
	}
	
	/// <summary>
	/// Called on every event while a win or fail panel is up; GamePlayAllow false blocks PlayerFire
	/// in the fire handler.
	/// </summary>
	public virtual void StopGame ()
	{
		GamePlayAllow = false;
		BonusBool = false;
	}
	
	/// <summary>
	/// Turns off the HUD buttons and the crosshair, and cancels the bonus label.
	/// </summary>
	public virtual void GUIHide ()
	{
		GUIHideBool = false;
		
		BonusBool = false;
	}
	
	/// <summary>
	/// Only re-enables the HUD; callers restart the clock and zombies themselves.
	/// </summary>
	public virtual void GUIShow ()
	{
		GUIHideBool = true;
	}
	//GUIHide and Show
	
	public virtual void Bonus ()
	{
		// The balance is replaced with 90, not added to, and saved at once.
		TotalReward = 90;
		BonusBool = true;
		SaveRecords();
	}
	
	/// <summary>
	/// Writes the active mode's stage number and five resource values to PlayerPrefs. It is called
	/// after nearly every purchase, reload and panel action, so a scene reload sees the latest
	/// values.
	/// </summary>
	public virtual void SaveRecords ()
	{
		if (Survival.SurvivalStart1) 
			PlayerPrefs.SetInt ("MissionCompleteNo", NextCountPlayMode);
		
		if (Survival.RescueStart) 
			PlayerPrefs.SetInt ("RescueMissionCompleteNo", RescueNextCountPlayMode);
		
		if (Survival.ArcadeStart) 
			PlayerPrefs.SetInt ("ArcadeMissionCompleteNo", ArcadeNextCountPlayMode);
		
		PlayerPrefs.SetInt ("TR1", TotalReward);
		PlayerPrefs.SetInt ("AB", AwailableBullets);
		PlayerPrefs.SetInt ("UB", UsedBulletsCounter);
		PlayerPrefs.SetInt ("MC1", MadicationCounter);
		PlayerPrefs.SetInt ("GC1", GrenadeCounter);
	}
	
	/// <summary>
	/// Despite its name, this only reads. Missing keys yield 0, so a new profile starts with no
	/// money, ammo, medication or grenades.
	/// </summary>
	public virtual void SaveStoreRecords ()
	{
		if (Survival.SurvivalStart1) 
			NextCountPlayMode = PlayerPrefs.GetInt ("village");
		
		if (Survival.RescueStart) 
			RescueNextCountPlayMode = PlayerPrefs.GetInt ("Rescuevillage");
		
		if (Survival.ArcadeStart) 
			ArcadeNextCountPlayMode = PlayerPrefs.GetInt ("Arcadevillage");
		
		TotalReward = PlayerPrefs.GetInt ("TR11");
		AwailableBullets = PlayerPrefs.GetInt ("BC11");
		UsedBulletsCounter = PlayerPrefs.GetInt ("BUQ11");
		MadicationCounter = PlayerPrefs.GetInt ("MC11");
		GrenadeCounter = PlayerPrefs.GetInt ("GC11");
	}
	
	public virtual void DefaultValues ()
	{
	}
	
	/// <summary>
	/// Spawns the blood effect one unit below the last raycast hit point and destroys it after 0.6
	/// s.
	/// </summary>
	public virtual void BloodParticle ()
	{
		GameObject Blood = (GameObject)Instantiate (ZombieBloodParticl, new Vector3 (hit.point.x, hit.point.y - 1, hit.point.z), Quaternion.identity);
		Destroy (Blood, 0.6f);
	}
	
	/// <summary>
	/// Freezes small and big zombies alike: each takes its own ZombieAnimationPause, gets speed 0
	/// and a delay of 1000. Big zombies are matched by name because each has its own component
	/// type.
	/// </summary>
	public virtual void StopBigZombies()
	{
		
		GameObject[] ObjectsWithTagZombies = GameObject.FindGameObjectsWithTag ("Zombie");
		
		for (int i = 0; i < ObjectsWithTagZombies.Length; i++) {

			((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationNo = ((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationPause;

				((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).delay =  1000;
				((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).speed = 0;

		}
		
		GameObject[] ObjectsWithTagZombiesBig = GameObject.FindGameObjectsWithTag ("BigZombie");
		
		for (int i = 0; i < ObjectsWithTagZombiesBig.Length; i++) {
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie") {
				((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement))).ZombieAnimationNo = ((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).ZombieAnimationPause;	 
				((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement))).speed = 0;	
				((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).delay =  1000;	
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie1") {
				((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement1))).ZombieAnimationNo = ((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).ZombieAnimationPause;	 
				((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement1))).speed = 0;	
				((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).delay =  1000;	
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie2") {
				((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement2))).ZombieAnimationNo = ((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).ZombieAnimationPause;	 
				((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement2))).speed = 0;	
				((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).delay =  1000;	
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie3") {
				((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement3))).ZombieAnimationNo = ((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).ZombieAnimationPause;	 
				((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement3))).speed = 0;	
				((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).delay =  1000;	
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie4") {
				((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement4))).ZombieAnimationNo = ((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).ZombieAnimationPause;	 
				((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement4))).speed = 0;	
				((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).delay =  1000;	
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie5") {
				((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement5))).ZombieAnimationNo = ((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).ZombieAnimationPause;	 
				((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement5))).speed = 0;	
				((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).delay =  1000;	
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie6") {
				((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement6))).ZombieAnimationNo = ((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).ZombieAnimationPause;	 
				((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i
				].GetComponent (typeof(PowerfullZombieMovement6))).speed = 0;	
				((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).delay =  1000;	
			}
		}	
	}
	
	/// <summary>
	/// Zombies within reach of their target go back to their kill animation with delay 1000 and
	/// keep speed 0. The others return to ZombieAnimationNo1, delay 0 and speed1. Big zombies
	/// flagged LastBigZombie are skipped, so they stay frozen after a pause.
	/// </summary>
	public virtual void StartBigZombies()
	{
		
		
		GameObject[] ObjectsWithTagZombies = GameObject.FindGameObjectsWithTag ("Zombie");
		
		for (int i = 0; i < ObjectsWithTagZombies.Length; i++) {
			
			if (((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).NearToTarget == true) {
				((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationNo = ((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).killAnimation;
				((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).delay =  1000;	
			} 
			else {
				((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationNo = ((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).ZombieAnimationNo1;
				((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).delay  = 0;
				((ZombieMovement)ObjectsWithTagZombies [i
				].GetComponent (typeof(ZombieMovement))).speed = ((ZombieMovement)ObjectsWithTagZombies [i].GetComponent (typeof(ZombieMovement))).speed1;		
			}
		}
		
		GameObject[] ObjectsWithTagZombiesBig = GameObject.FindGameObjectsWithTag ("BigZombie");
		
		for (int i = 0; i < ObjectsWithTagZombiesBig.Length; i++) {
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie" && ! ((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).LastBigZombie) {
				if (((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).NearToTarget == true) {
					((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).ZombieAnimationNo = ((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).killAnimation;	 
					((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).delay =  1000;	
				} else {
					((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).ZombieAnimationNo = ((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).ZombieAnimationNo1;	
					((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement))).speed = ((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).speed1;	
					((PowerfullZombieMovement)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement))).delay = 0;
				}
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie1" && ! ((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).LastBigZombie) {
				if (((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).NearToTarget == true) {
					((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).ZombieAnimationNo = ((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).killAnimation;	 
					((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).delay =  1000;	
				} else {
					((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).ZombieAnimationNo = ((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).ZombieAnimationNo1;	
					((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement1))).speed = ((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).speed1;	
					((PowerfullZombieMovement1)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement1))).delay = 0;
				}
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie2" && ! ((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).LastBigZombie) {
				if (((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).NearToTarget == true) {
					((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).ZombieAnimationNo = ((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).killAnimation;	 
					((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).delay =  1000;	
				} else { 
					((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).ZombieAnimationNo = ((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).ZombieAnimationNo1;	
					((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement2))).speed = ((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).speed1;	
					((PowerfullZombieMovement2)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement2))).delay = 0;
				}
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie3" && ! ((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).LastBigZombie) {
				if (((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).NearToTarget == true) {
					((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).ZombieAnimationNo = ((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).killAnimation;	 
					((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).delay =  1000;	
				} else {
					((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).ZombieAnimationNo = ((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).ZombieAnimationNo1;	
					((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement3))).speed = ((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).speed1;	
					((PowerfullZombieMovement3)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement3))).delay = 0;
				}
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie4" && ! ((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).LastBigZombie) {
				if (((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).NearToTarget == true) {
					((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).ZombieAnimationNo = ((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).killAnimation;	 
					((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).delay =  1000;	
				} else {
					((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).ZombieAnimationNo = ((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).ZombieAnimationNo1;	
					((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement4))).speed = ((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).speed1;	
					((PowerfullZombieMovement4)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement4))).delay = 0;
				}
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie5" && ! ((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).LastBigZombie) {
				if (((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).NearToTarget == true) {
					((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).ZombieAnimationNo = ((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).killAnimation;	 
					((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).delay =  1000;	
				} else {
					((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).ZombieAnimationNo = ((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).ZombieAnimationNo1;	
					((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement5))).speed = ((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).speed1;	
					((PowerfullZombieMovement5)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement5))).delay = 0;
				}
			}
			
			if (ObjectsWithTagZombiesBig [i].name == "PowerfullZombie6" && ! ((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).LastBigZombie) {
				if (((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).NearToTarget == true) {
					((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).ZombieAnimationNo = ((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).killAnimation;	 
					((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).delay =  1000;	
				} else {
					((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).ZombieAnimationNo = ((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).ZombieAnimationNo1;	
					((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i
					].GetComponent (typeof(PowerfullZombieMovement6))).speed = ((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).speed1;	
					((PowerfullZombieMovement6)ObjectsWithTagZombiesBig [i].GetComponent (typeof(PowerfullZombieMovement6))).delay = 0;
				}
			}
		}
	}
	
	public virtual void ButtonSound (){
	}
	
	public virtual void ResetState(){}
	public virtual void FailFunc(){}
	public virtual void Main(){}
	
}
