/*
 * Draws the dealer's sixth card from MakeThe6th in the same way as the player's sixth card, but
 * checks for clashes on every frame rather than only on the frame of the draw. Once a pair exists,
 * each Update compares it with the pairs of eleven other scripts on "BG", the player's sixth card
 * among them. So a card dealt later by any of them with the same pair makes this script destroy
 * its clone and draw again. A pair without a clash is instantiated from cardDealerSixth once per
 * clash, and the face is chosen from the 52 fields only on the frame of placement.
 */
using UnityEngine;

/// <summary>
/// Deals the dealer's sixth card, as fifthDealerCardScript deals the fifth: the draw is checked
/// on every frame against the cards on the table, and the card is placed once, and again when a
/// clash removes it.
/// </summary>
[System.Serializable]
public class sixthDealerCardScript : MonoBehaviour {
	/// <summary>
	/// Read and cleared at the start of Update, and set again on a clash so the redraw happens on
	/// the next frame.
	/// </summary>
	public bool MakeThe6th;
	/// <summary>
	/// Both draws start at 0, which falls in no band, so the pair stays 0,0 and the guard before
	/// the check skips it until the first request.
	/// </summary>
	float extractDealer6Number;
	float extractDealer6Type;
	/// <summary>
	/// Recomputed on every Update from the stored draws, so the pair changes only when a new draw
	/// is made.
	/// </summary>
	public int sixthDealerHandType;
	public int sixthDealerHandNumber;
	/// <summary>
	/// True from placement until a clash. Because the check runs on every frame, a pair without a
	/// clash leads to a clone only while this is false.
	/// </summary>
	public bool isNotCrated;
	/// <summary>
	/// Set and consumed within the same Update.
	/// </summary>
	bool makeTheDealerSixthCard;
	/// <summary>
	/// The 52 faces, grouped by suffix for types 1 to 4 and ordered by number 1 to 13; Table.Build
	/// fills them all.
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
	public Texture twoC;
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
	public Texture AD;
	public Texture twoD;
	public Texture threeD;
	public Texture fourD;
	public Texture fiveD;
	public Texture sixD;
	public Texture sevenD;
	public Texture eightD;
	public Texture nineD;
	public Texture tenD;
	public Texture elevenD;
	public Texture twelveD;
	public Texture thirteenD;
	/// <summary>
	/// Its clones are named "sixthCardDealer(Clone)". That is the name the clash branch destroys
	/// and the one Round waits for at its twelfth step.
	/// </summary>
	public GameObject cardDealerSixth;
	void Start () {
	}

