using System;
using UnityEngine;

[System.Serializable]
public class GameInit : MonoBehaviour{
    /// <summary>
    /// These statics are shared with other scripts and survive scene reloads, which is why Start
    /// resets most of them each round.
    /// </summary>
    [NonSerialized]
    public static int tmpchecks;
    [NonSerialized]
    public static bool lvlclear;
    [NonSerialized]
    public static int AICars;
    [NonSerialized]
    public static bool dochange;
     
    public GameObject EndSpot;
    public GameObject HearsePref;
    public GameObject HearsePrefB;
    public GameObject HearsePrefC;
    public GameObject StarPref;
    public GameObject CoinsAPref;
    public GameObject CoinsBPref;
    /// <summary>
    /// Round-end countdown. It falls by 2 per second only while hasDeadguy is false and is reset to
    /// 10 otherwise. Dropping below 1 therefore takes just over 4.5 seconds: (10 - 1) / 2.
    /// </summary>
    private float rstrtimer=10f;
    [NonSerialized]
    public static bool hasDeadguy=true;
    [NonSerialized]
    public static int spotpos=1;

    [NonSerialized]
    public static int ctrltype=2 ;


    public virtual void Start(){

        GameInit.AICars=0;
        GameInit.tmpchecks=0;
        GameInit.lvlclear=false;
        GameInit.hasDeadguy=true;
        // The integer Range excludes its max, so this yields 1, 2 or 3, matching the three start
        // positions below.
        GameInit.spotpos=UnityEngine.Random.Range((int)1,(int)4);

        GameObject HearseInstance=null;
        GameInit.ctrltype= SaveLoadScr.CtrlOpts;
        // A selection below 2 always uses the first prefab, and 2 and 3 use B and C. Every prefab
        // spawns at the spot 1 position and is moved below.
        if(SaveLoadScr.selcar<2)HearseInstance= ((GameObject)(UnityEngine.Object.Instantiate(this.HearsePref,new Vector3((float)- 189,98.73f,(float)146),Quaternion.identity)));
        if(SaveLoadScr.selcar==2)HearseInstance= ((GameObject)(UnityEngine.Object.Instantiate(this.HearsePrefB,new Vector3((float)- 189,98.73f,(float)146),Quaternion.identity)));
        if(SaveLoadScr.selcar==3)HearseInstance= ((GameObject)(UnityEngine.Object.Instantiate(this.HearsePrefC,new Vector3((float)- 189,98.73f,(float)146),Quaternion.identity)));


        if(GameInit.spotpos==1){
            HearseInstance.gameObject.transform.position = new Vector3(-189f,98.73f,146f);
		    HearseInstance.gameObject.transform.Rotate(0f,0f,0f);
        }
        if(GameInit.spotpos==2){
            HearseInstance.gameObject.transform.position = new Vector3(301f,98.73f,16f);		
		    HearseInstance.gameObject.transform.Rotate(0f,0f,0f);
        }
        // Spot 3 is the only start that turns the vehicle, 185 degrees around Y.
        if(GameInit.spotpos==3){
            HearseInstance.gameObject.transform.position = new Vector3(-581f,98.73f,-147f);		
		    HearseInstance.gameObject.transform.Rotate(0f,185f,0f);
        }

        // This runs after spotpos is set, so the first goal layout belongs to the start spot just
        // chosen.
        ChangeSpot();
        this.rstrtimer=10f;
    }

