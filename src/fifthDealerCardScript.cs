/*
 * Draws a random suit code and rank for one card, checks the pair against twelve cards held by
 * scripts on the "BG" object, and places a textured card on the table when it is free. Update does
 * all of it: a true MakeThe5th takes two Random.value samples that map to a type of 1 to 4 and a
 * number of 1 to 13. Unlike fifthCard, the check runs every frame once both values are above 0, so
 * a clash found at any time, even after placing, destroys the clone and sets MakeThe5th for a
 * redraw next frame. A free pair is instantiated only while isNotCrated is false and textured in
 * that same frame.
 */
using UnityEngine;

[System.Serializable]
public class fifthDealerCardScript : MonoBehaviour {
	/// <summary>
	/// Draw request, consumed by the first Update that sees it true; the clash branch sets it again
	/// so each clash leads to one redraw in the next frame.
	/// </summary>
	public bool MakeThe5th;
	/// <summary>
	/// Last samples, kept between draws and re-mapped every frame to the same type and number until
	/// a new request replaces them.
	/// </summary>
	float extractDealer5Number;
	float extractDealer5Type;
	/// <summary>
	/// Suit code 1 to 4; with the rank below it stays at its default of 0 until a draw lands in a
	/// band, and while either is 0 nothing is checked or placed.
	/// </summary>
	public int fifthDealerHandType;
	public int fifthDealerHandNumber;
	/// <summary>
	/// True while a clone from this script lies on the table: the place step sets it, the clash
	/// branch clears it, and the free branch places a card only while it is false.
	/// </summary>
	public bool isNotCrated;
	/// <summary>
	/// Set by a free check and consumed by the instantiate step in the same Update call.
	/// </summary>
	bool makeTheDealerFifthCard;
	public object sixthDealerHandType;
	public object sixthDealerHandNumber;
	/// <summary>
	/// The 52 textures form four groups of 13: names ending in S serve type 1, H type 2, C type 3
	/// and D type 4, and inside each group rank 1 takes the first texture and rank 13 the last.
	/// </summary>
	public Texture AS;
	public Texture twoS;
	public Texture threeS;
	public Texture fourS;
	public Texture fiveS;
	public Texture sixS;
	public Texture sevenS;
	public Texture eightS;
	public Texture nineS;
	public Texture tenS;
	public Texture elevenS;
	public Texture twelveS;
	public Texture thirteenS;
	public Texture Ah;
	public Texture twoH;
	public Texture threeH;
	public Texture fourH;
	public Texture fiveH;
	public Texture sixH;
	public Texture sevenH;
	public Texture eightH;
	public Texture nineH;
	public Texture tenH;
	public Texture elevenH;
	public Texture twelveH;
	public Texture thirteenH;
	public Texture AC;
	public Texture twoC ;
	public Texture threeC;
	public Texture fourC;
	public Texture fiveC;
	public Texture sixC;
	public Texture sevenC;
	public Texture eightC;
	public Texture nineC;
	public Texture tenC;
	public Texture elevenC;
	public Texture twelveC;
	public Texture thirteenC;
	public Texture AD ;
	public Texture twoD ;
	public Texture threeD ;
	public Texture fourD ;
	public Texture fiveD ;
	public Texture sixD ;
	public Texture sevenD ;
	public Texture eightD ;
	public Texture nineD ;
	public Texture tenD ;
	public Texture elevenD ;
	public Texture twelveD ;
	public Texture thirteenD ;
	public GameObject cardDealerFifth;
	void Start () {
		
	}
	
