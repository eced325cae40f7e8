/*
 * Runs one round of the driving mode. Start resets the shared static round state, picks a random
 * start spot from 1 to 3, spawns the selected car prefab there, and calls ChangeSpot to lay out
 * the first target. ChangeSpot maps spotpos (1 to 23) to one end-spot instance, up to two star
 * pickups and a group of coin prefabs, after first clearing objects tagged StarPick. Update moves
 * spotpos forward whenever dochange is raised. It ends the round when the dead-guy flag has stayed
 * off long enough or when DrawTime.GameTime falls below 1. At round end, best time, best checks
 * and money go to PlayerPrefs once, guarded by lvlclear.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GameInit : MonoBehaviour{
    /// <summary>
    /// Static round state is shared with other components and keeps its value beyond this object,
    /// so Start resets these fields each time a round begins. tmpchecks is the count compared
    /// against the saved best checks at round end.
    /// </summary>
    [NonSerialized]
    public static int tmpchecks;
    /// <summary>
    /// Set once the round's results have been written. Both end-of-round checks in Update test it,
    /// so the results are saved only once per round.
    /// </summary>
    [NonSerialized]
    public static bool lvlclear;
    /// <summary>
    /// Reset to zero in Start at the beginning of each round.
    /// </summary>
    [NonSerialized]
    public static int AICars;
    /// <summary>
    /// Request flag: when it is true, the next Update moves to a new spot and clears it, so one
    /// request gives exactly one ChangeSpot call.
    /// </summary>
    [NonSerialized]
    public static bool dochange;
     
    /// <summary>
    /// These prefab references are assigned in the Inspector. EndSpot and StarPref are placed per
    /// spot by ChangeSpot, the three hearse prefabs are chosen by SaveLoadScr.selcar in Start, and
    /// the two coin prefabs make up the coin groups.
    /// </summary>
    public GameObject EndSpot;
    public GameObject HearsePref;
    public GameObject HearsePrefB;
    public GameObject HearsePrefC;
    public GameObject StarPref;
    public GameObject CoinsAPref;
    public GameObject CoinsBPref;
    /// <summary>
    /// Countdown starting at 10 that only runs while hasDeadguy is false, at 2 units per second. It
    /// ends the round below 1, so an unbroken stretch of about 4.5 seconds, (10 - 1) / 2, triggers
    /// the save.
    /// </summary>
    private float rstrtimer=10f;
    [NonSerialized]
    public static bool hasDeadguy=true;
    [NonSerialized]
    public static int spotpos=1;

    /// <summary>
    /// Control scheme copied from SaveLoadScr.CtrlOpts in Start; 2 is only its value before that
    /// copy.
    /// </summary>
    [NonSerialized]
    public static int ctrltype=2 ;


    public virtual void Start(){

        // Static fields keep their values from the previous round, so each one is reset before
        // anything is spawned.
        GameInit.AICars=0;
        GameInit.tmpchecks=0;
        GameInit.lvlclear=false;
        GameInit.hasDeadguy=true;
        // Random.Range with int arguments excludes the upper bound, so the start spot is 1, 2 or
        // 3.
        GameInit.spotpos=UnityEngine.Random.Range(1,4);

        GameObject HearseInstance=null;
        GameInit.ctrltype= SaveLoadScr.CtrlOpts;
        // A selcar of 0 or 1 uses the first hearse prefab, 2 the second and 3 the third. Each is
        // spawned at the spot-1 position and moved afterwards.
        if(SaveLoadScr.selcar<2)HearseInstance= ((GameObject)(UnityEngine.Object.Instantiate(this.HearsePref,new Vector3(-189f,98.73f,146f),Quaternion.identity)));
        if(SaveLoadScr.selcar==2)HearseInstance= ((GameObject)(UnityEngine.Object.Instantiate(this.HearsePrefB,new Vector3(-189f,98.73f,146f),Quaternion.identity)));
        if(SaveLoadScr.selcar==3)HearseInstance= ((GameObject)(UnityEngine.Object.Instantiate(this.HearsePrefC,new Vector3(-189f,98.73f,146f),Quaternion.identity)));


        // Spot 1 keeps the spawn position. Spots 2 and 3 move the car to their own start points,
        // and spot 3 also turns it 185 degrees about the vertical axis, starting from the identity
        // rotation.
        if(GameInit.spotpos==1){
            HearseInstance.gameObject.transform.position = new Vector3(-189f,98.73f,146f);
		    HearseInstance.gameObject.transform.Rotate(0f,0f,0f);
        }
        if(GameInit.spotpos==2){
            HearseInstance.gameObject.transform.position = new Vector3(301f,98.73f,16f);		
		    HearseInstance.gameObject.transform.Rotate(0f,0f,0f);
        }
        if(GameInit.spotpos==3){
            HearseInstance.gameObject.transform.position = new Vector3(-581f,98.73f,-147f);		
		    HearseInstance.gameObject.transform.Rotate(0f,185f,0f);
        }

        // The first end spot, stars and coins are laid out only after spotpos is chosen, because
        // ChangeSpot reads it.
        ChangeSpot();
        this.rstrtimer=10f;
    }

    public virtual void Update(){

        // Each request advances spotpos by a random 1 to 3, so targets skip ahead through the
        // list. For example, 21 + 2 gives 23, which is kept, while 22 + 3 gives 25, which is past
        // the last spot and wraps back to a random 1 to 3.
        if(GameInit.dochange){
            GameInit.spotpos= GameInit.spotpos+UnityEngine.Random.Range(1,4);
            GameInit.dochange=false;
            if(GameInit.spotpos>23)GameInit.spotpos=UnityEngine.Random.Range(1,4);
            ChangeSpot();
        }

        // Because the step is scaled by Time.deltaTime, the countdown drops 2 units per second
        // whatever the frame rate. Any frame with hasDeadguy true restores it to 10, so only an
        // unbroken stretch without one ends the round.
        if(GameInit.hasDeadguy==false){
            this.rstrtimer=rstrtimer-(2*Time.deltaTime);
        }else{
            this.rstrtimer=10;
        }

        // First end condition: the countdown ran out. lvlclear stops this branch and the time-out
        // branch below from saving again on later frames.
        if(this.rstrtimer<1 && GameInit.lvlclear==false){
            this.rstrtimer=10f;
			// A higher value counts as the better one here.
			if(DrawBestTm.tmpbesttime>SaveLoadScr.besttime){
                // The better value is kept in memory and also written to PlayerPrefs under gmbstm,
                // so it persists between sessions.
                SaveLoadScr.besttime=DrawBestTm.tmpbesttime;
                PlayerPrefs.SetInt("gmbstm",SaveLoadScr.besttime);
            }
            // Checks from this round replace the stored best only when strictly greater; a tie
            // leaves the saved value as it was.
            if(GameInit.tmpchecks>SaveLoadScr.bestchecks){
                SaveLoadScr.bestchecks= GameInit.tmpchecks;
                PlayerPrefs.SetInt("gmbschk",SaveLoadScr.bestchecks);
            }
            // Money is saved every time the round ends, not only when a record is set.
            PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
            GameInit.lvlclear=true;
            CamSrc.carbtn=0;
            CamSrc.carlftrit=0;
        }
        // Second end condition: the clock read from DrawTime.GameTime has dropped below 1. It
        // repeats the save steps of the countdown branch. If both conditions hold in the same
        // frame, the first branch sets lvlclear and this one is skipped.
        if(DrawTime.GameTime<1 && GameInit.lvlclear==false){
            if(DrawBestTm.tmpbesttime>SaveLoadScr.besttime){
                SaveLoadScr.besttime=DrawBestTm.tmpbesttime;
                PlayerPrefs.SetInt("gmbstm",SaveLoadScr.besttime);
            }
            if(GameInit.tmpchecks>SaveLoadScr.bestchecks){
                SaveLoadScr.bestchecks= GameInit.tmpchecks;
                PlayerPrefs.SetInt("gmbschk",SaveLoadScr.bestchecks);
            }
            PlayerPrefs.SetInt("gmcsh",SaveLoadScr.gmney);
            GameInit.lvlclear=true;	
            CamSrc.carbtn=0;
            CamSrc.carlftrit=0;
        }
    }

    public virtual void ChangeSpot(){
        // In free ride no targets are placed and ArrowScr.updarw is not raised, because the method
        // returns before everything below.
        if(SaveLoadScr.isFreeRide)return;

        GameObject EndSpotRef;
        GameObject StarPic;
	    GameObject Coin1;

	    GameObject[] strtag;
	    // Every object currently tagged StarPick is destroyed before the new layout is spawned;
	    // nothing else is cleared in this method.
	    strtag = GameObject.FindGameObjectsWithTag("StarPick");
	    foreach (GameObject item in  strtag){
            GameObject.Destroy(item);
        }		

        // Each spot from 1 to 16 spawns one end spot and two stars. StarPic is simply reassigned,
        // and both instantiated stars stay in the scene.
        if(GameInit.spotpos==1){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(246f,97.5f,-150f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(56f,99.5f,78f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(85f,99.5f,-150f),Quaternion.identity));
        }		

        if(GameInit.spotpos==2){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(130f,97.5f,-243f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-490f,99.5f,-122f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-214f,99.5f,-226f),Quaternion.identity));
        }		

        if(GameInit.spotpos==3){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(265f,97.5f,-450f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-155f,99.5f,-364f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-186f,99.5f,-151f),Quaternion.identity));
        }

        if(GameInit.spotpos==4){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-98f,97.5f,-264f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-418f,99.5f,80f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-523f,99.5f,125f),Quaternion.identity));
        }		

        if(GameInit.spotpos==5){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-302f,98f,-219f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-181f,99.5f,99f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-615f,99.5f,146f),Quaternion.identity));
        }

        if(GameInit.spotpos==6){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-266f,97.5f,3f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-250f,99.5f,326f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-6f,99.5f,-6f),Quaternion.identity));
        }		

        if(GameInit.spotpos==7){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(67f,97.5f,93f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(345f,99.5f,461f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(296f,99.5f,260f),Quaternion.identity));
        }		

        if(GameInit.spotpos==8){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-717f,97.5f,-15f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-462f,99.5f,-40f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-318f,99.5f,-67f),Quaternion.identity));
        }

        if(GameInit.spotpos==9){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-790f,97.5f,472f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(146f,99.5f,690f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-154f,99.5f,512f),Quaternion.identity));
        }

        if(GameInit.spotpos==10){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-130f,97f,156f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(622f,109f,720f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(355f,99.5f,875f),Quaternion.identity));
        }

        if(GameInit.spotpos==11){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-371f,97.5f,344f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(112f,99.5f,60f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(233f,104f,39f),Quaternion.identity));

        }		

        if(GameInit.spotpos==12){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(176f,97f,899f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-326f,134f,-400f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(148f,99.5f,-255f),Quaternion.identity));
        }

        if(GameInit.spotpos==13){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(365f,97.5f,612f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-1077f,124.6f,246f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-756f,99.5f,406f),Quaternion.identity));
        }

        if(GameInit.spotpos==14){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(709f,135.5f,632f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(260f,99.5f,28f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-89f,99.5f,70f),Quaternion.identity));
        }

        if(GameInit.spotpos==15){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(196f,97.5f,536f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-462f,99.5f,84f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(-274f,99.5f,-182f),Quaternion.identity));
        }

        if(GameInit.spotpos==16){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(292f,98f,803f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(85f,99.5f,-267f),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(283f,99.5f,-206f),Quaternion.identity));
        }

        // From spot 17 on, fewer stars are placed: one for spots 17, 19, 20 and 21, and none for
        // 18, 22 and 23.
        if(GameInit.spotpos==17){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(300f,97.5f,302f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(424f,101f,-397f),Quaternion.identity));		
        }

        if(GameInit.spotpos==18){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(370f,97.8f,-50f),Quaternion.identity));
        }

        if(GameInit.spotpos==19){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(667f,79f,-311f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(306f,99.5f,-327f),Quaternion.identity));
        }

        if(GameInit.spotpos==20){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(446f,107f,-591f),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(391f,99.5f,-464f),Quaternion.identity));
        }

        if(GameInit.spotpos==21){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-59f,135.5f,-680f),Quaternion.identity));
    	    StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3(217f,99.5f,-477f),Quaternion.identity));		
        }

        if(GameInit.spotpos==22){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(187f,98f,-391f),Quaternion.identity));	
        }

        if(GameInit.spotpos==23){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3(-351f,130f,-441f),Quaternion.identity));	
        }

        // Coins are placed by ranges rather than per spot: 1-3, 4-6, 7, 8, 9-11, 12-13, 14-16 and
        // 17-19 each get their own group, and spots 20 to 23 get none. With bool operands, & is a
        // logical and that evaluates both sides.
        if(GameInit.spotpos>0 & GameInit.spotpos<4){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(71f,97.5f,-9f),Quaternion.identity));
            // Each coin spawns with the identity rotation, so the angle given to Rotate about the
            // vertical axis is its final heading.
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(131.7f,97.6f,-309f),Quaternion.identity));	
            Coin1.gameObject.transform.Rotate(0f,-13f,0f);
        }

        if(GameInit.spotpos>3 & GameInit.spotpos<7){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(-173f,97.5f,-226f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,32f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(-152f,97.5f,-426f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
        }

        if(GameInit.spotpos==7){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(71f,97.5f,0f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(-60f,97.5f,89f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,90f,0f);
        }

        if(GameInit.spotpos==8){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(-609f,97.5f,21f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,95f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(-496f,97.5f,-38f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,95f,0f);
        }

        // This group places three coin instances instead of two; Coin2 is a separate local used
        // only for the third.
        if(GameInit.spotpos>8 & GameInit.spotpos<12){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(-456f,97.5f,111f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,90f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(-734f,97.5f,296f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            GameObject Coin2 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(-183f,97.5f,202f),Quaternion.identity));
            Coin2.gameObject.transform.Rotate(0f,0f,0f);
        }

        if(GameInit.spotpos>11 & GameInit.spotpos<14){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(0f,97.5f,569f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,45f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(-199f,97.5f,509f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,90f,0f);
        }

        if(GameInit.spotpos>13 & GameInit.spotpos<17){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(382f,97.5f,483f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,60f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(457f,97.5f,822f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,-50f,0f);
        }

        if(GameInit.spotpos>16 & GameInit.spotpos<20){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(308f,97.5f,139f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,-22f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(316f,97.5f,-313f),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            // Like the 9-11 group, spots 17 to 19 get a third coin through a separate local.
            GameObject Coin2 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(333f,97.5f,388f),Quaternion.identity));
            Coin2.gameObject.transform.Rotate(0f,34f,0f);
        }

        // Sets the static ArrowScr.updarw flag after each new layout, so it is raised only when
        // ChangeSpot has placed targets.
        ArrowScr.updarw=true;
    }
	
    public virtual void Main(){
    }
}