    public virtual void Update(){

        // dochange is raised outside this class. It is cleared here so each request advances the
        // goal only once.
        if(GameInit.dochange){
            // This advances by 1 to 3, so some layouts are skipped at random. Past 23 it wraps to
            // a fresh 1 to 3; for example 22 + 3 = 25 becomes 1, 2 or 3.
            GameInit.spotpos= GameInit.spotpos+UnityEngine.Random.Range((int)1,(int)4);
            GameInit.dochange=false;
            if(GameInit.spotpos>23)GameInit.spotpos=UnityEngine.Random.Range((int)1,(int)4);
            ChangeSpot();
        }

        if(GameInit.hasDeadguy==false){
            // Scaled by deltaTime, so the countdown runs in seconds whatever the frame rate.
            this.rstrtimer=rstrtimer-(2*Time.deltaTime);
        }else{
            this.rstrtimer=10;
        }

        // Round end by countdown. lvlclear makes this block and the timeout block below run only
        // once per round, and Start clears it again.
        if(this.rstrtimer<1 && GameInit.lvlclear==false){
            this.rstrtimer=10f;
			// A higher value counts as the better one here. The saved value is truncated to int,
			// so 59.9 is stored as 59.
			if(DrawBestTm.tmpbesttime>SaveLoadScr.besttime){
                SaveLoadScr.besttime=DrawBestTm.tmpbesttime;
                PlayerPrefs.SetInt("gmbstm",((int)SaveLoadScr.besttime));
            }
            if(GameInit.tmpchecks>SaveLoadScr.bestchecks){
                SaveLoadScr.bestchecks= GameInit.tmpchecks;
                PlayerPrefs.SetInt("gmbschk",((int)SaveLoadScr.bestchecks));
            }
            // Cash is saved on every round end, not only when a record is beaten.
            PlayerPrefs.SetInt("gmcsh",((int)SaveLoadScr.gmney));
            GameInit.lvlclear=true;
            // Both end paths zero these CamSrc fields, so they hold the same values whichever way
            // the round ended.
            CamSrc.carbtn=0;
            CamSrc.carlftrit=0;
        }
        // Round end by the game time running out. It makes the same saves as above but leaves
        // rstrtimer alone.
        if(DrawTime.GameTime<1 && GameInit.lvlclear==false){
            if(DrawBestTm.tmpbesttime>SaveLoadScr.besttime){
                SaveLoadScr.besttime=DrawBestTm.tmpbesttime;
                PlayerPrefs.SetInt("gmbstm",((int)SaveLoadScr.besttime));
            }
            if(GameInit.tmpchecks>SaveLoadScr.bestchecks){
                SaveLoadScr.bestchecks= GameInit.tmpchecks;
                PlayerPrefs.SetInt("gmbschk",((int)SaveLoadScr.bestchecks));
            }
            PlayerPrefs.SetInt("gmcsh",((int)SaveLoadScr.gmney));
            GameInit.lvlclear=true;	
            CamSrc.carbtn=0;
            CamSrc.carlftrit=0;
        }
    }

