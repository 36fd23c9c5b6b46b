/*
 * Deals the player's fourth card. Setting MakeThe4th draws a random suit and rank, which are
 * mapped to codes 1–4 and 1–13 and, in the draw frame only, compared with five cards stored by
 * ScriptBJ, thirdCardScript and firstDealerCard; all three components are fetched each frame from
 * the object named BG. A duplicate destroys any shown fourth card and redraws on the next frame.
 * An accepted draw raises makeThePlayerFourthCard, and on the following frame the card is
 * instantiated from cardFourth and textured. Rendering thus lags the draw by one frame, and the
 * texture is set only in the frame the card is instantiated.
 */
using UnityEngine;
			[System.Serializable]
public class fourthCard : MonoBehaviour {
	/// <summary>
	/// Request flag for a draw: the next Update takes the draw and clears it, and the duplicate
	/// branch sets it again.
	/// </summary>
	public bool MakeThe4th=false;
	/// <summary>
	/// True once a card has been instantiated and false again after a duplicate destroys it; while
	/// it is true, accepted draws create no new instance.
	/// </summary>
	public bool isNotCrated=false;
	/// <summary>
	/// Raw Random.value draws kept between frames; the suit and rank below are remapped from them
	/// on every frame.
	/// </summary>
	private float extractPlayer4Number;
	private float extractPlayer4Type;
	/// <summary>
	/// Suit code 1–4 and rank 1–13, public so other components can compare against them; both are 0
	/// until a draw is mapped.
	/// </summary>
	public int fourthPlayerHandType=0;
	public int fourthPlayerHandNumber=0;
	/// <summary>
	/// Raised in the draw frame when the card is accepted and none is shown, then consumed on the
	/// next frame, which instantiates the card.
	/// </summary>
	public bool makeThePlayerFourthCard=false;
	public Texture AS,twoS,threeS,fourS,fiveS,sixS,sevenS,eightS,nineS,tenS,elevenS,twelveS,thirteenS;
	public Texture  Ah,twoH,threeH,fourH,fiveH,sixH,sevenH,eightH,nineH,tenH,elevenH,twelveH,thirteenH;
	public Texture  AC,twoC,threeC,fourC,fiveC,sixC,sevenC,eightC,nineC,tenC,elevenC,twelveC,thirteenC;
	public Texture  AD,twoD,threeD,fourD,fiveD,sixD,sevenD,eightD,nineD,tenD,elevenD,twelveD,thirteenD;
	/// <summary>
	/// Prefab for the card; the duplicate branch finds its instance as "fourthCard(Clone)", so it
	/// relies on this prefab being named "fourthCard".
	/// </summary>
	public GameObject cardFourth;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Requires an object named BG carrying ScriptBJ, thirdCardScript and firstDealerCard; the
		// lookups repeat every frame.
		GameObject BG=GameObject.Find("BG");
		ScriptBJ scriptBJ=(ScriptBJ)BG.GetComponent(typeof(ScriptBJ));
		thirdCardScript thirdCardScript=(thirdCardScript)BG.GetComponent(typeof(thirdCardScript));
		firstDealerCard firstDealerCard=(firstDealerCard)BG.GetComponent(typeof(firstDealerCard));
		// Local flag that limits the duplicate check to the frame in which the draw is taken.
		bool drawnNow=false;
		if(MakeThe4th==true)
		{
			extractPlayer4Type=Random.value;
			extractPlayer4Number=Random.value;
			drawnNow=true;
			MakeThe4th=false;
		}
		
		// Stays null on every frame except one that instantiates a card, which is what the early
		// return below tests.
		GameObject OCplayer3=null;
		// The flag was raised on an earlier frame, so the instance is made before this frame's
		// mapping; the fields still hold the accepted draw unless MakeThe4th was raised again.
		if(makeThePlayerFourthCard==true)
		{
			// Placed 4 units right of, 1 above and 0.2 in front of this object.
			OCplayer3=(GameObject)Instantiate(cardFourth,new Vector3(transform.position.x+4,transform.position.y+1,transform.position.z+0.2f),Quaternion.identity);
			makeThePlayerFourthCard=false;
			isNotCrated=true;
		}
		
