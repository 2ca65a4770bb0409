/*
 * Lets a BoxCollider be shrunk to nothing and later restored: ChangeColliderInfo saves its center
 * and size into static fields and zeroes them, and ChangeColliderInfo1 writes the saved values
 * back. Both leave the collider a trigger.
 */
using UnityEngine;

public class HeadShoot : MonoBehaviour {
	 /// <summary>
	 /// Static, so all HeadShoot instances share one saved box, and the latest save from any
	 /// instance wins; the initial values apply if a restore comes first.
	 /// </summary>
	 public static float CenterX;
	 public static float CenterY=0.42f;
	 public static float CenterZ;
	
	 public static float SizeX=0.30f;
	 public static float SizeY=0.64f;
	 public static  float SizeZ =0.5f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	
	
	
	{
		
		
		
		
		
	}
	 public void ChangeColliderInfo()
 {
  BoxCollider BoxColliderInfo=GetComponent(typeof(BoxCollider)) as BoxCollider;
  CenterX=BoxColliderInfo.center.x;
  CenterY=BoxColliderInfo.center.y;
  CenterZ=BoxColliderInfo.center.z;
  SizeX=BoxColliderInfo.size.x;
  SizeY=BoxColliderInfo.size.y;
  SizeZ=BoxColliderInfo.size.z;
  BoxColliderInfo.isTrigger=true;
  BoxColliderInfo.center=new Vector3(0,0,0);
  BoxColliderInfo.size=new Vector3(0,0,0);
  }
  
   public void ChangeColliderInfo1()
   {
    BoxCollider BoxColliderInfo=GetComponent(typeof(BoxCollider)) as BoxCollider;
    BoxColliderInfo.center=new Vector3(CenterX,CenterY,CenterZ);
  BoxColliderInfo.size=new Vector3(SizeX,SizeY,SizeZ);
   BoxColliderInfo.isTrigger=true;
  }
 
}