    /// <summary>
    /// Spawns the goal, stars and coins for the current spotpos. Values outside 1 to 23 spawn no
    /// goal, stars or coins.
    /// </summary>
    public virtual void ChangeSpot(){
        // Free ride spawns no goal, stars or coins and also skips setting ArrowScr.updarw.
        if(SaveLoadScr.isFreeRide)return;

        GameObject EndSpotRef;
        GameObject StarPic;
	    GameObject Coin1;

	    // Stars from the previous layout are destroyed before new ones spawn. Only objects tagged
	    // StarPick are found.
	    GameObject[] strtag;
	    strtag = GameObject.FindGameObjectsWithTag("StarPick");
	    foreach (GameObject item in  strtag){
            GameObject.Destroy((UnityEngine.Object)item);
        }		

        // Each layout places exactly one EndSpot. Layouts 1 to 16 add two stars, 17 and 19 to 21
        // add one, and 18, 22 and 23 add none.
        if(GameInit.spotpos==1){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)246,97.5f,(float)- 150),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)56,99.5f,(float)78),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)85,99.5f,(float)- 150),Quaternion.identity));
        }		

        if(GameInit.spotpos==2){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)130,97.5f,(float)- 243),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 490,99.5f,(float)- 122),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 214,99.5f,(float)- 226),Quaternion.identity));
        }		

        if(GameInit.spotpos==3){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)265,97.5f,(float)- 450),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 155,99.5f,(float)- 364),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 186,99.5f,(float)- 151),Quaternion.identity));
        }

        if(GameInit.spotpos==4){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 98,97.5f,(float)- 264),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 418,99.5f,(float)80),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 523,99.5f,(float)125),Quaternion.identity));
        }		

        if(GameInit.spotpos==5){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 302,98f,(float)- 219),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 181,99.5f,(float)99),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 615,99.5f,(float)146),Quaternion.identity));
        }

        if(GameInit.spotpos==6){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 266,97.5f,(float)3),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 250,99.5f,(float)326),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 6,99.5f,(float)- 6),Quaternion.identity));
        }		

        if(GameInit.spotpos==7){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)67,97.5f,(float)93),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)345,99.5f,(float)461),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)296,99.5f,(float)260),Quaternion.identity));
        }		

        if(GameInit.spotpos==8){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 717,97.5f,(float)- 15),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 462,99.5f,(float)- 40),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 318,99.5f,(float)- 67),Quaternion.identity));
        }

        if(GameInit.spotpos==9){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 790,97.5f,(float)472),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)146,99.5f,(float)690),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 154,99.5f,(float)512),Quaternion.identity));
        }

        if(GameInit.spotpos==10){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 130,97f,(float)156),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)622,109f,(float)720),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)355,99.5f,(float)875),Quaternion.identity));
        }

        if(GameInit.spotpos==11){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 371,97.5f,(float)344),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)112,99.5f,(float)60),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)233,104f,(float)39),Quaternion.identity));

        }		

        if(GameInit.spotpos==12){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)176,97f,(float)899),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 326,134f,(float)- 400),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)148,99.5f,(float)- 255),Quaternion.identity));
        }

        if(GameInit.spotpos==13){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)365,97.5f,(float)612),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 1077,124.6f,(float)246),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 756,99.5f,(float)406),Quaternion.identity));
        }

        if(GameInit.spotpos==14){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)709,135.5f,(float)632),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)260,99.5f,(float)28),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 89,99.5f,(float)70),Quaternion.identity));
        }

        if(GameInit.spotpos==15){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)196,97.5f,(float)536),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 462,99.5f,(float)84),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)- 274,99.5f,(float)- 182),Quaternion.identity));
        }

        if(GameInit.spotpos==16){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)292,98f,(float)803),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)85,99.5f,(float)- 267),Quaternion.identity));		
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)283,99.5f,(float)- 206),Quaternion.identity));
        }

        if(GameInit.spotpos==17){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)300,97.5f,(float)302),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)424,101f,(float)- 397),Quaternion.identity));		
        }

        if(GameInit.spotpos==18){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)370,97.8f,(float)- 50),Quaternion.identity));
        }

        if(GameInit.spotpos==19){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)667,79f,(float)- 311),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)306,99.5f,(float)- 327),Quaternion.identity));
        }

        if(GameInit.spotpos==20){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)446,107f,(float)- 591),Quaternion.identity));
            StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)391,99.5f,(float)- 464),Quaternion.identity));
        }

        if(GameInit.spotpos==21){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 59,135.5f,(float)- 680),Quaternion.identity));
    	    StarPic = (GameObject)(UnityEngine.Object.Instantiate(this.StarPref,new Vector3((float)217,99.5f,(float)- 477),Quaternion.identity));		
        }

        if(GameInit.spotpos==22){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)187,98f,(float)- 391),Quaternion.identity));	
        }

        if(GameInit.spotpos==23){
            EndSpotRef = (GameObject)(UnityEngine.Object.Instantiate(this.EndSpot,new Vector3((float)- 351,130f,(float)- 441),Quaternion.identity));	
        }

        // Coins follow layout ranges rather than single spots: 1-3, 4-6, 7, 8, 9-11, 12-13, 14-16
        // and 17-19. Layouts 20 to 23 get no coins. The single & on bools evaluates both sides but
        // gives the same result as &&.
        if(GameInit.spotpos>0 & GameInit.spotpos<4){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)71,97.5f,(float)- 9),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3(131.7f,97.6f,(float)- 309),Quaternion.identity));	
            Coin1.gameObject.transform.Rotate(0f,-13f,0f);
        }

        if(GameInit.spotpos>3 & GameInit.spotpos<7){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)- 173,97.5f,(float)- 226),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,32f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)- 152,97.5f,(float)- 426),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
        }

        if(GameInit.spotpos==7){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)71,97.5f,(float)0),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)- 60,97.5f,(float)89),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,90f,0f);
        }

        if(GameInit.spotpos==8){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)- 609,97.5f,(float)21),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,95f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)- 496,97.5f,(float)- 38),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,95f,0f);
        }

        // This range and 17-19 below spawn three coin groups instead of two.
        if(GameInit.spotpos>8 & GameInit.spotpos<12){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)- 456,97.5f,(float)111),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,90f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)- 734,97.5f,(float)296),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            GameObject Coin2 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)- 183,97.5f,(float)202),Quaternion.identity));
            Coin2.gameObject.transform.Rotate(0f,0f,0f);
        }

        if(GameInit.spotpos>11 & GameInit.spotpos<14){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)0,97.5f,(float)569),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,45f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)- 199,97.5f,(float)509),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,90f,0f);
        }

        if(GameInit.spotpos>13 & GameInit.spotpos<17){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)382,97.5f,(float)483),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,60f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)457,97.5f,(float)822),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,-50f,0f);
        }

        if(GameInit.spotpos>16 & GameInit.spotpos<20){
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsAPref,new Vector3((float)308,97.5f,(float)139),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,-22f,0f);
            Coin1 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3((float)316,97.5f,(float)- 313),Quaternion.identity));
            Coin1.gameObject.transform.Rotate(0f,0f,0f);
            GameObject Coin2 = (GameObject)(UnityEngine.Object.Instantiate(this.CoinsBPref,new Vector3(333f,97.5f,(float)388),Quaternion.identity));
            Coin2.gameObject.transform.Rotate(0f,34f,0f);
        }

        // Reached only after the new layout has spawned, and never in free ride.
        ArrowScr.updarw=true;
    }
	
    public virtual void Main(){
    }
}
