/*
 * Deals the dealer's face-up card and, once, a face-down card beside it, all from Update and
 * driven by public flags. Setting MakeThe1st draws two Random.value numbers, kept in private
 * fields and mapped every frame to a suit code (1–4) and rank (1–13). That pair is compared each
 * frame with the player's first two cards, held by the ScriptBJ component on the object named BG.
 * A match destroys the shown card and sets MakeThe1st, so the card is redrawn on the next frame.
 * Otherwise, if no dealer card is in the scene, one is instantiated from bq and given one of the
 * 52 face textures.
 */
using UnityEngine;
			[System.Serializable]
public class firstDealerCard : MonoBehaviour {
	/// <summary>
	/// Request flag: set it true, here on a duplicate or from outside, and the next Update takes a
	/// new draw and clears it.
	/// </summary>
	public bool MakeThe1st=false;
	/// <summary>
	/// Set once the face-down card has been instantiated; nothing in this class clears it, so the
	/// back card is made at most once while it stays true.
	/// </summary>
	public bool isNotCratedTheSecondCard=false;
	/// <summary>
	/// Recomputed at the top of every frame from whether an object named "firstCard DEaler(Clone)"
	/// exists; a face-up card is only made while this is false.
	/// </summary>
	public bool isNotCrated=false;
	/// <summary>
	/// Raw Random.value draws kept between frames; both start at 0, and the mapping and duplicate
	/// check below act only once they are above 0.
	/// </summary>
	private float extractDealer1Number;
	private float extractDealer1Type;
	/// <summary>
	/// Suit code 1–4 (1 spades, 2 hearts, 3 clubs, 4 diamonds, per the texture blocks below) and
	/// rank 1–13; both are 0 until a draw is mapped.
	/// </summary>
	public int firstDealerHandType=0;
	public int firstDealerHandNumber=0;
	/// <summary>
	/// Raised when a card should be instantiated in this frame and reset right after the instance
	/// is made.
	/// </summary>
	public bool makeTheDealerFirstCard=false;
	/// <summary>
	/// Prefab for the face-up card; Unity names instances with a "(Clone)" suffix, so the lookups
	/// by "firstCard DEaler(Clone)" find them only if this prefab is named "firstCard DEaler".
	/// </summary>
	public GameObject bq;
	/// <summary>
	/// Face textures are picked by rank within suit; back is used only for the face-down card.
	/// </summary>
	public Texture AS,twoS,threeS,fourS,fiveS,sixS,sevenS,eightS,nineS,tenS,elevenS,twelveS,thirteenS,back;
	public Texture  Ah,twoH,threeH,fourH,fiveH,sixH,sevenH,eightH,nineH,tenH,elevenH,twelveH,thirteenH;
	public Texture  AC,twoC,threeC,fourC,fiveC,sixC,sevenC,eightC,nineC,tenC,elevenC,twelveC,thirteenC;
	public Texture  AD,twoD,threeD,fourD,fiveD,sixD,sevenD,eightD,nineD,tenD,elevenD,twelveD,thirteenD;
	/// <summary>
	/// Prefab for the face-down card, placed 2 units to the right of the face-up one.
	/// </summary>
	public GameObject secondDealerCard;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Local, so it is true only in the frame a draw is taken while the back card does not
		// exist yet.
		bool TheSecondDealerCard=false;
	GameObject dealer1=GameObject.Find("firstCard DEaler(Clone)");
		GameObject BG=GameObject.Find("BG");
		// Requires an object named BG that carries ScriptBJ; both lookups repeat on every frame.
		ScriptBJ scriptBJ=(ScriptBJ)BG.GetComponent(typeof(ScriptBJ));
		if(dealer1 !=null)
			isNotCrated=true;
		else
			isNotCrated=false;
		if(MakeThe1st){
			if(isNotCratedTheSecondCard==false)
				TheSecondDealerCard=true;
		// Suit and rank are drawn independently, so one draw can equal a card already dealt, which
		// the check below handles.
		extractDealer1Type=Random.value;
			extractDealer1Number=Random.value;
			MakeThe1st=false;
		}
		// The suit mapping splits (0,1] into quarters: e.g. 0.6 lies in (0.5,0.75] and gives 3. A
		// raw value of 0 matches no branch, and the previous suit stays.
		if(extractDealer1Type<=1 && extractDealer1Type>0.75)
			firstDealerHandType=4;
		if(extractDealer1Type<=0.75 && extractDealer1Type>0.5)
			firstDealerHandType=3;
		if(extractDealer1Type<=0.5 && extractDealer1Type>0.25)
			firstDealerHandType=2;
		if(extractDealer1Type<=0.25 && extractDealer1Type>0)
			firstDealerHandType=1;
		// The rank mapping uses thirteen open intervals with edges at k/13 (0.0769… is 1/13): e.g.
		// 0.5 lies between 6/13 and 7/13 and gives 7. Every test is strict, so a value exactly on
		// an edge or equal to 1 matches no branch and the previous rank is kept.
		if(extractDealer1Number<1 && extractDealer1Number>0.9230769f)
			firstDealerHandNumber=13;
		if(extractDealer1Number<0.9230769f && extractDealer1Number>0.84615386f)
			firstDealerHandNumber=12;
		if(extractDealer1Number<0.84615386f && extractDealer1Number>0.7692308f)
			firstDealerHandNumber=11;
		if(extractDealer1Number<0.7692308f && extractDealer1Number>0.6923077f)
			firstDealerHandNumber=10;
		if(extractDealer1Number<0.6923077f && extractDealer1Number>0.61538464f)
			firstDealerHandNumber=9;
		if(extractDealer1Number<0.61538464f	 && extractDealer1Number>0.53846157f)
			firstDealerHandNumber=8;
		if(extractDealer1Number<0.53846157f && extractDealer1Number>0.46153846f)
			firstDealerHandNumber=7;
		if(extractDealer1Number<0.46153846f && extractDealer1Number>0.3846154f)
			firstDealerHandNumber=6;
		if(extractDealer1Number<0.3846154f && extractDealer1Number>0.30769232f)
			firstDealerHandNumber=5;
		if(extractDealer1Number<0.30769232f && extractDealer1Number>0.23076923f)
			firstDealerHandNumber=4;
		if(extractDealer1Number<0.23076923f && extractDealer1Number>0.15384616f)
			firstDealerHandNumber=3;
		if(extractDealer1Number<0.15384616f && extractDealer1Number>0.07692308f)
			firstDealerHandNumber=2;
		if(extractDealer1Number<0.07692308f  && extractDealer1Number>0)
			firstDealerHandNumber=1;
			
			
			
		
		// Both raw values are 0 until the first draw, so nothing is compared or dealt before
		// MakeThe1st has been set once. After that, the check runs on every frame against the
		// stored values, not only in the draw frame.
		if(extractDealer1Type>0 && extractDealer1Number>0)
		{
			// && binds tighter than ||, so the card is rejected when its suit and rank both equal
			// the player's first card, or both equal the second.
			if(scriptBJ.playerHandType==firstDealerHandType && scriptBJ.playerHandNumber== firstDealerHandNumber || scriptBJ.secondplayerHandNumber==firstDealerHandNumber && scriptBJ.secondplayerHandType==firstDealerHandType)
			{
				Debug.Log("the same");
				GameObject destDealercard=GameObject.Find("firstCard DEaler(Clone)");
				// Removing the shown card and raising MakeThe1st makes the next frame redraw; each
				// redraw repeats this check until the pair differs from both player cards.
				Destroy(destDealercard);
				MakeThe1st=true;
			}
			else
				if(isNotCrated==false)
				makeTheDealerFirstCard=true;
		}
		// makeTheDealerFirstCard is raised above only when no "firstCard DEaler(Clone)" was found
		// at the top of the frame, so a card already on the table blocks a second instance.
		if(makeTheDealerFirstCard==true)
		{
			// Placed 2 units left of, 1 above and 3 in front of this object. From the next frame
			// on, the name lookup finds it, which sets isNotCrated and stops further instances.
			GameObject OCdealer1=(GameObject)Instantiate(bq,new Vector3(transform.position.x-2,transform.position.y+1,transform.position.z+3),Quaternion.identity);
			
			// The texture is chosen by suit block, then by rank; a code with no matching branch
			// leaves the prefab's own texture on the material.
			if(firstDealerHandType==1) //spades
			{
				if(firstDealerHandNumber==1)OCdealer1.GetComponent<Renderer>().material.mainTexture=AS;
				if(firstDealerHandNumber==2)OCdealer1.GetComponent<Renderer>().material.mainTexture=twoS;
				if(firstDealerHandNumber==3)OCdealer1.GetComponent<Renderer>().material.mainTexture=threeS;
				if(firstDealerHandNumber==4)OCdealer1.GetComponent<Renderer>().material.mainTexture=fourS;
				if(firstDealerHandNumber==5)OCdealer1.GetComponent<Renderer>().material.mainTexture=fiveS;
				if(firstDealerHandNumber==6)OCdealer1.GetComponent<Renderer>().material.mainTexture=sixS;
				if(firstDealerHandNumber==7)OCdealer1.GetComponent<Renderer>().material.mainTexture=sevenS;
				if(firstDealerHandNumber==8)OCdealer1.GetComponent<Renderer>().material.mainTexture=eightS;
				if(firstDealerHandNumber==9)OCdealer1.GetComponent<Renderer>().material.mainTexture=nineS;
				if(firstDealerHandNumber==10)OCdealer1.GetComponent<Renderer>().material.mainTexture=tenS;
				if(firstDealerHandNumber==11)OCdealer1.GetComponent<Renderer>().material.mainTexture=elevenS;
				if(firstDealerHandNumber==12)OCdealer1.GetComponent<Renderer>().material.mainTexture=twelveS;
				if(firstDealerHandNumber==13)OCdealer1.GetComponent<Renderer>().material.mainTexture=thirteenS;
			}
			if(firstDealerHandType==2) //Hearts
			{
				if(firstDealerHandNumber==1)OCdealer1.GetComponent<Renderer>().material.mainTexture=Ah;
				if(firstDealerHandNumber==2)OCdealer1.GetComponent<Renderer>().material.mainTexture=twoH;
				if(firstDealerHandNumber==3)OCdealer1.GetComponent<Renderer>().material.mainTexture=threeH;
				if(firstDealerHandNumber==4)OCdealer1.GetComponent<Renderer>().material.mainTexture=fourH;
				if(firstDealerHandNumber==5)OCdealer1.GetComponent<Renderer>().material.mainTexture=fiveH;
				if(firstDealerHandNumber==6)OCdealer1.GetComponent<Renderer>().material.mainTexture=sixH;
				if(firstDealerHandNumber==7)OCdealer1.GetComponent<Renderer>().material.mainTexture=sevenH;
				if(firstDealerHandNumber==8)OCdealer1.GetComponent<Renderer>().material.mainTexture=eightH;
				if(firstDealerHandNumber==9)OCdealer1.GetComponent<Renderer>().material.mainTexture=nineH;
				if(firstDealerHandNumber==10)OCdealer1.GetComponent<Renderer>().material.mainTexture=tenH;
				if(firstDealerHandNumber==11)OCdealer1.GetComponent<Renderer>().material.mainTexture=elevenH;
				if(firstDealerHandNumber==12)OCdealer1.GetComponent<Renderer>().material.mainTexture=twelveH;
				if(firstDealerHandNumber==13)OCdealer1.GetComponent<Renderer>().material.mainTexture=thirteenH;
			}
			if(firstDealerHandType==3) //Clubs
			{
				if(firstDealerHandNumber==1)OCdealer1.GetComponent<Renderer>().material.mainTexture=AC;
				if(firstDealerHandNumber==2)OCdealer1.GetComponent<Renderer>().material.mainTexture=twoC;
				if(firstDealerHandNumber==3)OCdealer1.GetComponent<Renderer>().material.mainTexture=threeC;
				if(firstDealerHandNumber==4)OCdealer1.GetComponent<Renderer>().material.mainTexture=fourC;
				if(firstDealerHandNumber==5)OCdealer1.GetComponent<Renderer>().material.mainTexture=fiveC;
				if(firstDealerHandNumber==6)OCdealer1.GetComponent<Renderer>().material.mainTexture=sixC;
				if(firstDealerHandNumber==7)OCdealer1.GetComponent<Renderer>().material.mainTexture=sevenC;
				if(firstDealerHandNumber==8)OCdealer1.GetComponent<Renderer>().material.mainTexture=eightC;
				if(firstDealerHandNumber==9)OCdealer1.GetComponent<Renderer>().material.mainTexture=nineC;
				if(firstDealerHandNumber==10)OCdealer1.GetComponent<Renderer>().material.mainTexture=tenC;
				if(firstDealerHandNumber==11)OCdealer1.GetComponent<Renderer>().material.mainTexture=elevenC;
				if(firstDealerHandNumber==12)OCdealer1.GetComponent<Renderer>().material.mainTexture=twelveC;
				if(firstDealerHandNumber==13)OCdealer1.GetComponent<Renderer>().material.mainTexture=thirteenC;
			}
			if(firstDealerHandType==4) //Diamonds
			{
				if(firstDealerHandNumber==1)OCdealer1.GetComponent<Renderer>().material.mainTexture=AD;
				if(firstDealerHandNumber==2)OCdealer1.GetComponent<Renderer>().material.mainTexture=twoD;
				if(firstDealerHandNumber==3)OCdealer1.GetComponent<Renderer>().material.mainTexture=threeD;
				if(firstDealerHandNumber==4)OCdealer1.GetComponent<Renderer>().material.mainTexture=fourD;
				if(firstDealerHandNumber==5)OCdealer1.GetComponent<Renderer>().material.mainTexture=fiveD;
				if(firstDealerHandNumber==6)OCdealer1.GetComponent<Renderer>().material.mainTexture=sixD;
				if(firstDealerHandNumber==7)OCdealer1.GetComponent<Renderer>().material.mainTexture=sevenD;
				if(firstDealerHandNumber==8)OCdealer1.GetComponent<Renderer>().material.mainTexture=eightD;
				if(firstDealerHandNumber==9)OCdealer1.GetComponent<Renderer>().material.mainTexture=nineD;
				if(firstDealerHandNumber==10)OCdealer1.GetComponent<Renderer>().material.mainTexture=tenD;
				if(firstDealerHandNumber==11)OCdealer1.GetComponent<Renderer>().material.mainTexture=elevenD;
				if(firstDealerHandNumber==12)OCdealer1.GetComponent<Renderer>().material.mainTexture=twelveD;
				if(firstDealerHandNumber==13)OCdealer1.GetComponent<Renderer>().material.mainTexture=thirteenD;
			}
			makeTheDealerFirstCard=false;
		}
		// Runs after the face-up card in the same frame, so a first draw without a duplicate shows
		// both cards together. A redraw after a duplicate adds no second back card, because
		// isNotCratedTheSecondCard is already true.
		if(TheSecondDealerCard==true && isNotCratedTheSecondCard==false)
		{
			GameObject secondDealer=(GameObject)Instantiate(secondDealerCard,new Vector3(transform.position.x,transform.position.y+1,transform.position.z+3),Quaternion.identity);
			secondDealer.GetComponent<Renderer>().material.mainTexture=back;
			isNotCratedTheSecondCard=true;
		}
	}
	
}
