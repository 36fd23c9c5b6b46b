/*
 * Draws a random card for the dealer's seventh slot, keeps redrawing while it matches any card
 * stored by the other card scripts, and places a textured clone of a prefab. Setting MakeThe7th
 * makes Update draw two random floats. On every frame those floats are mapped to a suit code and a
 * rank, and once both are non-zero they are compared with the values on the card scripts found on
 * the BG object, including the player's seventh card. A passing draw is cloned in the same frame,
 * because the clone block follows the check. isNotCrated then blocks further clones until a clash
 * clears it.
 */
using System;
using UnityEngine;

[Serializable]
public class seventhDealerCardScript : MonoBehaviour
{
    /// <summary>
    /// Request flag for a new draw. Update clears it right after drawing, and sets it again itself
    /// when the drawn card clashes with a stored one.
    /// </summary>
    public bool MakeThe7th;

    /// <summary>
    /// Raw draw in [0, 1], kept across frames and mapped to a rank again on every frame.
    /// </summary>
    private float extractDealer7Number;

    /// <summary>
    /// Raw draw in [0, 1] for the suit code. It starts at 0, which matches no band.
    /// </summary>
    private float extractDealer7Type;

    /// <summary>
    /// Suit code 1 to 4, selecting the S, H, C or D texture group. It stays 0 until the first draw,
    /// and while it is 0 the clash check in Update does not run.
    /// </summary>
    public int seventhDealerHandType;

    /// <summary>
    /// Rank 1 to 13, with 1 picking the A texture. Like the suit code, it is 0 before the first
    /// draw.
    /// </summary>
    public int seventhDealerHandNumber;

    /// <summary>
    /// Once true, no further dealer seventh card is created. Only a clash that removes it clears it.
    /// </summary>
    public bool isNotCrated;

    /// <summary>
    /// Set when a draw passes the check and consumed later in the same Update, where the clone is
    /// made and the flag is cleared.
    /// </summary>
    private bool makeTheDealerSeventhCard;

    /// <summary>
    /// First of 52 face textures assigned in the inspector. The S, H, C and D groups match suit
    /// codes 1 to 4, and each group lists ranks 1 to 13 in order.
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
    /// Prefab cloned for the placed dealer card. It needs a Renderer, because Update sets its
    /// texture through GetComponent&lt;Renderer&gt;().
    /// </summary>
    public GameObject cardDealerSeventh;

    public void Start()
    {
    }

