/*
 * Draws a random card for the player's seventh slot, rejects it when it matches a card already
 * stored by the other card scripts, and places a textured clone of a prefab in the scene. A draw
 * is requested by setting MakeThe7th. Update then turns two random floats into a suit code and a
 * rank, and compares them with the values held by the scripts on the BG object. On a match it
 * redraws; otherwise it raises a private flag. The card is cloned on the following frame, before
 * that frame's check, and its texture is picked from the 52 inspector slots by suit code and rank.
 */
using System;
using UnityEngine;

[Serializable]
public class seventhCard : MonoBehaviour
{
    /// <summary>
    /// Request flag for a new draw. Update clears it in the same frame it draws, and sets it again
    /// itself when the drawn card clashes with a stored one, which forces a redraw on the next
    /// frame.
    /// </summary>
    public bool MakeThe7th;

    /// <summary>
    /// Once true, no further seventh card is placed, even if another draw passes the check. It is
    /// cleared here only when a clash removes the card, so whoever starts a new round must reset it.
    /// </summary>
    public bool isNotCrated;

    /// <summary>
    /// Raw draw in [0, 1], kept across frames. Update maps it to a rank on every frame, so the rank
    /// changes only when a new value is drawn.
    /// </summary>
    private float extractPlayer7Number;

    /// <summary>
    /// Raw draw in [0, 1] for the suit code. It starts at 0, which matches no band, so the suit
    /// code stays 0 until the first draw.
    /// </summary>
    private float extractPlayer7Type;

    /// <summary>
    /// Suit code 1 to 4, written only by the band mapping in Update. Code 1 selects the S textures,
    /// 2 the H, 3 the C and 4 the D.
    /// </summary>
    public int seventhPlayerHandType;

    /// <summary>
    /// Rank 1 to 13, where 1 picks the A texture of the suit. seventhDealerCardScript also reads
    /// it, so a dealer card equal to this one is redrawn.
    /// </summary>
    public int seventhPlayerHandNumber;

    /// <summary>
    /// Set in the frame a draw passes the check and consumed on the next frame. The delay exists
    /// because the clone block in Update runs above the check.
    /// </summary>
    private bool makeThePlayerSeventhCard;

    /// <summary>
    /// First of 52 face textures assigned in the inspector. The S, H, C and D groups match suit
    /// codes 1 to 4, and within each group the 13 fields run from rank 1 to rank 13.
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
    /// Prefab cloned for the placed card. It needs a Renderer, because Update sets the texture
    /// through GetComponent&lt;Renderer&gt;().
    /// </summary>
    public GameObject cardSeventh;

    public void Start()
    {
    }

