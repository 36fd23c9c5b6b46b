/*
 * Draws a random suit code and rank for one card, checks the pair against cards held by other
 * scripts on the "BG" object, and places a textured card on the table when the pair is free.
 * Everything runs in Update: a true MakeThe5th makes it take two Random.value samples, map them to
 * a type of 1 to 4 and a number of 1 to 13, and compare them once. A clash destroys the placed
 * clone and sets MakeThe5th again, so drawing repeats frame by frame until a free pair comes up. A
 * free pair is instantiated only while isNotCrated is false, and it gets its texture in that same
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class fifthCard : MonoBehaviour {
	/// <summary>
	/// Draw request: the first Update that sees it true takes new samples and clears it at once, so
	/// one request yields one draw; the clash branch sets it again to force a redraw next frame.
	/// </summary>
	public bool MakeThe5th;
	/// <summary>
	/// Stays true while the card object lies on the table, so later draws in the same round never
	/// place a second one; a clash that removes it clears it, and so must whatever resets the round.
	/// </summary>
	public bool isNotCrated;
	/// <summary>
	/// Raw samples from the last draw. They persist between draws and are re-mapped every frame,
	/// which gives the same type and number until the next draw replaces them.
	/// </summary>
	float extractPlayer5Number;
	float extractPlayer5Type;
	/// <summary>
	/// Suit code from 1 to 4, 0 until a draw lands in a band; fifthDealerCardScript reads it with
	/// the rank below to avoid dealing the same card.
	/// </summary>
	public int fifthPlayerHandType;
	/// <summary>
	/// Rank from 1 to 13; a card is identified by this and the type together, never by one value
	/// alone.
	/// </summary>
	public int fifthPlayerHandNumber;
	/// <summary>
	/// Set by a free draw and consumed by the instantiate step in the same Update call, so it never
	/// carries over to a later frame.
	/// </summary>
	bool makeThePlayerFifthCard;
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
	/// <summary>
	/// Prefab cloned for the card. Unity names each instance after its prefab plus "(Clone)", so
	/// the clash branch finds the placed card only while this prefab is named fifthCard.
	/// </summary>
	public GameObject cardFifth;
	void Start () {
		
	}
	
	void Update () {
		// Requires an active object named "BG" carrying ScriptBJ, thirdCardScript, fourthCard and
		// firstDealerCard; all four are looked up again every frame.
		var BG = GameObject.Find("BG");
		var scriptBJ= BG.GetComponent(typeof(ScriptBJ)) as ScriptBJ;
		var thirdCardScript= BG.GetComponent(typeof(thirdCardScript)) as thirdCardScript;
		var fourthCard= BG.GetComponent(typeof(fourthCard)) as fourthCard;
		var firstDealerCard = BG.GetComponent(typeof(firstDealerCard)) as firstDealerCard;
		// Local, so the clash check runs only in a frame that took a draw and never on the frames
		// after it.
		bool isNewCardExtracted = false;


		
			if(MakeThe5th == true){
				extractPlayer5Type = Random.value ;
				extractPlayer5Number = Random.value ;
				isNewCardExtracted = true;
				MakeThe5th = false;
		}

			// Quarter bands map the sample to a suit code: 0.6 falls in (0.5, 0.75] and gives type
			// 3. A sample of exactly 0 matches no band, so the previous type is kept.
			if(extractPlayer5Type <= 0.25f && extractPlayer5Type > 0)
				fifthPlayerHandType = 1;
			if(extractPlayer5Type <= 0.5f && extractPlayer5Type > 0.25f)
				fifthPlayerHandType = 2;
			if(extractPlayer5Type <= 0.75f && extractPlayer5Type > 0.5f)
				fifthPlayerHandType = 3;
			if(extractPlayer5Type <= 1f && extractPlayer5Type > 0.75f)
				fifthPlayerHandType = 4;
							
			// Thirteen bands of width 1/13 map the sample to a rank: 0.5 lies between 0.46153846
			// and 0.53846157, so the rank is 7. Both band ends are strict, so a sample equal to 0,
			// 1 or a band edge matches no band and the previous rank stays.
			if(extractPlayer5Number < 0.07692308f && extractPlayer5Number > 0f)
				fifthPlayerHandNumber = 1;
			if(extractPlayer5Number < 0.15384616f && extractPlayer5Number > 0.07692308f)
				fifthPlayerHandNumber = 2;
			if(extractPlayer5Number < 0.23076923f && extractPlayer5Number > 0.15384616f)
				fifthPlayerHandNumber = 3;
			if(extractPlayer5Number < 0.30769232f && extractPlayer5Number > 0.23076923f)
				fifthPlayerHandNumber = 4;
			if(extractPlayer5Number < 0.3846154f && extractPlayer5Number > 0.30769232f)
				fifthPlayerHandNumber = 5;
			if(extractPlayer5Number < 0.46153846f && extractPlayer5Number > 0.3846154f)
				fifthPlayerHandNumber = 6;
			if(extractPlayer5Number < 0.53846157f && extractPlayer5Number > 0.46153846f)
				fifthPlayerHandNumber = 7;
			if(extractPlayer5Number < 0.61538464f && extractPlayer5Number > 0.53846157f)
				fifthPlayerHandNumber = 8;
			if(extractPlayer5Number < 0.6923077f && extractPlayer5Number > 0.61538464f)
				fifthPlayerHandNumber = 9;
			if(extractPlayer5Number < 0.7692308f && extractPlayer5Number > 0.6923077f)
				fifthPlayerHandNumber = 10;
			if(extractPlayer5Number < 0.84615386f && extractPlayer5Number > 0.7692308f)
				fifthPlayerHandNumber = 11;
			if(extractPlayer5Number < 0.9230769f && extractPlayer5Number > 0.84615386f)
				fifthPlayerHandNumber = 12;
			if(extractPlayer5Number < 1f && extractPlayer5Number > 0.9230769f)
				fifthPlayerHandNumber = 13;

		if (isNewCardExtracted == true) {
			// A drawn card counts as taken if its suit and rank both match the player's first,
			// second, third or fourth card, the dealer card in ScriptBJ, or the first dealer card.
			if (scriptBJ.playerHandType == fifthPlayerHandType && scriptBJ.playerHandNumber == fifthPlayerHandNumber || scriptBJ.secondplayerHandNumber == fifthPlayerHandNumber && scriptBJ.secondplayerHandType == fifthPlayerHandType 
				|| (scriptBJ.dealerHandType == fifthPlayerHandType && scriptBJ.dealerHandNumber == fifthPlayerHandNumber || thirdCardScript.thirdPlayerHandType == fifthPlayerHandType && thirdCardScript.thirdPlayerHandNumber == fifthPlayerHandNumber)
				|| fourthCard.fourthPlayerHandType == fifthPlayerHandType && fourthCard.fourthPlayerHandNumber == fifthPlayerHandNumber
				|| firstDealerCard.firstDealerHandType == fifthPlayerHandType && firstDealerCard.firstDealerHandNumber == fifthPlayerHandNumber) {
				Debug.Log("the same");

				// On a clash any card already placed is destroyed and isNotCrated cleared, so the
				// redraw asked for below may place a new clone.
				var find5thCard = GameObject.Find ("fifthCard(Clone)");
				Destroy (find5thCard);
				isNotCrated = false;
			
				// The next frame draws again; this repeats until a pair clears all six checked
				// cards.
				MakeThe5th = true;

			} else if(isNotCrated == false) {
				// A free pair is placed only when no card lies on the table; if isNotCrated is
				// still true, the draw changes the public type and number but no new clone
				// appears.
				makeThePlayerFifthCard = true;	
			}

		}

		GameObject fifthClone = null;
		if (makeThePlayerFifthCard == true) {
			
				// Placed at a fixed offset from this object: 4.8 along x, 1 along y and 0.2 along
				// z.
				fifthClone = Instantiate (cardFifth, new Vector3 (this.transform.position.x +4.8f , this.transform.position.y +1, this.transform.position.z + 0.2f), Quaternion.identity) as GameObject;
			makeThePlayerFifthCard = false;
			isNotCrated = true;
		}

		// Textures are set only in the frame the clone is made; every other frame stops here, so a
		// later draw never retextures a placed card.
		if (fifthClone == null)
			return;



		
		// Renderer.material gives this clone its own material instance, so each assignment changes
		// this card only; a type or number outside its range leaves the prefab's texture as it is.
		if (fifthPlayerHandType == 1) {
			if (fifthPlayerHandNumber == 1)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = AS;
			if (fifthPlayerHandNumber == 2)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twoS;
			if (fifthPlayerHandNumber == 3)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = threeS;
			if (fifthPlayerHandNumber == 4)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fourS;
			if (fifthPlayerHandNumber == 5)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fiveS;
			if (fifthPlayerHandNumber == 6)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sixS;
			if (fifthPlayerHandNumber == 7)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sevenS;
			if (fifthPlayerHandNumber == 8)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = eightS;
			if (fifthPlayerHandNumber == 9)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = nineS;
			if (fifthPlayerHandNumber == 10)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = tenS;
			if (fifthPlayerHandNumber == 11)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = elevenS;
			if (fifthPlayerHandNumber == 12)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twelveS;
			if (fifthPlayerHandNumber == 13)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = thirteenS;

		}
				
		if (fifthPlayerHandType == 2) {
			if (fifthPlayerHandNumber == 1)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = Ah;
			if (fifthPlayerHandNumber == 2)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twoH;
			if (fifthPlayerHandNumber == 3)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = threeH;
			if (fifthPlayerHandNumber == 4)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fourH;
			if (fifthPlayerHandNumber == 5)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fiveH;
			if (fifthPlayerHandNumber == 6)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sixH;
			if (fifthPlayerHandNumber == 7)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sevenH;
			if (fifthPlayerHandNumber == 8)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = eightH;
			if (fifthPlayerHandNumber == 9)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = nineH;
			if (fifthPlayerHandNumber == 10)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = tenH;
			if (fifthPlayerHandNumber == 11)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = elevenH;
			if (fifthPlayerHandNumber == 12)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twelveH;
			if (fifthPlayerHandNumber == 13)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = thirteenH;

								
		}
		

		if (fifthPlayerHandType == 3) {
			if (fifthPlayerHandNumber == 1)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = AC;
			if (fifthPlayerHandNumber == 2)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twoC;
			if (fifthPlayerHandNumber == 3)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = threeC;
			if (fifthPlayerHandNumber == 4)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fourC;
			if (fifthPlayerHandNumber == 5)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fiveC;
			if (fifthPlayerHandNumber == 6)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sixC;
			if (fifthPlayerHandNumber == 7)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sevenC;
			if (fifthPlayerHandNumber == 8)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = eightC;
			if (fifthPlayerHandNumber == 9)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = nineC;
			if (fifthPlayerHandNumber == 10)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = tenC;
			if (fifthPlayerHandNumber == 11)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = elevenC;
			if (fifthPlayerHandNumber == 12)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twelveC;
			if (fifthPlayerHandNumber == 13)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = thirteenC;

		}
		

		// Type 4 takes the textures ending in D; since the type has a single value, at most one of
		// these four blocks runs for a placed card.
		if (fifthPlayerHandType == 4) {
			if (fifthPlayerHandNumber == 1)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = AD;
			if (fifthPlayerHandNumber == 2)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twoD;
			if (fifthPlayerHandNumber == 3)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = threeD;
			if (fifthPlayerHandNumber == 4)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fourD;
			if (fifthPlayerHandNumber == 5)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = fiveD;
			if (fifthPlayerHandNumber == 6)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sixD;
			if (fifthPlayerHandNumber == 7)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = sevenD;
			if (fifthPlayerHandNumber == 8)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = eightD;
			if (fifthPlayerHandNumber == 9)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = nineD;
			if (fifthPlayerHandNumber == 10)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = tenD;
			if (fifthPlayerHandNumber == 11)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = elevenD;
			if (fifthPlayerHandNumber == 12)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = twelveD;
			if (fifthPlayerHandNumber == 13)
				fifthClone.GetComponent<Renderer> ().material.mainTexture = thirteenD;

											
		}
		

	}
}
