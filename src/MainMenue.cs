/*
 * Draws the main menu with immediate-mode GUI while the static MainMenueBool is set, and hands
 * control on by setting static flags on Survival or enabling MenueStore. Each press has two
 * stages. First a button handler plays a click, shows the pressed texture, sets a request flag and
 * arms ButtonDelay. A later OnGUI pass acts on that flag once ButtonDelay has run out. delayhello
 * debounces presses, blocking new ones for half a second after each.
 */
using UnityEngine;

public class MainMenue : MonoBehaviour {
	
	 
/// <summary>
/// Static so other scripts can hide or reopen the menu; while it is false, OnGUI draws nothing and
/// ignores all input.
/// </summary>
public static bool MainMenueBool = true;
public static Rect MainMenueRect;
public Texture MainMenueTexture;
public static Rect SurvialStageRect;
public Texture SurvialStageTexture;
public Texture SurvialStageSelecterTexture;
public static Rect ArcadeStageRect;
public Texture ArcadeStageTexture;
public static Rect RescueStageRect;
public Texture RescueStageTexture;
public static Rect MoreGamesRect;
public static Rect RateUsRect;
public static Rect StoreRect;
public static Rect CompanyGame;
public static Rect SoundRect;
public static Rect MusicRect;
public static Rect UpgradeRect;
public bool SurvivalBool;
public bool ArcadeBool;
public bool RescueBool;
public bool MoreGamesBool;
public bool RateUsBool;
public bool StoreBool;
public bool SoundBool =true;
public bool MusicBool =true;
public bool UpgradeBool;
public float delay = 0.2f;
/// <summary>
/// Fixed slots: 0 is the background; 1, 3, 5, 7, 9 and 11 are button faces, each followed by its
/// pressed face; 13/14 are sound on/off, 15/16 music on/off, 17/18 upgrade and 19/20 the other-game
/// button, so at least 21 entries are needed.
/// </summary>
public Texture [] TextureArray;
public static int TextureNo;
public GUIStyle PointsSize;
public bool CheckSound=true;
public float ButtonDelay=1;
public int TotalPocketReward=100;
 public AudioClip []  MainMenueSounds;
 public int RandomStageRoll=2;
//Loacked Upgrade Sinages

