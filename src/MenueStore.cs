/*
 * Runs an in-game shop drawn with Unity's immediate-mode GUI, where the player spends a coin
 * balance on grenades, medication or bullet packs. Start loads saved counters from PlayerPrefs,
 * saves them again, and lays out every button and label as fractions of the screen size. Update
 * rescales fonts and publishes the coin balance. OnGUI draws the shop only while StoreBool is
 * true, and turns button presses into purchases or a return to the main menu once ButtonDelay has
 * run out. Counters are saved under two key sets: the "11" keys after each purchase, and the plain
 * keys that SaveRecords reads back on the next Start.
 */
using UnityEngine;

[System.Serializable]
public class MenueStore : MonoBehaviour {
	
	public bool StoreBool;
	
	/// <summary>
	/// Indices used by OnGUI: 0 is the background, 1 and 2 the back button normal and pressed, 3/4
	/// grenade, 5/6 medication, 7/8 bullets, so at least nine entries are needed.
	/// </summary>
	public Texture[] StoreTextures;
	
	[System.NonSerialized]
	public static Rect  MainBackgrountRect ;
	
	[System.NonSerialized]
	public static Rect  BackButtonRect ;
	
	[System.NonSerialized]
	public static Rect  GrenadeBuyButtonRect ;
	
	[System.NonSerialized]
	public static Rect  MadicationBuyButtonRect ;
	
	[System.NonSerialized]
	public static Rect  BulletsBuyButtonRect ;
	
	[System.NonSerialized]
	public static Rect  PocketRewardRect ;
	public GUIStyle PocketRewardSize;
	/// <summary>
	/// Counts down in OnGUI. Each press sets it back to 1, and the matching action waits until it
	/// reaches zero.
	/// </summary>
	public float ButtonDelay=1;
	
	public bool BackButtonBool;
	
	public bool GrenadeBuyButtonBool;
	
	public bool MadicationBuyButtonBool;
	
	public bool BulletsBuyButtonBool;
	
	[System.NonSerialized]
	public static int RandomRoll =2;
	public GUIStyle GrenadeQuantitySize;
	public GUIStyle MadicationQuantitySize;
	public GUIStyle BulletsQuantitySize;
	
	/// <summary>
	/// Defaults apply unless SaveRecords overwrites them. Grenades and medication cost 50 coins
	/// each, and a bullet pack costs 40 coins for 25 rounds.
	/// </summary>
	public int PocketRewardCounter=100;
	public int GrenadeQuantityCounter=1;
	public int MadicationQuantityCounter=1;
	public int BulletsQuantityCounter=25;
	
	public int BulletsUsedQuantityCounter=25;
	
	[System.NonSerialized]
	public static Rect  GrenadeQuantityRect ;
	
	[System.NonSerialized]
	public static Rect  MadicationQuantityRect ;
	
	[System.NonSerialized]
	public static Rect  BulletsQuantityRect ;
	public GUIStyle NoMoneySize;
	/// <summary>
	/// Vertical position of the rising "No Credit" label. It is reset in Start and again after each
	/// animation.
	/// </summary>
	public float NoMoneyY;
	public bool NoMoneyBool;
	
	public AudioClip[] StoreSounds;
	
	[System.NonSerialized]
	public static bool StoreValuesbool;
	
	public int chalbhag;
	
	public AdmobVNTIS_Interstitial AdmobVNTIS_InterstitialObject;
	
	public virtual void Start (){
		
		// GameObject.Find returns null when no object has this name, and the GetComponent call
		// then throws.
		AdmobVNTIS_InterstitialObject= (AdmobVNTIS_Interstitial) GameObject.Find("AdmobVNTISInterstitialObject").GetComponent(typeof(AdmobVNTIS_Interstitial));
		
		PlayerPrefs.GetInt("challBhag");
		
		// Loading comes first, so SaveStoreRecords mirrors the loaded values, not the field
		// defaults, into the "11" keys.
		SaveRecords();
		
		SaveStoreRecords();
		
		DefaultValues();
		
		NoMoneyY=(Screen.height/2.17f);
		
		
		MainBackgrountRect =new Rect(0,0,Screen.width,Screen.height);
		
		// All rects scale with the screen. For a 1366x597 screen this gives x=10, y=10, width
		// about 150 and height 60.
		BackButtonRect =new Rect((Screen.width/136.6f),(Screen.height/59.7f),(Screen.width/9.1f),(Screen.height/9.95f));
		
		GrenadeBuyButtonRect = new Rect((Screen.width/1.3f), (Screen.height/3.31f), (Screen.width/6.83f), (Screen.height/9.95f));
		
		
		MadicationBuyButtonRect = new Rect((Screen.width/1.3f), (Screen.height/1.89523f), (Screen.width/6.83f), (Screen.height/9.95f));
		
		
		BulletsBuyButtonRect = new Rect((Screen.width/1.3f), (Screen.height/1.326f), (Screen.width/6.83f), (Screen.height/9.95f));
		
		
		PocketRewardRect = new Rect((Screen.width/2.44f),(Screen.height/42.642857f),(Screen.width/13.66f),(Screen.height/5.97f));
		
		GrenadeQuantityRect = new Rect((Screen.width/1.18f),(Screen.height/4.20422f),(Screen.width/27.32f),(Screen.height/9.95f));
		
		MadicationQuantityRect = new Rect((Screen.width/1.18f),(Screen.height/2.163043f),(Screen.width/27.32f),(Screen.height/9.95f));
		
		BulletsQuantityRect = new Rect((Screen.width/1.18f),(Screen.height/1.4525547f),(Screen.width/27.32f),(Screen.height/9.95f));
		
		
	}
	
