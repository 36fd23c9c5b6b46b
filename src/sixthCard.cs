/*
 * Turns a request flag into the player's sixth card within one Update. Two Random.value draws
 * become a type from 1 to 4 and a number from 1 to 13, and the pair stays in public fields for
 * other scripts to read. On the frame of the draw the pair is compared with those held by other
 * scripts on "BG". A match destroys the placed clone and re-arms the request for the next frame;
 * otherwise one clone is instantiated. Its texture is chosen from the 52 Texture fields by type
 * and number, and only on the frame it is made.
 */
using UnityEngine;

/// <summary>
/// Deals the player's sixth card, as fifthCard deals the fifth: one draw a request, checked on
/// the frame of the draw against the cards already on the table, and placed once, and again when
/// a clash removes it.
/// </summary>
[System.Serializable]
public class sixthCard : MonoBehaviour {
	/// <summary>
	/// Set from outside, for example by Table.Round. It is cleared on the frame it is read and set
	/// again here on a clash, so each redraw costs one extra frame.
	/// </summary>
	public bool MakeThe6th;
	/// <summary>
	/// True once a clone is placed. While it stays true, a draw without a clash places nothing;
	/// only a clash resets it, so at most one clone is made per clash.
	/// </summary>
	public bool isNotCrated;
	/// <summary>
	/// Both draws start at 0, which falls in no band, so type and number stay 0 until the first
	/// request.
	/// </summary>
	float extractPlayer6Number;
	float extractPlayer6Type;
	/// <summary>
	/// sixthDealerCardScript compares its own pair with these on every frame, so they must keep
	/// holding the pair of the placed card.
	/// </summary>
	public int sixthPlayerHandType;
	public int sixthPlayerHandNumber;
	/// <summary>
	/// Set after a draw without a clash and consumed later in the same Update, so it never carries
	/// over into another frame.
	/// </summary>
	bool makeThePlayerSixthCard;
	/// <summary>
	/// The 52 faces, grouped by the S, H, C and D suffixes for types 1 to 4 and ordered by number 1
	/// to 13 within each group; Table.Build fills them all.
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
	/// Copied once per placement. Its clones are named "sixthCard(Clone)", the name the clash
	/// branch searches for and the one Round waits for.
	/// </summary>
	public GameObject cardSixth;
	void Start () {
	}