		// Same quarter split as the dealer card: e.g. 0.3 lies in (0.25,0.5] and gives suit 2; a
		// raw value of 0 matches no branch, and the previous suit stays.
		if(extractPlayer4Type<=1 && extractPlayer4Type>0.75)
			fourthPlayerHandType=4;
		if(extractPlayer4Type<=0.75 && extractPlayer4Type>0.5)
			fourthPlayerHandType=3;
		if(extractPlayer4Type<=0.5 && extractPlayer4Type>0.25)
			fourthPlayerHandType=2;
		if(extractPlayer4Type<=0.25 && extractPlayer4Type>0)
			fourthPlayerHandType=1;
		
		// The rank edges are k/13: e.g. 0.2 lies between 2/13 (0.1538…) and 3/13 (0.2307…) and
		// gives 3. The tests are strict, so a value exactly on an edge or equal to 1 keeps the
		// previous rank.
		if(extractPlayer4Number<1 && extractPlayer4Number>0.9230769f)
			fourthPlayerHandNumber=13;
		if(extractPlayer4Number<0.9230769f && extractPlayer4Number>0.84615386f)
			fourthPlayerHandNumber=12;
		if(extractPlayer4Number<0.84615386f && extractPlayer4Number>0.7692308f)
			fourthPlayerHandNumber=11;
		if(extractPlayer4Number<0.7692308f && extractPlayer4Number>0.6923077f)
			fourthPlayerHandNumber=10;
		if(extractPlayer4Number<0.6923077f && extractPlayer4Number>0.61538464f)
			fourthPlayerHandNumber=9;
		if(extractPlayer4Number<0.61538464f	 && extractPlayer4Number>0.53846157f)
			fourthPlayerHandNumber=8;
		if(extractPlayer4Number<0.53846157f && extractPlayer4Number>0.46153846f)
			fourthPlayerHandNumber=7;
		if(extractPlayer4Number<0.46153846f && extractPlayer4Number>0.3846154f)
			fourthPlayerHandNumber=6;
		if(extractPlayer4Number<0.3846154f && extractPlayer4Number>0.30769232f)
			fourthPlayerHandNumber=5;
		if(extractPlayer4Number<0.30769232f && extractPlayer4Number>0.23076923f)
			fourthPlayerHandNumber=4;
		if(extractPlayer4Number<0.23076923f && extractPlayer4Number>0.15384616f)
			fourthPlayerHandNumber=3;
		if(extractPlayer4Number<0.15384616f && extractPlayer4Number>0.07692308f)
			fourthPlayerHandNumber=2;
		if(extractPlayer4Number<0.07692308f	 && extractPlayer4Number>0)
			fourthPlayerHandNumber=1;
			
			
			
		
		
		// The duplicate check runs only in the frame of a draw (drawnNow). Unlike the dealer card,
		// stored values are not rechecked on later frames.
		if(drawnNow==true)
		{
			// A draw is rejected if it matches any dealt card: the player's first, second and
			// third, or the dealer's two. && binds tighter than ||, so each suit and rank pair is
			// compared as a unit.
			if(scriptBJ.playerHandType==fourthPlayerHandType && scriptBJ.playerHandNumber==fourthPlayerHandNumber || scriptBJ.secondplayerHandNumber==fourthPlayerHandNumber &&scriptBJ.secondplayerHandType==fourthPlayerHandType || scriptBJ.dealerHandType==fourthPlayerHandType && scriptBJ.dealerHandNumber==fourthPlayerHandNumber || thirdCardScript.thirdPlayerHandType==fourthPlayerHandType && thirdCardScript.thirdPlayerHandNumber==fourthPlayerHandNumber || firstDealerCard.firstDealerHandType==fourthPlayerHandType && firstDealerCard.firstDealerHandNumber==fourthPlayerHandNumber)
			{
				Debug.Log("the same");
				// Destroys the shown fourth card if one exists. Clearing isNotCrated and raising
				// MakeThe4th lets the next frame's redraw create a fresh instance once it passes
				// the check.
				GameObject destfourthcard=GameObject.Find("fourthCard(Clone)");
				Destroy(destfourthcard);
				isNotCrated=false;
				MakeThe4th=true;
			}
			else
				if(isNotCrated==false)
				makeThePlayerFourthCard=true;
		}
		