	public virtual void Update (){
		
		// For example, a screen 597 pixels high gives a balance font size of 50 and quantity fonts
		// of 20.
		PocketRewardSize.fontSize=(int)(Screen.height/11.94f);
		
		
		GrenadeQuantitySize.fontSize=(int)(Screen.height/29.85f);
		
		MadicationQuantitySize.fontSize=(int)(Screen.height/29.85f);
		
		BulletsQuantitySize.fontSize=(int)(Screen.height/29.85f);
		
		NoMoneySize.fontSize=(int)(Screen.height/19.9f);
		
		// Written every frame, so the stored coin balance follows every purchase.
		PlayerPrefs.SetInt("StoreCoins", PocketRewardCounter);
		
		
	}
	
	public virtual void OnGUI (){
		
		// OnGUI can run several times per frame, so the delay may run out faster than one second
		// of game time.
		ButtonDelay-=Time.deltaTime;
		
		if (StoreBool==true)
		{
			
			// Escape takes the same delayed back path as the on-screen back button, and also shows
			// the ads right away.
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				BackButtonBool=true;
				ButtonDelay=1f;
				
				AdmobVNTIS_Interstitial._showInterstitialImmediately();
				AdmobVNTIS._showBanner();

			}
			
			
			GUI.DrawTexture(MainBackgrountRect, StoreTextures[0]);
			
			GUI.DrawTexture(BackButtonRect, StoreTextures[1]);
			
			GUI.DrawTexture(GrenadeBuyButtonRect, StoreTextures[3]);
			
			GUI.DrawTexture(MadicationBuyButtonRect, StoreTextures[5]);
			
			GUI.DrawTexture(BulletsBuyButtonRect, StoreTextures[7]);
			
			
			GUI.Label(PocketRewardRect, string.Empty+PocketRewardCounter,PocketRewardSize);
			
			GUI.Label(GrenadeQuantityRect, string.Empty+GrenadeQuantityCounter,GrenadeQuantitySize);
			
			GUI.Label(MadicationQuantityRect, string.Empty+MadicationQuantityCounter,MadicationQuantitySize);
			
			GUI.Label(BulletsQuantityRect, string.Empty+BulletsQuantityCounter,BulletsQuantitySize);
			
			
			if (NoMoneyBool==true)
			{
				
				
				GUI.Label(new Rect((Screen.width/1.607f),NoMoneyY,(Screen.width/6.83f),(Screen.height/5.97f)),"No Credit",NoMoneySize);
				
				// Moves up one pixel per OnGUI call. On a 597-pixel-high screen it travels from
				// about 275 to 100, roughly 175 calls, then hides.
				NoMoneyY-=1;
				
				if (NoMoneyY<=(Screen.height/5.97f))
				{
					
					NoMoneyY=(Screen.height/2.17f);
					
					NoMoneyBool=false;
					
				}
				
			}
			
			
			if(BackButtonBool==true && ButtonDelay<=0)
			{
				
				// This flag makes SaveRecords load the "TR1" key set the next time Start runs.
				PlayerPrefs.SetInt("challBhag", 1);
				
				Debug.Log("Store Back here");
				
				AdmobVNTIS_InterstitialObject.showInterstitial();
				
				
				// With integer arguments the upper bound is excluded, so the result is 2 or 3.
				RandomRoll=Random.Range(2,4);
				
				if (RandomRoll<=3){
					audio.PlayOneShot(StoreSounds[0], 1);
				}
				
				MainMenue.MainMenueBool = true;
				
				StoreBool=false;
				
				BackButtonBool=false;
				
				// Writes the keys that SaveRecords reads, so these counters survive into the next
				// scene load.
				AgainSaveStoreRecords();
				
				SaveStoreRecords();
				
			}
			
			if(GrenadeBuyButtonBool==true && ButtonDelay<=0)
			{
				
				// A failed purchase plays the error sound and starts the "No Credit" animation,
				// and the counters stay unchanged.
				if (PocketRewardCounter>=50)
				{
					audio.PlayOneShot(StoreSounds[1], 1);
					
					GrenadeQuantityCounter++;
					
					PocketRewardCounter-=50;
					
					SaveStoreRecords();
				}
				else
				{
					audio.PlayOneShot(StoreSounds[0], 1);
					
					NoMoneyBool=true;
				}
				
				
				GrenadeBuyButtonBool=false;
				
				
			}
			
			
			if(MadicationBuyButtonBool==true && ButtonDelay<=0)
			{
				
				if (PocketRewardCounter>=50)
				{
					audio.PlayOneShot(StoreSounds[1], 1);
					
					MadicationQuantityCounter++;
					
					PocketRewardCounter-=50;
					
					SaveStoreRecords();
				}
				else
				{
					audio.PlayOneShot(StoreSounds[0], 1);
					
					NoMoneyBool=true;
				}
				
				
				MadicationBuyButtonBool=false;
				
				
			}
			
			
			if(BulletsBuyButtonBool==true && ButtonDelay<=0)
			{
				
				// Bullets use their own price of 40, so a balance of 40 to 49 can buy bullets but
				// not grenades or medication.
				if (PocketRewardCounter>=40)
				{
					audio.PlayOneShot(StoreSounds[1], 1);
					PocketRewardCounter-=40;
					BulletsQuantityCounter+=25;
					
					SaveStoreRecords();
				}
				else
				{
					audio.PlayOneShot(StoreSounds[0], 1);
					
					NoMoneyBool=true;
				}
				
				
				BulletsBuyButtonBool=false;
				
				
			}
			
			
			
			// These checks run after the action checks. While a button is held, ButtonDelay keeps
			// going back to 1, so its action fires about one delay after release.
			if (GUI.RepeatButton(BackButtonRect , string.Empty , string.Empty))
			{
				
				GUI.DrawTexture(BackButtonRect, StoreTextures[2]);
				
				BackButtonBool=true;
				ButtonDelay=1;
			}
			
			if (GUI.RepeatButton(GrenadeBuyButtonRect , string.Empty , string.Empty))
			{
				
				GUI.DrawTexture(GrenadeBuyButtonRect, StoreTextures[4]);
				
				GrenadeBuyButtonBool=true;
				ButtonDelay=1;
				
			}
			
			
			if (GUI.RepeatButton(MadicationBuyButtonRect , string.Empty , string.Empty))
			{
				
				GUI.DrawTexture(MadicationBuyButtonRect, StoreTextures[6]);
				
				MadicationBuyButtonBool=true;
				ButtonDelay=1;
				
			}
			
			
			if (GUI.RepeatButton(BulletsBuyButtonRect , string.Empty , string.Empty))
			{
				
				GUI.DrawTexture(BulletsBuyButtonRect, StoreTextures[8]);
				
				BulletsBuyButtonBool=true;
				ButtonDelay=1;
			}
		}
		
	}
	
	
	public virtual void SaveRecords (){
		
		// Reads values only after the back button has set the flag. Otherwise the inspector or
		// default field values stay in place.
		if(PlayerPrefs.GetInt("challBhag")==1)
		{
			
			
			PocketRewardCounter=PlayerPrefs.GetInt("TR1");
			
			BulletsQuantityCounter=PlayerPrefs.GetInt("AB");
			
			BulletsUsedQuantityCounter=PlayerPrefs.GetInt("UB");
			
			MadicationQuantityCounter=PlayerPrefs.GetInt("MC1");
			
			GrenadeQuantityCounter=PlayerPrefs.GetInt("GC1");
			
			
		}
		
	}
	
	/// <summary>
	/// Writes the "11" keys, which differ from the keys SaveRecords reads.
	/// </summary>
	public virtual void SaveStoreRecords (){
		
		PlayerPrefs.SetInt("TR11", PocketRewardCounter);
		
		PlayerPrefs.SetInt("BC11", BulletsQuantityCounter);
		
		PlayerPrefs.SetInt("BUQ11", BulletsUsedQuantityCounter);
		
		PlayerPrefs.SetInt("MC11", MadicationQuantityCounter);
		
		PlayerPrefs.SetInt("GC11", GrenadeQuantityCounter);
		
	}
	
	public virtual void AgainSaveStoreRecords (){
		
		PlayerPrefs.SetInt("TR1", PocketRewardCounter);
		
		PlayerPrefs.SetInt("AB", BulletsQuantityCounter);
		
		PlayerPrefs.SetInt("UB", BulletsUsedQuantityCounter);
		
		PlayerPrefs.SetInt("MC1", MadicationQuantityCounter);
		
		PlayerPrefs.SetInt("GC1", GrenadeQuantityCounter);
		
	}
	
	public virtual void DefaultValues (){
		
	}
	
}