 public static float MissionLoackedY_Axis;
 public GUIStyle MissionLoacked;
 public bool MissionLoackedBool;

public float delayhello=0.2f;
/// <summary>
/// Filled in Start by GameObject name; if no object has that name, Find returns null and the
/// GetComponent call on it throws.
/// </summary>
public AdmobMIRETRA AdmobMIRETRAObject;
public AdmobMIRETRA_Interstitial AdmobMIRETRA_InterstitialObject;
// Use this for initialization
 public void Awake()
{
 // Starts the label at roughly half the screen height, about 542.7 on a 1080-pixel-tall screen.
 MissionLoackedY_Axis=Screen.height/1.99f;
}
void Start () {
AdmobMIRETRAObject=(AdmobMIRETRA)GameObject.Find("AdmobMIRETRAObject").GetComponent(typeof(AdmobMIRETRA));
AdmobMIRETRA_InterstitialObject=(AdmobMIRETRA_Interstitial)GameObject.Find("AdmobMIRETRAInterstitialObject").GetComponent(typeof(AdmobMIRETRA_Interstitial));
	RandomStageRoll=Random.Range(2,4);
	if(RandomStageRoll<=3)
	MainMenueRect=new Rect(0,0,Screen.width,Screen.height);
	// Every rect is a fraction of the screen size taken once here, so a later resolution change
	// leaves them stale.
	SurvialStageRect=new Rect(Screen.width/1.951f,Screen.height/3.98f,Screen.width/6.20909f,Screen.height/2.98f);
	ArcadeStageRect=new Rect(Screen.width/1.241f,Screen.height/3.98f,Screen.width/6.20909f,Screen.height/2.98f);
	RescueStageRect=new Rect(Screen.width/1.517f,Screen.height/1.9f,Screen.width/6.20909f,Screen.height/2.98f);
    MoreGamesRect=new Rect(Screen.width/11.588888f,Screen.height/1.7558829f,Screen.width/5.464f,Screen.height/9.95f);
	RateUsRect=new Rect(Screen.width/11.588888f,Screen.height/1.4560912f,Screen.width/5.464f,Screen.height/9.95f);
  StoreRect=new Rect(Screen.width/11.588888f,Screen.height/2.211116f,Screen.width/5.464f,Screen.height/9.95f);
	CompanyGame=new Rect(Screen.width/11.588888f,Screen.height/1.24371f,Screen.width/5.464f,Screen.height/9.95f);
	SoundRect=new Rect(Screen.width/45.53f,Screen.height/59.7f,Screen.width/10.50769f,Screen.height/11.94f);
	MusicRect=new Rect(Screen.width/6.83f,Screen.height/59.7f,Screen.width/10.50769f,Screen.height/11.94f);
	UpgradeRect  =   new Rect(Screen.width/1.366f,Screen.height/59.7f,Screen.width/4.533f,Screen.height/11.94f);
	
	
}
// Update is called once per frame
void  Update (){
MissionLoacked.fontSize=(int)(Screen.height/19.9f);

	PointsSize.fontSize=(int)(Screen.height/11.94f);
	// Reads the StoreCoins preference each frame; PlayerPrefs.GetInt gives 0 when the key was
	// never saved.
	TotalPocketReward=PlayerPrefs.GetInt("StoreCoins");
}


public void OnGUI()
{

// OnGUI can run several times per frame (layout, repaint, input events), and every pass subtracts
// deltaTime, so these timers run out faster than real time.
delay-=Time.deltaTime;
ButtonDelay-=Time.deltaTime;
	delayhello-=Time.deltaTime;
	if(MainMenueBool)
	{
		
	
	
	// On Android, the back button arrives as Escape, so pressing back quits from the menu.
	if(Input.GetKeyDown(KeyCode.Escape))
		Application.Quit();
	

	GUI.DrawTexture(MainMenueRect,TextureArray[0]);
	
	GUI.Label(new Rect(Screen.width/2.03f,Screen.height/45.92307f,Screen.width/1.36f,Screen.height/.597f),""+TotalPocketReward,PointsSize); 	
	GUI.DrawTexture(SurvialStageRect,TextureArray[1]);
	GUI.DrawTexture(ArcadeStageRect,TextureArray[3]);
	GUI.DrawTexture(RescueStageRect,TextureArray[5]);
	GUI.DrawTexture(MoreGamesRect,TextureArray[7]);
	GUI.DrawTexture(RateUsRect,TextureArray[9]);
	GUI.DrawTexture(StoreRect,TextureArray[11]);
	
	GUI.DrawTexture  (  UpgradeRect,TextureArray[17]);
	GUI.DrawTexture(CompanyGame,TextureArray[19]);
	// Second stage of a press: the flag set by a button handler below is acted on only once
	// ButtonDelay reaches zero, so the pressed texture and click get time to show.
	if(SurvivalBool && !(ButtonDelay>0))
	{
            MainMenueBool       =   false;
            SurvivalBool        =   false;
            // Survival sets both start flags; Arcade and Rescue set SurvivalStart plus their own
            // mode flag.
            Survival.SurvivalStart1    =   true;
            Survival.SurvivalStart    =   true;
           
	}
	if(ArcadeBool && !(ButtonDelay>0))
	{
	        Survival.ArcadeStart    =    true;
            Survival.SurvivalStart  =    true;
            ArcadeBool              =   false;
            MainMenueBool           =   false;
        
	}
	if(RescueBool && !(ButtonDelay>0))
	{
            RescueBool          =   false;
            MainMenueBool       =   false;
            Survival.RescueStart        =    true;
            Survival.SurvivalStart    =    true;
	}
	if(MoreGamesBool && !(ButtonDelay>0))
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=DralaVex");
		// Cleared right after opening, so each press opens the page once.
		MoreGamesBool=false;
		
	}
	if(RateUsBool && !(ButtonDelay>0))
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.dralavex.zombie.world.assault");
		RateUsBool=false;
	}
	if(StoreBool && !(ButtonDelay>0))
	{
		Debug.Log("Store");
		StoreBool=false;
		
		
				// Store and Upgrade do the same thing: they show banner and interstitial ads,
				// enable the MenueStore panel and hide this menu.
				AdmobMIRETRA._showBanner();
		AdmobMIRETRA_Interstitial._showInterstitial();
		((MenueStore)gameObject.GetComponent(typeof(MenueStore))).StoreBool=true;
		 MainMenueBool =false;
	}
	if(UpgradeBool && !(ButtonDelay>0))
	{
		
		
				AdmobMIRETRA._showBanner();
		AdmobMIRETRA_Interstitial._showInterstitial();
		((MenueStore)gameObject.GetComponent(typeof(MenueStore))).StoreBool=true;
		 MainMenueBool =false;
		UpgradeBool=false;
	}
	
	
	if(SoundBool)
		GUI.DrawTexture(SoundRect,TextureArray[13]);
	else
		GUI.DrawTexture(SoundRect,TextureArray[14]);
	if(MusicBool)
		GUI.DrawTexture(MusicRect,TextureArray[15]);
	else
		GUI.DrawTexture(MusicRect,TextureArray[16]);
	
	
	// Also fires when the NextStage preference is 1, which is reset to 0 on use. Unlike the other
	// buttons, the debounce check sits inside, so the NextStage path also waits for delayhello.
	if(GUI.RepeatButton(SurvialStageRect,"",new GUIStyle (""))||PlayerPrefs.GetInt("NextStage")==1)
		if(!(delayhello>0))
		{
		GUI.DrawTexture(SurvialStageRect,TextureArray[2]);
		SurvivalBool=true;
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
			ButtonDelay=1;
		delayhello=.5f;
		PlayerPrefs.SetInt("NextStage",0);
		
		}
	