	/// <summary>
	/// Runs every frame with no per-draw flag, so the check repeats each frame against the current
	/// values of all twelve cards, not only when a draw is taken.
	/// </summary>
	void Update () {
		// Requires an active object named "BG" carrying all ten script components fetched below;
		// they are looked up again every frame.
		var BG = GameObject.Find("BG");
		var scriptBJ = BG.GetComponent(typeof(ScriptBJ)) as ScriptBJ;
		var thirdCardScript = BG.GetComponent(typeof(thirdCardScript)) as thirdCardScript;
		var fourthCard = BG.GetComponent(typeof(fourthCard)) as fourthCard;
		var fifthCard = BG.GetComponent(typeof(fifthCard)) as fifthCard;
		var sixthCard = BG.GetComponent(typeof(sixthCard)) as sixthCard;
		var seventhCard = BG.GetComponent(typeof(seventhCard)) as seventhCard;
		var thirdCardDealerScript = BG.GetComponent(typeof(thirdCardDealerScript)) as thirdCardDealerScript;
		var fourthDealerCardScript = BG.GetComponent(typeof(fourthDealerCardScript)) as fourthDealerCardScript;
		var secondCardDealerScript = BG.GetComponent(typeof(secondCardDealerScript)) as secondCardDealerScript;
		var firstDealerCard = BG.GetComponent(typeof(firstDealerCard)) as firstDealerCard;


		
		// Both samples come from one request, so suit and rank belong to the same draw.
		if(MakeThe5th == true){
			extractDealer5Type = Random.value ;
			extractDealer5Number = Random.value ;
			MakeThe5th = false;
		}
		
		// Quarter bands pick the suit code: 0.3 falls in (0.25, 0.5] and gives type 2; a sample of
		// exactly 0 matches no band and the previous type stays.
		if(extractDealer5Type <= 0.25f && extractDealer5Type > 0)
			fifthDealerHandType = 1;
		if(extractDealer5Type <= 0.5f && extractDealer5Type > 0.25f)
			fifthDealerHandType = 2;
		if(extractDealer5Type <= 0.75f && extractDealer5Type > 0.5f)
			fifthDealerHandType = 3;
		if(extractDealer5Type <= 1f && extractDealer5Type > 0.75f)
			fifthDealerHandType = 4;
		
		// Bands of width 1/13 pick the rank: 0.95 lies above 0.9230769 and below 1, so the rank is
		// 13. Both ends are strict, so a sample equal to 0, 1 or a band edge leaves the previous
		// rank in place.
		if(extractDealer5Number < 0.07692308f && extractDealer5Number > 0f)
			fifthDealerHandNumber = 1;
		if(extractDealer5Number < 0.15384616f && extractDealer5Number > 0.07692308f)
			fifthDealerHandNumber = 2;
		if(extractDealer5Number < 0.23076923f && extractDealer5Number > 0.15384616f)
			fifthDealerHandNumber = 3;
		if(extractDealer5Number < 0.30769232f && extractDealer5Number > 0.23076923f)
			fifthDealerHandNumber = 4;
		if(extractDealer5Number < 0.3846154f && extractDealer5Number > 0.30769232f)
			fifthDealerHandNumber = 5;
		if(extractDealer5Number < 0.46153846f && extractDealer5Number > 0.3846154f)
			fifthDealerHandNumber = 6;
		if(extractDealer5Number < 0.53846157f && extractDealer5Number > 0.46153846f)
			fifthDealerHandNumber = 7;
		if(extractDealer5Number < 0.61538464f && extractDealer5Number > 0.53846157f)
			fifthDealerHandNumber = 8;
		if(extractDealer5Number < 0.6923077f && extractDealer5Number > 0.61538464f)
			fifthDealerHandNumber = 9;
		if(extractDealer5Number < 0.7692308f && extractDealer5Number > 0.6923077f)
			fifthDealerHandNumber = 10;
		if(extractDealer5Number < 0.84615386f && extractDealer5Number > 0.7692308f)
			fifthDealerHandNumber = 11;
		if(extractDealer5Number < 0.9230769f && extractDealer5Number > 0.84615386f)
			fifthDealerHandNumber = 12;
		if(extractDealer5Number < 1f && extractDealer5Number > 0.9230769f)
			fifthDealerHandNumber = 13;

		// This guard governs the whole if/else below, as the nested if has no braces. The pair
		// clashes when both values equal those of any one of twelve cards: ScriptBJ's player,
		// second player and dealer fields, the third to seventh player cards, and the first to
		// fourth dealer cards. A card whose fields are still 0 can never match, since both values
		// here are above 0.
		if(fifthDealerHandNumber>0 && fifthDealerHandType>0)
		if (scriptBJ.playerHandType == fifthDealerHandType && scriptBJ.playerHandNumber == fifthDealerHandNumber || scriptBJ.secondplayerHandNumber == fifthDealerHandNumber && scriptBJ.secondplayerHandType == fifthDealerHandType  
		    || (scriptBJ.dealerHandType == fifthDealerHandType && scriptBJ.dealerHandNumber == fifthDealerHandNumber || thirdCardScript.thirdPlayerHandType == fifthDealerHandType && thirdCardScript.thirdPlayerHandNumber == fifthDealerHandNumber)
		    || (fourthCard.fourthPlayerHandType == fifthDealerHandType && fourthCard.fourthPlayerHandNumber == fifthDealerHandNumber 
		    ||  fifthCard.fifthPlayerHandNumber == fifthDealerHandNumber  && fifthCard.fifthPlayerHandType == fifthDealerHandType 
		    ||  sixthCard.sixthPlayerHandNumber == fifthDealerHandNumber && sixthCard.sixthPlayerHandType == fifthDealerHandType || seventhCard.seventhPlayerHandType == fifthDealerHandType && seventhCard.seventhPlayerHandNumber == fifthDealerHandNumber
		        || thirdCardDealerScript.thirdDealerHandType == fifthDealerHandType && thirdCardDealerScript.thirdDealerHandNumber == fifthDealerHandNumber
		        || fourthDealerCardScript.fourthDealerHandNumber == fifthDealerHandNumber  && fourthDealerCardScript.fourthDealerHandType == fifthDealerHandType
		        || secondCardDealerScript.secondDealerHandType == fifthDealerHandType && secondCardDealerScript.secondDealerHandNumber == fifthDealerHandNumber
		        || firstDealerCard.firstDealerHandType == fifthDealerHandType && firstDealerCard.firstDealerHandNumber == fifthDealerHandNumber)){
				// A match destroys the placed card by its clone name and requests a redraw for the
				// next frame. isNotCrated is cleared with it, so the redraw is placed in its stead.
				Debug.Log("the same");
				// Unity names an instance after its prefab plus "(Clone)", so this finds the card
				// only while cardDealerFifth's prefab is named fifthCardDealer.
				var find5thCardDealer = GameObject.Find ("fifthCardDealer(Clone)");
				Destroy (find5thCardDealer);
				isNotCrated = false;
				
				MakeThe5th = true;
				
			} else if(isNotCrated == false) {
				// Because the check repeats every frame, this branch is reached on each clash-free
				// frame; isNotCrated keeps it to one clone, and after a clash the first clash-free
				// frame places the redrawn card.
				makeTheDealerFifthCard = true;	
			}
		
		
		GameObject fifthDealerCard = null;
		
		if (makeTheDealerFifthCard == true) {
			
			
			// Placed at a fixed offset from this object: 4.8 along x, 0.98 along y and 3 along z.
			fifthDealerCard = Instantiate (cardDealerFifth, new Vector3 (this.transform.position.x +4.8f , this.transform.position.y +0.98f, this.transform.position.z + 3), Quaternion.identity) as GameObject;
			isNotCrated = true;
			makeTheDealerFifthCard = false;
		}
		
		// Textures are set only in the creation frame; a draw taken while a clone exists changes
		// the public values but not the texture already shown.
		if (fifthDealerCard == null)
			return;
		
		
		
		
		// Renderer.material gives this clone its own material instance, so each assignment changes
		// this card only; a type or number outside its range leaves the prefab's texture as it is.
		if (fifthDealerHandType == 1) {
			if (fifthDealerHandNumber == 1)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = AS;
			if (fifthDealerHandNumber == 2)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoS;
			if (fifthDealerHandNumber == 3)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeS;
			if (fifthDealerHandNumber == 4)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourS;
			if (fifthDealerHandNumber == 5)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveS;
			if (fifthDealerHandNumber == 6)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixS;
			if (fifthDealerHandNumber == 7)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenS;
			if (fifthDealerHandNumber == 8)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightS;
			if (fifthDealerHandNumber == 9)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineS;
			if (fifthDealerHandNumber == 10)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenS;
			if (fifthDealerHandNumber == 11)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenS;
			if (fifthDealerHandNumber == 12)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveS;
			if (fifthDealerHandNumber == 13)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenS;
			
		}
		
		if (fifthDealerHandType == 2) {
			if (fifthDealerHandNumber == 1)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = Ah;
			if (fifthDealerHandNumber == 2)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoH;
			if (fifthDealerHandNumber == 3)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeH;
			if (fifthDealerHandNumber == 4)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourH;
			if (fifthDealerHandNumber == 5)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveH;
			if (fifthDealerHandNumber == 6)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixH;
			if (fifthDealerHandNumber == 7)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenH;
			if (fifthDealerHandNumber == 8)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightH;
			if (fifthDealerHandNumber == 9)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineH;
			if (fifthDealerHandNumber == 10)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenH;
			if (fifthDealerHandNumber == 11)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenH;
			if (fifthDealerHandNumber == 12)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveH;
			if (fifthDealerHandNumber == 13)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenH;
			
			
		}
		
		
		if (fifthDealerHandType == 3) {
			if (fifthDealerHandNumber == 1)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = AC;
			if (fifthDealerHandNumber == 2)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoC;
			if (fifthDealerHandNumber == 3)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeC;
			if (fifthDealerHandNumber == 4)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourC;
			if (fifthDealerHandNumber == 5)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveC;
			if (fifthDealerHandNumber == 6)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixC;
			if (fifthDealerHandNumber == 7)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenC;
			if (fifthDealerHandNumber == 8)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightC;
			if (fifthDealerHandNumber == 9)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineC;
			if (fifthDealerHandNumber == 10)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenC;
			if (fifthDealerHandNumber == 11)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenC;
			if (fifthDealerHandNumber == 12)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveC;
			if (fifthDealerHandNumber == 13)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenC;
			
		}

		// Type 4 uses the textures ending in D; only one of these four blocks can match a given
		// type.
		if (fifthDealerHandType == 4) {
			if (fifthDealerHandNumber == 1)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = AD;
			if (fifthDealerHandNumber == 2)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoD;
			if (fifthDealerHandNumber == 3)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeD;
			if (fifthDealerHandNumber == 4)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourD;
			if (fifthDealerHandNumber == 5)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveD;
			if (fifthDealerHandNumber == 6)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixD;
			if (fifthDealerHandNumber == 7)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenD;
			if (fifthDealerHandNumber == 8)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightD;
			if (fifthDealerHandNumber == 9)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineD;
			if (fifthDealerHandNumber == 10)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenD;
			if (fifthDealerHandNumber == 11)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenD;
			if (fifthDealerHandNumber == 12)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveD;
			if (fifthDealerHandNumber == 13)
				fifthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenD;
			
		}
		
	}
}