	void Update () {
		// Looked up by name on every frame. Without an object named "BG" carrying these
		// components, the field reads below throw a NullReferenceException.
		var BG = GameObject.Find("BG");
		var scriptBJ= BG.GetComponent(typeof(ScriptBJ)) as ScriptBJ;
		var thirdCardScript= BG.GetComponent(typeof(thirdCardScript)) as thirdCardScript;
		var fourthCard= BG.GetComponent(typeof(fourthCard)) as fourthCard;
		var fifthCard= BG.GetComponent(typeof(fifthCard)) as fifthCard;
		var firstDealerCard = BG.GetComponent(typeof(firstDealerCard)) as firstDealerCard;
		// Local, so the clash check below runs only on the frame of a draw. A card dealt later
		// with the same pair is not caught here.
		bool isNewCardExtracted = false;

		if(MakeThe6th == true){
			// Each value lies between 0 and 1 inclusive. Both draws are stored, so the bands below
			// see the same values on every frame until the next request.
			extractPlayer6Type = Random.value;
			extractPlayer6Number = Random.value;
			isNewCardExtracted = true;
			MakeThe6th = false;
		}

		// The same bands as the fifth card.
		if(extractPlayer6Type <= 0.25f && extractPlayer6Type > 0)
			sixthPlayerHandType = 1;
		// Each band is open at the bottom and closed at the top. For example, 0.6 passes only the
		// third test and gives type 3, while a draw of exactly 0 passes none and keeps the earlier
		// type.
		if(extractPlayer6Type <= 0.5f && extractPlayer6Type > 0.25f)
			sixthPlayerHandType = 2;
		if(extractPlayer6Type <= 0.75f && extractPlayer6Type > 0.5f)
			sixthPlayerHandType = 3;
		if(extractPlayer6Type <= 1f && extractPlayer6Type > 0.75f)
			sixthPlayerHandType = 4;

		// Thirteen equal bands, open at both ends. For example, 0.5 lies between 0.46153846 and
		// 0.53846157 and gives number 7; with type 3 the face becomes sevenC. A draw exactly on a
		// bound, or 0, keeps the earlier number.
		if(extractPlayer6Number < 0.07692308f && extractPlayer6Number > 0f)
			sixthPlayerHandNumber = 1;
		if(extractPlayer6Number < 0.15384616f && extractPlayer6Number > 0.07692308f)
			sixthPlayerHandNumber = 2;
		if(extractPlayer6Number < 0.23076923f && extractPlayer6Number > 0.15384616f)
			sixthPlayerHandNumber = 3;
		if(extractPlayer6Number < 0.30769232f && extractPlayer6Number > 0.23076923f)
			sixthPlayerHandNumber = 4;
		if(extractPlayer6Number < 0.3846154f && extractPlayer6Number > 0.30769232f)
			sixthPlayerHandNumber = 5;
		if(extractPlayer6Number < 0.46153846f && extractPlayer6Number > 0.3846154f)
			sixthPlayerHandNumber = 6;
		if(extractPlayer6Number < 0.53846157f && extractPlayer6Number > 0.46153846f)
			sixthPlayerHandNumber = 7;
		if(extractPlayer6Number < 0.61538464f && extractPlayer6Number > 0.53846157f)
			sixthPlayerHandNumber = 8;
		if(extractPlayer6Number < 0.6923077f && extractPlayer6Number > 0.61538464f)
			sixthPlayerHandNumber = 9;
		if(extractPlayer6Number < 0.7692308f && extractPlayer6Number > 0.6923077f)
			sixthPlayerHandNumber = 10;
		if(extractPlayer6Number < 0.84615386f && extractPlayer6Number > 0.7692308f)
			sixthPlayerHandNumber = 11;
		if(extractPlayer6Number < 0.9230769f && extractPlayer6Number > 0.84615386f)
			sixthPlayerHandNumber = 12;
		if(extractPlayer6Number < 1f && extractPlayer6Number > 0.9230769f)
			sixthPlayerHandNumber = 13;

		// Cards not yet dealt hold the pair 0,0, which cannot match a drawn type from 1 to 4 and
		// number from 1 to 13.
		if (isNewCardExtracted == true) {
			// Taken if it matches the player's first five cards, the dealer card in ScriptBJ or
			// the first dealer card.
			if (scriptBJ.playerHandType == sixthPlayerHandType && scriptBJ.playerHandNumber == sixthPlayerHandNumber || scriptBJ.secondplayerHandNumber == sixthPlayerHandNumber && scriptBJ.secondplayerHandType == sixthPlayerHandType
				|| (scriptBJ.dealerHandType == sixthPlayerHandType && scriptBJ.dealerHandNumber == sixthPlayerHandNumber || thirdCardScript.thirdPlayerHandType == sixthPlayerHandType && thirdCardScript.thirdPlayerHandNumber == sixthPlayerHandNumber)
				|| fourthCard.fourthPlayerHandType == sixthPlayerHandType && fourthCard.fourthPlayerHandNumber == sixthPlayerHandNumber
				|| fifthCard.fifthPlayerHandType == sixthPlayerHandType && fifthCard.fifthPlayerHandNumber == sixthPlayerHandNumber
				|| firstDealerCard.firstDealerHandType == sixthPlayerHandType && firstDealerCard.firstDealerHandNumber == sixthPlayerHandNumber) {
				// The clashing pair stays in the public fields until the redraw on the next frame,
				// so other scripts can read it for that one frame.
				Debug.Log("the same");
				// Removes any clone placed by an earlier request, so that the next draw without a
				// clash puts down a fresh card.
				var find6thCard = GameObject.Find ("sixthCard(Clone)");
				Destroy (find6thCard);
				// Clearing the flag is what lets the redraw place a card; otherwise a clash after
				// a placement would leave no sixth card on the table.
				isNotCrated = false;
				MakeThe6th = true;
			} else if(isNotCrated == false) {
				makeThePlayerSixthCard = true;
			}
		}

		GameObject sixthClone = null;
		if (makeThePlayerSixthCard == true) {
			// Placed relative to the host's transform: 5.5 right, 1 up and 0.2 forward. With "BG"
			// at the origin, as Table.Build leaves it, the card lands at (5.5, 1, 0.2).
			sixthClone = Instantiate (cardSixth, new Vector3 (this.transform.position.x +5.5f , this.transform.position.y +1, this.transform.position.z + 0.2f), Quaternion.identity) as GameObject;
			makeThePlayerSixthCard = false;
			// Set at once, so repeated requests without a clash cannot stack copies.
			isNotCrated = true;
		}

		// The face is set only on the frame a clone is made; every other frame ends here.
		if (sixthClone == null)
			return;

		// The type picks a group of textures and the number picks within it. A pair outside 1 to 4
		// or 1 to 13 matches no test and leaves the prefab's own texture.
		if (sixthPlayerHandType == 1) {
			if (sixthPlayerHandNumber == 1)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = AS;
			if (sixthPlayerHandNumber == 2)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twoS;
			if (sixthPlayerHandNumber == 3)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = threeS;
			if (sixthPlayerHandNumber == 4)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fourS;
			if (sixthPlayerHandNumber == 5)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fiveS;
			if (sixthPlayerHandNumber == 6)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sixS;
			if (sixthPlayerHandNumber == 7)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sevenS;
			if (sixthPlayerHandNumber == 8)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = eightS;
			if (sixthPlayerHandNumber == 9)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = nineS;
			if (sixthPlayerHandNumber == 10)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = tenS;
			if (sixthPlayerHandNumber == 11)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = elevenS;
			if (sixthPlayerHandNumber == 12)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twelveS;
			if (sixthPlayerHandNumber == 13)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = thirteenS;

		}

		if (sixthPlayerHandType == 2) {
			if (sixthPlayerHandNumber == 1)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = Ah;
			if (sixthPlayerHandNumber == 2)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twoH;
			if (sixthPlayerHandNumber == 3)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = threeH;
			if (sixthPlayerHandNumber == 4)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fourH;
			if (sixthPlayerHandNumber == 5)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fiveH;
			if (sixthPlayerHandNumber == 6)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sixH;
			if (sixthPlayerHandNumber == 7)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sevenH;
			if (sixthPlayerHandNumber == 8)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = eightH;
			if (sixthPlayerHandNumber == 9)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = nineH;
			if (sixthPlayerHandNumber == 10)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = tenH;
			if (sixthPlayerHandNumber == 11)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = elevenH;
			if (sixthPlayerHandNumber == 12)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twelveH;
			if (sixthPlayerHandNumber == 13)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = thirteenH;

		}

		if (sixthPlayerHandType == 3) {
			if (sixthPlayerHandNumber == 1)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = AC;
			if (sixthPlayerHandNumber == 2)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twoC;
			if (sixthPlayerHandNumber == 3)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = threeC;
			if (sixthPlayerHandNumber == 4)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fourC;
			if (sixthPlayerHandNumber == 5)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fiveC;
			if (sixthPlayerHandNumber == 6)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sixC;
			if (sixthPlayerHandNumber == 7)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sevenC;
			if (sixthPlayerHandNumber == 8)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = eightC;
			if (sixthPlayerHandNumber == 9)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = nineC;
			if (sixthPlayerHandNumber == 10)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = tenC;
			if (sixthPlayerHandNumber == 11)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = elevenC;
			if (sixthPlayerHandNumber == 12)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twelveC;
			if (sixthPlayerHandNumber == 13)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = thirteenC;

		}

		if (sixthPlayerHandType == 4) {
			if (sixthPlayerHandNumber == 1)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = AD;
			if (sixthPlayerHandNumber == 2)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twoD;
			if (sixthPlayerHandNumber == 3)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = threeD;
			if (sixthPlayerHandNumber == 4)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fourD;
			if (sixthPlayerHandNumber == 5)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = fiveD;
			if (sixthPlayerHandNumber == 6)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sixD;
			if (sixthPlayerHandNumber == 7)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = sevenD;
			if (sixthPlayerHandNumber == 8)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = eightD;
			if (sixthPlayerHandNumber == 9)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = nineD;
			if (sixthPlayerHandNumber == 10)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = tenD;
			if (sixthPlayerHandNumber == 11)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = elevenD;
			if (sixthPlayerHandNumber == 12)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = twelveD;
			if (sixthPlayerHandNumber == 13)
				sixthClone.GetComponent<Renderer> ().material.mainTexture = thirteenD;
		}
	}
}