    public void Update()
    {
        // Looked up again on every frame. An active object named BG must carry ScriptBJ and every
        // card script cast below, because their fields are read without checks.
        GameObject BG = GameObject.Find("BG");
        ScriptBJ scriptBJ = (ScriptBJ) BG.GetComponent(typeof(ScriptBJ));
        thirdCardScript thirdCardScript = (thirdCardScript) BG.GetComponent(typeof(thirdCardScript));
        fourthCard fourthCard = (fourthCard) BG.GetComponent(typeof(fourthCard));
        fifthCard fifthCard = (fifthCard) BG.GetComponent(typeof(fifthCard));
        sixthCard sixthCard = (sixthCard) BG.GetComponent(typeof(sixthCard));
        // The player's seventh card is compared as well, so a match with it also forces this card
        // to be redrawn.
        seventhCard seventhCard = (seventhCard) BG.GetComponent(typeof(seventhCard));
        thirdCardDealerScript thirdCardDealerScript = (thirdCardDealerScript) BG.GetComponent(typeof(thirdCardDealerScript));
        fourthDealerCardScript fourthDealerCardScript = (fourthDealerCardScript) BG.GetComponent(typeof(fourthDealerCardScript));
        fifthDealerCardScript fifthDealerCardScript = (fifthDealerCardScript) BG.GetComponent(typeof(fifthDealerCardScript));
        sixthDealerCardScript sixthDealerCardScript = (sixthDealerCardScript) BG.GetComponent(typeof(sixthDealerCardScript));
        secondCardDealerScript secondCardDealerScript = (secondCardDealerScript) BG.GetComponent(typeof(secondCardDealerScript));
        firstDealerCard firstDealerCard = (firstDealerCard) BG.GetComponent(typeof(firstDealerCard));
        // There is no per-draw marker here, unlike the player's seventh card. A request only
        // replaces the stored floats, and the check below runs on every frame regardless.
        if (MakeThe7th)
        {
            extractDealer7Type = UnityEngine.Random.value;
            extractDealer7Number = UnityEngine.Random.value;
            MakeThe7th = false;
        }

        // Four equal bands map the type draw to 1 to 4. For example, 0.8 lies above 0.75 and gives
        // 4. A draw of exactly 0 matches no band and keeps the old value.
        if (extractDealer7Type <= 0.25f && extractDealer7Type > 0) seventhDealerHandType = 1;
        if (extractDealer7Type <= 0.5f && extractDealer7Type > 0.25f) seventhDealerHandType = 2;
        if (extractDealer7Type <= 0.75f && extractDealer7Type > 0.5f) seventhDealerHandType = 3;
        if (extractDealer7Type <= 1.0f && extractDealer7Type > 0.75f) seventhDealerHandType = 4;
        // Thirteen bands of width 1/13 with strict bounds. A draw of 0.1 lies between 0.07692308
        // and 0.15384616 and gives 2, and 0.95 lies above 0.9230769 and gives 13. A draw equal to
        // 0, 1 or a band edge leaves the previous rank.
        if (extractDealer7Number < 0.07692308f && extractDealer7Number > 0.0000000f) seventhDealerHandNumber = 1;
        if (extractDealer7Number < 0.15384616f && extractDealer7Number > 0.07692308f) seventhDealerHandNumber = 2;
        if (extractDealer7Number < 0.23076923f && extractDealer7Number > 0.15384616f) seventhDealerHandNumber = 3;
        if (extractDealer7Number < 0.30769232f && extractDealer7Number > 0.23076923f) seventhDealerHandNumber = 4;
        if (extractDealer7Number < 0.3846154f && extractDealer7Number > 0.30769232f) seventhDealerHandNumber = 5;
        if (extractDealer7Number < 0.46153846f && extractDealer7Number > 0.3846154f) seventhDealerHandNumber = 6;
        if (extractDealer7Number < 0.53846157f && extractDealer7Number > 0.46153846f) seventhDealerHandNumber = 7;
        if (extractDealer7Number < 0.61538464f && extractDealer7Number > 0.53846157f) seventhDealerHandNumber = 8;
        if (extractDealer7Number < 0.6923077f && extractDealer7Number > 0.61538464f) seventhDealerHandNumber = 9;
        if (extractDealer7Number < 0.7692308f && extractDealer7Number > 0.6923077f) seventhDealerHandNumber = 10;
        if (extractDealer7Number < 0.84615386f && extractDealer7Number > 0.7692308f) seventhDealerHandNumber = 11;
        if (extractDealer7Number < 0.9230769f && extractDealer7Number > 0.84615386f) seventhDealerHandNumber = 12;
        if (extractDealer7Number < 1f && extractDealer7Number > 0.9230769f) seventhDealerHandNumber = 13;
        // Both values must be set before any comparison. Before the first draw they are 0, so the
        // check and the placement are both skipped.
        if (seventhDealerHandNumber > 0 && seventhDealerHandType > 0)
        {
            // A clash is any stored card with the same suit code and rank. The stored cards are
            // the player and dealer values on ScriptBJ, the third to seventh player cards, the
            // second to sixth dealer cards, and the first dealer card. && binds tighter than ||,
            // so each pair is tested as a unit.
            if (scriptBJ.playerHandType == seventhDealerHandType &&
                scriptBJ.playerHandNumber == seventhDealerHandNumber ||
                scriptBJ.secondplayerHandNumber == seventhDealerHandNumber &&
                scriptBJ.secondplayerHandType == seventhDealerHandType ||
                scriptBJ.dealerHandType == seventhDealerHandType &&
                scriptBJ.dealerHandNumber == seventhDealerHandNumber ||
                thirdCardScript.thirdPlayerHandType == seventhDealerHandType &&
                thirdCardScript.thirdPlayerHandNumber == seventhDealerHandNumber ||
                fourthCard.fourthPlayerHandType == seventhDealerHandType &&
                fourthCard.fourthPlayerHandNumber == seventhDealerHandNumber ||
                fifthCard.fifthPlayerHandNumber == seventhDealerHandNumber &&
                fifthCard.fifthPlayerHandType == seventhDealerHandType ||
                sixthCard.sixthPlayerHandNumber == seventhDealerHandNumber &&
                sixthCard.sixthPlayerHandType == seventhDealerHandType ||
                seventhCard.seventhPlayerHandType == seventhDealerHandType &&
                seventhCard.seventhPlayerHandNumber == seventhDealerHandNumber ||
                thirdCardDealerScript.thirdDealerHandType == seventhDealerHandType &&
                thirdCardDealerScript.thirdDealerHandNumber == seventhDealerHandNumber ||
                fourthDealerCardScript.fourthDealerHandNumber == seventhDealerHandNumber &&
                fourthDealerCardScript.fourthDealerHandType == seventhDealerHandType ||
                fifthDealerCardScript.fifthDealerHandNumber == seventhDealerHandNumber &&
                fifthDealerCardScript.fifthDealerHandType == seventhDealerHandType ||
                sixthDealerCardScript.sixthDealerHandNumber == seventhDealerHandNumber &&
                sixthDealerCardScript.sixthDealerHandType == seventhDealerHandType ||
                secondCardDealerScript.secondDealerHandType == seventhDealerHandType &&
                secondCardDealerScript.secondDealerHandNumber == seventhDealerHandNumber ||
                (firstDealerCard.firstDealerHandType == seventhDealerHandType &&
                    firstDealerCard.firstDealerHandNumber == seventhDealerHandNumber))
            {
                // Because this check repeats every frame, a later card elsewhere that equals this
                // one also lands here. That destroys the placed dealer card by its clone name and
                // draws again, and clears isNotCrated so that the new card is made.
                Debug.Log("the same");
                // Finds the placed card by its clone name. Unity carries out Destroy at the end of
                // the current frame, not at once.
                GameObject seventhCardDealer = GameObject.Find("seventhCardDealer(Clone)");
                Destroy(seventhCardDealer);
                isNotCrated = false;
                MakeThe7th = true;
            }
            else if (!isNotCrated)
            {
                // Read a few lines below in this same frame to clone the card. Once the card is
                // cloned, isNotCrated is true and this branch stays idle on later frames.
                makeTheDealerSeventhCard = true;
            }
        }

        // Non-null only in a frame that clones a card, so textures are set once per placement.
        GameObject seventhDealerCard = null;
        if (makeTheDealerSeventhCard)
        {
            // Same x offset as the player's seventh card (x + 6.2), but at y + 0.93 and z + 3 from
            // this script's object.
            seventhDealerCard = (GameObject) Instantiate(cardDealerSeventh,
                new Vector3(transform.position.x + 6.2f, transform.position.y + 0.93f, transform.position.z + 3),
                Quaternion.identity);
            isNotCrated = true;
            makeTheDealerSeventhCard = false;
        }

        // Runs only in the cloning frame. Type 1 uses the S textures, with ranks 1 to 13 mapped in
        // order; for example, rank 12 gives twelveS.
        if (seventhDealerHandType == 1 && seventhDealerCard != null)
        {
            if (seventhDealerHandNumber == 1) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = AS;
            if (seventhDealerHandNumber == 2) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twoS;
            if (seventhDealerHandNumber == 3) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = threeS;
            if (seventhDealerHandNumber == 4) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fourS;
            if (seventhDealerHandNumber == 5) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fiveS;
            if (seventhDealerHandNumber == 6) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sixS;
            if (seventhDealerHandNumber == 7) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sevenS;
            if (seventhDealerHandNumber == 8) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = eightS;
            if (seventhDealerHandNumber == 9) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = nineS;
            if (seventhDealerHandNumber == 10) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = tenS;
            if (seventhDealerHandNumber == 11)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = elevenS;
            if (seventhDealerHandNumber == 12)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twelveS;
            if (seventhDealerHandNumber == 13)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = thirteenS;
        }

        // Type 2 picks from the H textures in the same rank order.
        if (seventhDealerHandType == 2 && seventhDealerCard != null)
        {
            if (seventhDealerHandNumber == 1) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = Ah;
            if (seventhDealerHandNumber == 2) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twoH;
            if (seventhDealerHandNumber == 3) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = threeH;
            if (seventhDealerHandNumber == 4) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fourH;
            if (seventhDealerHandNumber == 5) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fiveH;
            if (seventhDealerHandNumber == 6) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sixH;
            if (seventhDealerHandNumber == 7) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sevenH;
            if (seventhDealerHandNumber == 8) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = eightH;
            if (seventhDealerHandNumber == 9) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = nineH;
            if (seventhDealerHandNumber == 10) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = tenH;
            if (seventhDealerHandNumber == 11) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = elevenH;
            if (seventhDealerHandNumber == 12)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twelveH;
            if (seventhDealerHandNumber == 13)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = thirteenH;
        }

        // Type 3 picks from the C textures in the same rank order.
        if (seventhDealerHandType == 3 && seventhDealerCard != null)
        {
            if (seventhDealerHandNumber == 1) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = AC;
            if (seventhDealerHandNumber == 2) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twoC;
            if (seventhDealerHandNumber == 3) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = threeC;
            if (seventhDealerHandNumber == 4) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fourC;
            if (seventhDealerHandNumber == 5) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fiveC;
            if (seventhDealerHandNumber == 6) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sixC;
            if (seventhDealerHandNumber == 7) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sevenC;
            if (seventhDealerHandNumber == 8) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = eightC;
            if (seventhDealerHandNumber == 9) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = nineC;
            if (seventhDealerHandNumber == 10) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = tenC;
            if (seventhDealerHandNumber == 11)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = elevenC;
            if (seventhDealerHandNumber == 12)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twelveC;
            if (seventhDealerHandNumber == 13)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = thirteenC;
        }

        // Type 4 picks from the D textures in the same rank order.
        if (seventhDealerHandType == 4 && seventhDealerCard != null)
        {
            if (seventhDealerHandNumber == 1) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = AD;
            if (seventhDealerHandNumber == 2) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twoD;
            if (seventhDealerHandNumber == 3) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = threeD;
            if (seventhDealerHandNumber == 4) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fourD;
            if (seventhDealerHandNumber == 5) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = fiveD;
            if (seventhDealerHandNumber == 6) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sixD;
            if (seventhDealerHandNumber == 7) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = sevenD;
            if (seventhDealerHandNumber == 8) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = eightD;
            if (seventhDealerHandNumber == 9) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = nineD;
            if (seventhDealerHandNumber == 10) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = tenD;
            if (seventhDealerHandNumber == 11) seventhDealerCard.GetComponent<Renderer>().material.mainTexture = elevenD;
            if (seventhDealerHandNumber == 12)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = twelveD;
            if (seventhDealerHandNumber == 13)
                seventhDealerCard.GetComponent<Renderer>().material.mainTexture = thirteenD;
        }
    }

    public void Main()
    {
    }
}