	// RepeatButton returns true on every pass while held; setting delayhello to 0.5 stops a held
	// button from retriggering more than twice a second.
	if(GUI.RepeatButton(ArcadeStageRect,"",new GUIStyle (""))&&!(delayhello>0))
	{
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
	GUI.DrawTexture(ArcadeStageRect,TextureArray[4]);
		ButtonDelay=.5f;
	ArcadeBool=true;
	
			delayhello=.5f;
	}
	if(GUI.RepeatButton(RescueStageRect,"",new GUIStyle (""))&&!(delayhello>0))
	{
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
				ButtonDelay=.5f;
	GUI.DrawTexture(RescueStageRect,TextureArray[6]);
	 RescueBool=true;
			delayhello=.5f;
	}
	
	if(GUI.RepeatButton(MoreGamesRect,"",new GUIStyle ("")) && ! (delayhello>0))
	{
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
		delayhello=.5f;
	GUI.DrawTexture(MoreGamesRect,TextureArray[8]);
	MoreGamesBool=true;ButtonDelay=1;
	}
	if(GUI.RepeatButton(RateUsRect,"",new GUIStyle ("")) && ! (delayhello>0))
	{
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
			delayhello=.5f;
	GUI.DrawTexture(RateUsRect,TextureArray[10]);
	RateUsBool=true; 	ButtonDelay=1;
	}
if(GUI.RepeatButton(StoreRect,"",new GUIStyle ("")) && ! (delayhello>0))
	{
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
			delayhello=.5f;
	GUI.DrawTexture(StoreRect,TextureArray[12]);
	StoreBool=true; ButtonDelay=1;
	}
	
	if(GUI.RepeatButton(CompanyGame,"",new GUIStyle ("")) && ! (delayhello>0))
	{
		GUI.DrawTexture(CompanyGame,TextureArray[20]);
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.dralavex.archery.masters.hd");
			delayhello=.5f;
		ButtonDelay=1;
	}
	if(GUI.Button(SoundRect,"",new GUIStyle ("")) && ! (delayhello>0))
	{
		// Sound sets this object's AudioSource volume to 1 or 0. The click plays afterwards
		// through that source, so muting is silent.
		SoundBool=!SoundBool;
		if(SoundBool)
			audio.volume=1;
		else
			audio.volume=0;
		audio.PlayOneShot(MainMenueSounds[0],1.0f);
				delayhello=.5f;
	}
	// Music flips only MusicBool, which here changes just its icon, and does not reset delayhello.
	if(GUI.Button(MusicRect,"",new GUIStyle (""))&& ! (delayhello>0))
	MusicBool=!MusicBool;
	
	if(GUI.RepeatButton(UpgradeRect,"",new GUIStyle ("")) && ! (delayhello>0))
	{
		GUI.DrawTexture(UpgradeRect,TextureArray[18]);
		UpgradeBool=true;ButtonDelay=1;
			audio.PlayOneShot(MainMenueSounds[0],1.0f);
	delayhello=.5f;}


		// Moves the label up 1.5 pixels per OnGUI pass until it reaches a quarter of the screen
		// height, then resets it and stops. For example, on a 1080-pixel screen it goes from about
		// 542.7 to 271.4, which takes about 181 passes.
		if(MissionLoackedBool)
		{
		
			GUI.Label(new Rect(Screen.width/1.4378947f,MissionLoackedY_Axis,Screen.width/17.075f,Screen.height/19.9f),"Mission Loacked",MissionLoacked); 
			MissionLoackedY_Axis-=1.5f;
			 if(!(MissionLoackedY_Axis>Screen.height/3.98f))
			{
			MissionLoackedY_Axis=Screen.height/1.99f;
			MissionLoackedBool=false;
			}
		}
		
	}
	
	}
	
}