		// Every frame that did not instantiate a card ends here. So if a card is already shown, an
		// accepted redraw changes only the stored suit and rank, and the shown texture stays as it
		// was.
		if(OCplayer3==null)
			return;
		// The texture is chosen by suit block, then by rank; a code with no matching branch leaves
		// the prefab's own texture.
		if(fourthPlayerHandType==1) //spades
			{	
			if(fourthPlayerHandNumber==1)OCplayer3.GetComponent<Renderer>().material.mainTexture=AS;
			if(fourthPlayerHandNumber==2)OCplayer3.GetComponent<Renderer>().material.mainTexture=twoS;
			if(fourthPlayerHandNumber==3)OCplayer3.GetComponent<Renderer>().material.mainTexture=threeS;
			if(fourthPlayerHandNumber==4)OCplayer3.GetComponent<Renderer>().material.mainTexture=fourS;
			if(fourthPlayerHandNumber==5)OCplayer3.GetComponent<Renderer>().material.mainTexture=fiveS;
			if(fourthPlayerHandNumber==6)OCplayer3.GetComponent<Renderer>().material.mainTexture=sixS;
			if(fourthPlayerHandNumber==7)OCplayer3.GetComponent<Renderer>().material.mainTexture=sevenS;
			if(fourthPlayerHandNumber==8)OCplayer3.GetComponent<Renderer>().material.mainTexture=eightS;
			if(fourthPlayerHandNumber==9)OCplayer3.GetComponent<Renderer>().material.mainTexture=nineS;
			if(fourthPlayerHandNumber==10)OCplayer3.GetComponent<Renderer>().material.mainTexture=tenS;
			if(fourthPlayerHandNumber==11)OCplayer3.GetComponent<Renderer>().material.mainTexture=elevenS;
			if(fourthPlayerHandNumber==12)OCplayer3.GetComponent<Renderer>().material.mainTexture=twelveS;
			if(fourthPlayerHandNumber==13)OCplayer3.GetComponent<Renderer>().material.mainTexture=thirteenS;
			}
			if(fourthPlayerHandType==2) //Hearts
			{
			if(fourthPlayerHandNumber==1)OCplayer3.GetComponent<Renderer>().material.mainTexture=Ah;
			if(fourthPlayerHandNumber==2)OCplayer3.GetComponent<Renderer>().material.mainTexture=twoH;
			if(fourthPlayerHandNumber==3)OCplayer3.GetComponent<Renderer>().material.mainTexture=threeH;
			if(fourthPlayerHandNumber==4)OCplayer3.GetComponent<Renderer>().material.mainTexture=fourH;
			if(fourthPlayerHandNumber==5)OCplayer3.GetComponent<Renderer>().material.mainTexture=fiveH;
			if(fourthPlayerHandNumber==6)OCplayer3.GetComponent<Renderer>().material.mainTexture=sixH;
			if(fourthPlayerHandNumber==7)OCplayer3.GetComponent<Renderer>().material.mainTexture=sevenH;
			if(fourthPlayerHandNumber==8)OCplayer3.GetComponent<Renderer>().material.mainTexture=eightH;
			if(fourthPlayerHandNumber==9)OCplayer3.GetComponent<Renderer>().material.mainTexture=nineH;
			if(fourthPlayerHandNumber==10)OCplayer3.GetComponent<Renderer>().material.mainTexture=tenH;
			if(fourthPlayerHandNumber==11)OCplayer3.GetComponent<Renderer>().material.mainTexture=elevenH;
			if(fourthPlayerHandNumber==12)OCplayer3.GetComponent<Renderer>().material.mainTexture=twelveH;
			if(fourthPlayerHandNumber==13)OCplayer3.GetComponent<Renderer>().material.mainTexture=thirteenH;
			}
			if(fourthPlayerHandType==3) //Clubs
			{
			if(fourthPlayerHandNumber==1)OCplayer3.GetComponent<Renderer>().material.mainTexture=AC;
			if(fourthPlayerHandNumber==2)OCplayer3.GetComponent<Renderer>().material.mainTexture=twoC;
			if(fourthPlayerHandNumber==3)OCplayer3.GetComponent<Renderer>().material.mainTexture=threeC;
			if(fourthPlayerHandNumber==4)OCplayer3.GetComponent<Renderer>().material.mainTexture=fourC;
			if(fourthPlayerHandNumber==5)OCplayer3.GetComponent<Renderer>().material.mainTexture=fiveC;
			if(fourthPlayerHandNumber==6)OCplayer3.GetComponent<Renderer>().material.mainTexture=sixC;
			if(fourthPlayerHandNumber==7)OCplayer3.GetComponent<Renderer>().material.mainTexture=sevenC;
			if(fourthPlayerHandNumber==8)OCplayer3.GetComponent<Renderer>().material.mainTexture=eightC;
			if(fourthPlayerHandNumber==9)OCplayer3.GetComponent<Renderer>().material.mainTexture=nineC;
			if(fourthPlayerHandNumber==10)OCplayer3.GetComponent<Renderer>().material.mainTexture=tenC;
			if(fourthPlayerHandNumber==11)OCplayer3.GetComponent<Renderer>().material.mainTexture=elevenC;
			if(fourthPlayerHandNumber==12)OCplayer3.GetComponent<Renderer>().material.mainTexture=twelveC;
			if(fourthPlayerHandNumber==13)OCplayer3.GetComponent<Renderer>().material.mainTexture=thirteenC;
			}
			if(fourthPlayerHandType==4) //Diamonds
			{
			if(fourthPlayerHandNumber==1)OCplayer3.GetComponent<Renderer>().material.mainTexture=AD;
			if(fourthPlayerHandNumber==2)OCplayer3.GetComponent<Renderer>().material.mainTexture=twoD;
			if(fourthPlayerHandNumber==3)OCplayer3.GetComponent<Renderer>().material.mainTexture=threeD;
			if(fourthPlayerHandNumber==4)OCplayer3.GetComponent<Renderer>().material.mainTexture=fourD;
			if(fourthPlayerHandNumber==5)OCplayer3.GetComponent<Renderer>().material.mainTexture=fiveD;
			if(fourthPlayerHandNumber==6)OCplayer3.GetComponent<Renderer>().material.mainTexture=sixD;
			if(fourthPlayerHandNumber==7)OCplayer3.GetComponent<Renderer>().material.mainTexture=sevenD;
			if(fourthPlayerHandNumber==8)OCplayer3.GetComponent<Renderer>().material.mainTexture=eightD;
			if(fourthPlayerHandNumber==9)OCplayer3.GetComponent<Renderer>().material.mainTexture=nineD;
			if(fourthPlayerHandNumber==10)OCplayer3.GetComponent<Renderer>().material.mainTexture=tenD;
			if(fourthPlayerHandNumber==11)OCplayer3.GetComponent<Renderer>().material.mainTexture=elevenD;
			if(fourthPlayerHandNumber==12)OCplayer3.GetComponent<Renderer>().material.mainTexture=twelveD;
			if(fourthPlayerHandNumber==13)OCplayer3.GetComponent<Renderer>().material.mainTexture=thirteenD;
			}
		}
	
	}