	void Update () {
		// Eleven lookups run on every frame. Each of these scripts must be on "BG", or the check
		// below throws when it reads their fields.
		var BG = GameObject.Find("BG");
		var scriptBJ = BG.GetComponent(typeof(ScriptBJ)) as ScriptBJ;
		var thirdCardScript = BG.GetComponent(typeof(thirdCardScript)) as thirdCardScript;
		var fourthCard = BG.GetComponent(typeof(fourthCard)) as fourthCard;
		var fifthCard = BG.GetComponent(typeof(fifthCard)) as fifthCard;
		var sixthCard = BG.GetComponent(typeof(sixthCard)) as sixthCard;
		var seventhCard = BG.GetComponent(typeof(seventhCard)) as seventhCard;
		var thirdCardDealerScript = BG.GetComponent(typeof(thirdCardDealerScript)) as thirdCardDealerScript;
		var fourthDealerCardScript = BG.GetComponent(typeof(fourthDealerCardScript)) as fourthDealerCardScript;
		var fifthDealerCardScript = BG.GetComponent(typeof(fifthDealerCardScript)) as fifthDealerCardScript;
		var secondCardDealerScript = BG.GetComponent(typeof(secondCardDealerScript)) as secondCardDealerScript;
		var firstDealerCard = BG.GetComponent(typeof(firstDealerCard)) as firstDealerCard;

		// Unlike the player's sixth card, this script keeps no flag for the draw frame; the draw
		// only refreshes the stored floats, and the check below runs regardless.
		if(MakeThe6th == true){
			extractDealer6Type = Random.value;
			extractDealer6Number = Random.value;
			MakeThe6th = false;
		}

		// The same bands as the dealer's fifth card.
		if(extractDealer6Type <= 0.25f && extractDealer6Type > 0)
			sixthDealerHandType = 1;
		// The bands are open at the bottom and closed at the top. For example, 0.3 passes only
		// this test and gives type 2; exactly 0 passes none.
		if(extractDealer6Type <= 0.5f && extractDealer6Type > 0.25f)
			sixthDealerHandType = 2;
		if(extractDealer6Type <= 0.75f && extractDealer6Type > 0.5f)
			sixthDealerHandType = 3;
		if(extractDealer6Type <= 1f && extractDealer6Type > 0.75f)
			sixthDealerHandType = 4;

		// Thirteen equal bands, open at both ends. For example, 0.95 lies above 0.9230769 and
		// below 1, giving 13; with type 2 the face becomes thirteenH. A draw of exactly 1, or
		// exactly on any bound, keeps the earlier number.
		if(extractDealer6Number < 0.07692308f && extractDealer6Number > 0f)
			sixthDealerHandNumber = 1;
		if(extractDealer6Number < 0.15384616f && extractDealer6Number > 0.07692308f)
			sixthDealerHandNumber = 2;
		if(extractDealer6Number < 0.23076923f && extractDealer6Number > 0.15384616f)
			sixthDealerHandNumber = 3;
		if(extractDealer6Number < 0.30769232f && extractDealer6Number > 0.23076923f)
			sixthDealerHandNumber = 4;
		if(extractDealer6Number < 0.3846154f && extractDealer6Number > 0.30769232f)
			sixthDealerHandNumber = 5;
		if(extractDealer6Number < 0.46153846f && extractDealer6Number > 0.3846154f)
			sixthDealerHandNumber = 6;
		if(extractDealer6Number < 0.53846157f && extractDealer6Number > 0.46153846f)
			sixthDealerHandNumber = 7;
		if(extractDealer6Number < 0.61538464f && extractDealer6Number > 0.53846157f)
			sixthDealerHandNumber = 8;
		if(extractDealer6Number < 0.6923077f && extractDealer6Number > 0.61538464f)
			sixthDealerHandNumber = 9;
		if(extractDealer6Number < 0.7692308f && extractDealer6Number > 0.6923077f)
			sixthDealerHandNumber = 10;
		if(extractDealer6Number < 0.84615386f && extractDealer6Number > 0.7692308f)
			sixthDealerHandNumber = 11;
		if(extractDealer6Number < 0.9230769f && extractDealer6Number > 0.84615386f)
			sixthDealerHandNumber = 12;
		if(extractDealer6Number < 1f && extractDealer6Number > 0.9230769f)
			sixthDealerHandNumber = 13;

		// Taken if it matches the player's seven cards, the dealer card in ScriptBJ or the dealer's
		// first to fifth cards.
		if(sixthDealerHandNumber>0 && sixthDealerHandType>0)
		if (scriptBJ.playerHandType == sixthDealerHandType && scriptBJ.playerHandNumber == sixthDealerHandNumber || scriptBJ.secondplayerHandNumber == sixthDealerHandNumber && scriptBJ.secondplayerHandType == sixthDealerHandType
		    || (scriptBJ.dealerHandType == sixthDealerHandType && scriptBJ.dealerHandNumber == sixthDealerHandNumber || thirdCardScript.thirdPlayerHandType == sixthDealerHandType && thirdCardScript.thirdPlayerHandNumber == sixthDealerHandNumber)
		    || (fourthCard.fourthPlayerHandType == sixthDealerHandType && fourthCard.fourthPlayerHandNumber == sixthDealerHandNumber
		    ||  fifthCard.fifthPlayerHandNumber == sixthDealerHandNumber  && fifthCard.fifthPlayerHandType == sixthDealerHandType
		    ||  sixthCard.sixthPlayerHandNumber == sixthDealerHandNumber && sixthCard.sixthPlayerHandType == sixthDealerHandType || seventhCard.seventhPlayerHandType == sixthDealerHandType && seventhCard.seventhPlayerHandNumber == sixthDealerHandNumber
		        || thirdCardDealerScript.thirdDealerHandType == sixthDealerHandType && thirdCardDealerScript.thirdDealerHandNumber == sixthDealerHandNumber
		        || fourthDealerCardScript.fourthDealerHandNumber == sixthDealerHandNumber  && fourthDealerCardScript.fourthDealerHandType == sixthDealerHandType
		        || fifthDealerCardScript.fifthDealerHandNumber == sixthDealerHandNumber  && fifthDealerCardScript.fifthDealerHandType == sixthDealerHandType
		        || secondCardDealerScript.secondDealerHandType == sixthDealerHandType && secondCardDealerScript.secondDealerHandNumber == sixthDealerHandNumber
		        || firstDealerCard.firstDealerHandType == sixthDealerHandType && firstDealerCard.firstDealerHandNumber == sixthDealerHandNumber)){
				// Reached on any frame where the pair equals one held by another script, not only
				// on the draw frame. For example, if seventhCard comes to hold this same pair, the
				// next Update destroys this clone and draws again. The guard requires both values
				// above 0 because undealt scripts hold 0,0. The else below belongs to the inner
				// test, so nothing is placed while the guard fails.
				Debug.Log("the same");
				// Removes whichever dealer sixth card is on the table, whatever draw placed it.
				var find6thCardDealer = GameObject.Find ("sixthCardDealer(Clone)");
				Destroy (find6thCardDealer);
				// Clearing the flag lets the next frame without a clash place a replacement.
				isNotCrated = false;
				// Nothing is placed for the rest of this frame, and the clashing pair stays until
				// the draw on the next frame.
				MakeThe6th = true;
			} else if(isNotCrated == false) {
				// Once a card is placed, frames without a clash do nothing, so the card stays
				// until a clash. Before placement, this runs on the first frame where the drawn
				// pair is clear.
				makeTheDealerSixthCard = true;
			}

		GameObject sixthDealerCard = null;
		if (makeTheDealerSixthCard == true) {
			// Placed 5.5 right, 0.95 up and 3 forward of the host. With "BG" at the origin that is
			// (5.5, 0.95, 3): 2.8 further forward and 0.05 lower than the player's sixth card.
			sixthDealerCard = Instantiate (cardDealerSixth, new Vector3 (this.transform.position.x +5.5f , this.transform.position.y +0.95f, this.transform.position.z + 3), Quaternion.identity) as GameObject;
			// Set at once, so the check running on every frame cannot make a second copy.
			isNotCrated = true;
			makeTheDealerSixthCard = false;
		}

		// The face is set only on the frame a clone is made; all other frames end here.
		if (sixthDealerCard == null)
			return;

		// The type picks a group of textures and the number picks within it. For example, type 1
		// and number 4 give fourS, and a pair outside the ranges leaves the prefab's texture.
		if (sixthDealerHandType == 1) {
			if (sixthDealerHandNumber == 1)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = AS;
			if (sixthDealerHandNumber == 2)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoS;
			if (sixthDealerHandNumber == 3)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeS;
			if (sixthDealerHandNumber == 4)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourS;
			if (sixthDealerHandNumber == 5)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveS;
			if (sixthDealerHandNumber == 6)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixS;
			if (sixthDealerHandNumber == 7)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenS;
			if (sixthDealerHandNumber == 8)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightS;
			if (sixthDealerHandNumber == 9)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineS;
			if (sixthDealerHandNumber == 10)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenS;
			if (sixthDealerHandNumber == 11)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenS;
			if (sixthDealerHandNumber == 12)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveS;
			if (sixthDealerHandNumber == 13)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenS;
		}

		// The group of textures with the H suffix, used for type 2.
		if (sixthDealerHandType == 2) {
			if (sixthDealerHandNumber == 1)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = Ah;
			if (sixthDealerHandNumber == 2)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoH;
			if (sixthDealerHandNumber == 3)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeH;
			if (sixthDealerHandNumber == 4)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourH;
			if (sixthDealerHandNumber == 5)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveH;
			if (sixthDealerHandNumber == 6)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixH;
			if (sixthDealerHandNumber == 7)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenH;
			if (sixthDealerHandNumber == 8)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightH;
			if (sixthDealerHandNumber == 9)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineH;
			if (sixthDealerHandNumber == 10)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenH;
			if (sixthDealerHandNumber == 11)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenH;
			if (sixthDealerHandNumber == 12)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveH;
			if (sixthDealerHandNumber == 13)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenH;
		}

		// The group with the C suffix, used for type 3.
		if (sixthDealerHandType == 3) {
			if (sixthDealerHandNumber == 1)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = AC;
			if (sixthDealerHandNumber == 2)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoC;
			if (sixthDealerHandNumber == 3)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeC;
			if (sixthDealerHandNumber == 4)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourC;
			if (sixthDealerHandNumber == 5)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveC;
			if (sixthDealerHandNumber == 6)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixC;
			if (sixthDealerHandNumber == 7)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenC;
			if (sixthDealerHandNumber == 8)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightC;
			if (sixthDealerHandNumber == 9)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineC;
			if (sixthDealerHandNumber == 10)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenC;
			if (sixthDealerHandNumber == 11)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenC;
			if (sixthDealerHandNumber == 12)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveC;
			if (sixthDealerHandNumber == 13)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenC;
		}

		// The group with the D suffix, used for type 4, the top band from above 0.75 up to 1.
		if (sixthDealerHandType == 4) {
			if (sixthDealerHandNumber == 1)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = AD;
			if (sixthDealerHandNumber == 2)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twoD;
			if (sixthDealerHandNumber == 3)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = threeD;
			if (sixthDealerHandNumber == 4)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fourD;
			if (sixthDealerHandNumber == 5)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = fiveD;
			if (sixthDealerHandNumber == 6)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sixD;
			if (sixthDealerHandNumber == 7)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = sevenD;
			if (sixthDealerHandNumber == 8)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = eightD;
			if (sixthDealerHandNumber == 9)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = nineD;
			if (sixthDealerHandNumber == 10)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = tenD;
			if (sixthDealerHandNumber == 11)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = elevenD;
			if (sixthDealerHandNumber == 12)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = twelveD;
			if (sixthDealerHandNumber == 13)
				sixthDealerCard.GetComponent<Renderer> ().material.mainTexture = thirteenD;
		}
	}
}