    public void Update()
    {
        // Looked up again on every frame. The scene needs an active object named BG that carries
        // ScriptBJ and the other card scripts, because the casts and field reads below assume all
        // of them are present.
        GameObject BG = GameObject.Find("BG");
        ScriptBJ scriptBJ = (ScriptBJ) BG.GetComponent(typeof(ScriptBJ));
        thirdCardScript thirdCardScript = (thirdCardScript) BG.GetComponent(typeof(thirdCardScript));
        fourthCard fourthCard = (fourthCard) BG.GetComponent(typeof(fourthCard));
        fifthCard fifthCard = (fifthCard) BG.GetComponent(typeof(fifthCard));
        sixthCard sixthCard = (sixthCard) BG.GetComponent(typeof(sixthCard));
        firstDealerCard firstDealerCard = (firstDealerCard) BG.GetComponent(typeof(firstDealerCard));
        // True only in the frame that draws new values, so the clash check below runs once per
        // draw rather than on every frame.
        bool makeCard = false;
        if (MakeThe7th)
        {
            extractPlayer7Type = UnityEngine.Random.value;
            extractPlayer7Number = UnityEngine.Random.value;
            makeCard = true;
            MakeThe7th = false;
        }

        // Four equal bands of the type draw: (0, 0.25] gives 1, up to (0.75, 1] giving 4. For
        // example, 0.5 falls in the second band and gives 2. A draw of exactly 0 matches no band
        // and leaves the previous type.
        if (extractPlayer7Type <= 0.25f && extractPlayer7Type > 0) seventhPlayerHandType = 1;
        if (extractPlayer7Type <= 0.5f && extractPlayer7Type > 0.25f) seventhPlayerHandType = 2;
        if (extractPlayer7Type <= 0.75f && extractPlayer7Type > 0.5f) seventhPlayerHandType = 3;
        if (extractPlayer7Type <= 1.0f && extractPlayer7Type > 0.75f) seventhPlayerHandType = 4;
        // Thirteen bands of width 1/13 with strict bounds on both sides, so the rank is the band
        // index plus one. A draw of 0.3 lies between 0.23076923 and 0.30769232 and gives 4, and
        // 0.5 gives 7. A draw equal to 0, 1 or a band edge matches nothing, and the previous rank
        // stays.
        if (extractPlayer7Number < 0.07692308f && extractPlayer7Number > 0.0000000f) seventhPlayerHandNumber = 1;
        if (extractPlayer7Number < 0.15384616f && extractPlayer7Number > 0.07692308f) seventhPlayerHandNumber = 2;
        if (extractPlayer7Number < 0.23076923f && extractPlayer7Number > 0.15384616f) seventhPlayerHandNumber = 3;
        if (extractPlayer7Number < 0.30769232f && extractPlayer7Number > 0.23076923f) seventhPlayerHandNumber = 4;
        if (extractPlayer7Number < 0.3846154f && extractPlayer7Number > 0.30769232f) seventhPlayerHandNumber = 5;
        if (extractPlayer7Number < 0.46153846f && extractPlayer7Number > 0.3846154f) seventhPlayerHandNumber = 6;
        if (extractPlayer7Number < 0.53846157f && extractPlayer7Number > 0.46153846f) seventhPlayerHandNumber = 7;
        if (extractPlayer7Number < 0.61538464f && extractPlayer7Number > 0.53846157f) seventhPlayerHandNumber = 8;
        if (extractPlayer7Number < 0.6923077f && extractPlayer7Number > 0.61538464f) seventhPlayerHandNumber = 9;
        if (extractPlayer7Number < 0.7692308f && extractPlayer7Number > 0.6923077f) seventhPlayerHandNumber = 10;
        if (extractPlayer7Number < 0.84615386f && extractPlayer7Number > 0.7692308f) seventhPlayerHandNumber = 11;
        if (extractPlayer7Number < 0.9230769f && extractPlayer7Number > 0.84615386f) seventhPlayerHandNumber = 12;
        if (extractPlayer7Number < 1f && extractPlayer7Number > 0.9230769f) seventhPlayerHandNumber = 13;
        // Holds the new clone only in the frame it is made, which confines the texture blocks
        // below to that one frame.
        GameObject seventhClone = null;
        if (makeThePlayerSeventhCard)
        {
            // Placed at a fixed offset from this script's object (x + 6.2, y + 1, z + 0.2). The
            // clash branch later finds the card to remove by the name seventhCard(Clone).
            seventhClone = (GameObject) Instantiate(cardSeventh,
                new Vector3(transform.position.x + 6.2f, transform.position.y + 1, transform.position.z + 0.2f),
                Quaternion.identity);
            makeThePlayerSeventhCard = false;
            isNotCrated = true;
        }

        if (makeCard)
        {
            // A draw clashes when both its suit code and its rank equal those of a stored card.
            // The stored cards are the two player cards and the dealer card on ScriptBJ, the third
            // to sixth player cards, and the first dealer card. && binds tighter than ||, so each
            // suit-and-rank pair is tested as a unit.
            if (scriptBJ.playerHandType == seventhPlayerHandType &&
                scriptBJ.playerHandNumber == seventhPlayerHandNumber ||
                scriptBJ.secondplayerHandNumber == seventhPlayerHandNumber &&
                scriptBJ.secondplayerHandType == seventhPlayerHandType ||
                scriptBJ.dealerHandType == seventhPlayerHandType &&
                scriptBJ.dealerHandNumber == seventhPlayerHandNumber ||
                thirdCardScript.thirdPlayerHandType == seventhPlayerHandType &&
                thirdCardScript.thirdPlayerHandNumber == seventhPlayerHandNumber ||
                fourthCard.fourthPlayerHandType == seventhPlayerHandType &&
                fourthCard.fourthPlayerHandNumber == seventhPlayerHandNumber ||
                fifthCard.fifthPlayerHandNumber == seventhPlayerHandNumber &&
                fifthCard.fifthPlayerHandType == seventhPlayerHandType ||
                sixthCard.sixthPlayerHandNumber == seventhPlayerHandNumber &&
                sixthCard.sixthPlayerHandType == seventhPlayerHandType ||
                (firstDealerCard.firstDealerHandType == seventhPlayerHandType &&
                    firstDealerCard.firstDealerHandNumber == seventhPlayerHandNumber))
            {
                Debug.Log("the same");
                // Removes the placed seventh card, then clears isNotCrated and requests a redraw.
                // The next frame draws fresh values, and if they pass, a new card is placed on the
                // frame after that.
                GameObject seventhCard = GameObject.Find("seventhCard(Clone)");
                Destroy(seventhCard);
                isNotCrated = false;
                MakeThe7th = true;
            }
            else if (!isNotCrated)
            {
                // Defers cloning to the next frame, where the clone block near the top of Update
                // reads this flag before any new check.
                makeThePlayerSeventhCard = true;
            }
        }


        // Runs only in the frame the clone was made. Type 1 uses the S set, and each line maps one
        // rank to its texture; for example, rank 11 gives elevenS.
        if (seventhPlayerHandType == 1 && seventhClone != null)
        {
            if (seventhPlayerHandNumber == 1) seventhClone.GetComponent<Renderer>().material.mainTexture = AS;
            if (seventhPlayerHandNumber == 2) seventhClone.GetComponent<Renderer>().material.mainTexture = twoS;
            if (seventhPlayerHandNumber == 3) seventhClone.GetComponent<Renderer>().material.mainTexture = threeS;
            if (seventhPlayerHandNumber == 4) seventhClone.GetComponent<Renderer>().material.mainTexture = fourS;
            if (seventhPlayerHandNumber == 5) seventhClone.GetComponent<Renderer>().material.mainTexture = fiveS;
            if (seventhPlayerHandNumber == 6) seventhClone.GetComponent<Renderer>().material.mainTexture = sixS;
            if (seventhPlayerHandNumber == 7) seventhClone.GetComponent<Renderer>().material.mainTexture = sevenS;
            if (seventhPlayerHandNumber == 8) seventhClone.GetComponent<Renderer>().material.mainTexture = eightS;
            if (seventhPlayerHandNumber == 9) seventhClone.GetComponent<Renderer>().material.mainTexture = nineS;
            if (seventhPlayerHandNumber == 10) seventhClone.GetComponent<Renderer>().material.mainTexture = tenS;
            if (seventhPlayerHandNumber == 11) seventhClone.GetComponent<Renderer>().material.mainTexture = elevenS;
            if (seventhPlayerHandNumber == 12) seventhClone.GetComponent<Renderer>().material.mainTexture = twelveS;
            if (seventhPlayerHandNumber == 13) seventhClone.GetComponent<Renderer>().material.mainTexture = thirteenS;
        }

        // Type 2 picks from the H textures in the same rank order.
        if (seventhPlayerHandType == 2 && seventhClone != null)
        {
            if (seventhPlayerHandNumber == 1) seventhClone.GetComponent<Renderer>().material.mainTexture = Ah;
            if (seventhPlayerHandNumber == 2) seventhClone.GetComponent<Renderer>().material.mainTexture = twoH;
            if (seventhPlayerHandNumber == 3) seventhClone.GetComponent<Renderer>().material.mainTexture = threeH;
            if (seventhPlayerHandNumber == 4) seventhClone.GetComponent<Renderer>().material.mainTexture = fourH;
            if (seventhPlayerHandNumber == 5) seventhClone.GetComponent<Renderer>().material.mainTexture = fiveH;
            if (seventhPlayerHandNumber == 6) seventhClone.GetComponent<Renderer>().material.mainTexture = sixH;
            if (seventhPlayerHandNumber == 7) seventhClone.GetComponent<Renderer>().material.mainTexture = sevenH;
            if (seventhPlayerHandNumber == 8) seventhClone.GetComponent<Renderer>().material.mainTexture = eightH;
            if (seventhPlayerHandNumber == 9) seventhClone.GetComponent<Renderer>().material.mainTexture = nineH;
            if (seventhPlayerHandNumber == 10) seventhClone.GetComponent<Renderer>().material.mainTexture = tenH;
            if (seventhPlayerHandNumber == 11) seventhClone.GetComponent<Renderer>().material.mainTexture = elevenH;
            if (seventhPlayerHandNumber == 12) seventhClone.GetComponent<Renderer>().material.mainTexture = twelveH;
            if (seventhPlayerHandNumber == 13) seventhClone.GetComponent<Renderer>().material.mainTexture = thirteenH;
        }

        // Type 3 picks from the C textures in the same rank order.
        if (seventhPlayerHandType == 3 && seventhClone != null)
        {
            if (seventhPlayerHandNumber == 1) seventhClone.GetComponent<Renderer>().material.mainTexture = AC;
            if (seventhPlayerHandNumber == 2) seventhClone.GetComponent<Renderer>().material.mainTexture = twoC;
            if (seventhPlayerHandNumber == 3) seventhClone.GetComponent<Renderer>().material.mainTexture = threeC;
            if (seventhPlayerHandNumber == 4) seventhClone.GetComponent<Renderer>().material.mainTexture = fourC;
            if (seventhPlayerHandNumber == 5) seventhClone.GetComponent<Renderer>().material.mainTexture = fiveC;
            if (seventhPlayerHandNumber == 6) seventhClone.GetComponent<Renderer>().material.mainTexture = sixC;
            if (seventhPlayerHandNumber == 7) seventhClone.GetComponent<Renderer>().material.mainTexture = sevenC;
            if (seventhPlayerHandNumber == 8) seventhClone.GetComponent<Renderer>().material.mainTexture = eightC;
            if (seventhPlayerHandNumber == 9) seventhClone.GetComponent<Renderer>().material.mainTexture = nineC;
            if (seventhPlayerHandNumber == 10) seventhClone.GetComponent<Renderer>().material.mainTexture = tenC;
            if (seventhPlayerHandNumber == 11) seventhClone.GetComponent<Renderer>().material.mainTexture = elevenC;
            if (seventhPlayerHandNumber == 12) seventhClone.GetComponent<Renderer>().material.mainTexture = twelveC;
            if (seventhPlayerHandNumber == 13) seventhClone.GetComponent<Renderer>().material.mainTexture = thirteenC;
        }

        // Type 4 picks from the D textures in the same rank order.
        if (seventhPlayerHandType == 4 && seventhClone != null)
        {
            if (seventhPlayerHandNumber == 1) seventhClone.GetComponent<Renderer>().material.mainTexture = AD;
            if (seventhPlayerHandNumber == 2) seventhClone.GetComponent<Renderer>().material.mainTexture = twoD;
            if (seventhPlayerHandNumber == 3) seventhClone.GetComponent<Renderer>().material.mainTexture = threeD;
            if (seventhPlayerHandNumber == 4) seventhClone.GetComponent<Renderer>().material.mainTexture = fourD;
            if (seventhPlayerHandNumber == 5) seventhClone.GetComponent<Renderer>().material.mainTexture = fiveD;
            if (seventhPlayerHandNumber == 6) seventhClone.GetComponent<Renderer>().material.mainTexture = sixD;
            if (seventhPlayerHandNumber == 7) seventhClone.GetComponent<Renderer>().material.mainTexture = sevenD;
            if (seventhPlayerHandNumber == 8) seventhClone.GetComponent<Renderer>().material.mainTexture = eightD;
            if (seventhPlayerHandNumber == 9) seventhClone.GetComponent<Renderer>().material.mainTexture = nineD;
            if (seventhPlayerHandNumber == 10) seventhClone.GetComponent<Renderer>().material.mainTexture = tenD;
            if (seventhPlayerHandNumber == 11) seventhClone.GetComponent<Renderer>().material.mainTexture = elevenD;
            if (seventhPlayerHandNumber == 12) seventhClone.GetComponent<Renderer>().material.mainTexture = twelveD;
            if (seventhPlayerHandNumber == 13) seventhClone.GetComponent<Renderer>().material.mainTexture = thirteenD;
        }
    }

    public void Main()
    {
    }
}
