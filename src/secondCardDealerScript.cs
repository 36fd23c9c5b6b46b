/*
 * Draws a random type and number for the dealer's second card and redraws while the pair matches
 * any of nine other cards read from components on the BG object. An accepted card is shown by
 * cloning a prefab and texturing it. Update reapplies the band mapping every frame from two stored
 * random values, so the stored card and the clash test persist between draws. For an accepted card
 * it clones the prefab once, destroys a face-down placeholder found by name, and textures the
 * clone in that same frame. fourthDealerCardScript reads secondDealerHandType and
 * secondDealerHandNumber in its own clash test, so a redraw here also changes what that card is
 * checked against.
 */
using System;
using UnityEngine;

[Serializable]
public class secondCardDealerScript : MonoBehaviour
{
    /// <summary>
    /// Request flag: the next Update draws both values and clears it. A clash sets it again, so the
    /// redraw happens one frame later.
    /// </summary>
    public bool makeThe2rd = false;
    /// <summary>
    /// Raw Random.value results, kept between frames and mapped again on every Update.
    /// </summary>
    float extractDealer2Number;
    float extractDealer2Type;
    /// <summary>
    /// Current card: type 1 to 4 and number 1 to 13, or 0 until the first draw.
    /// fourthDealerCardScript compares its own card against these two values.
    /// </summary>
    public int secondDealerHandType;
    public int secondDealerHandNumber;
    bool makeTheDealerSecondCard;
    /// <summary>
    /// Becomes true after the first non-clashing draw. From then on no new object is spawned until
    /// a clash removes it, but the placeholder is still destroyed on every frame whose stored card
    /// does not clash.
    /// </summary>
    public bool isNotCrated = false;
    /// <summary>
    /// Textures for type 1, one per number in field order: AS for 1 through thirteenS for 13. The
    /// H, C and D groups below follow the same order for types 2, 3 and 4.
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
    /// Prefab cloned for the face-up card. Only a clone made in the current frame gets a texture.
    /// </summary>
    public GameObject cardDealerSecond;

    public void Start()
    {



    }

    public void Update()
    {
        // BG and its components are fetched by name every frame. If any of them is missing, the
        // member accesses below throw a NullReferenceException.
        GameObject BG = GameObject.Find("BG");
        ScriptBJ scriptBJ = (ScriptBJ)BG.GetComponent(typeof(ScriptBJ));
        thirdCardScript thirdCardScript = (thirdCardScript)BG.GetComponent(typeof(thirdCardScript));
        fourthCard fourthCard = (fourthCard)BG.GetComponent(typeof(fourthCard));
        fifthCard fifthCard = (fifthCard)BG.GetComponent(typeof(fifthCard));
        sixthCard sixthCard = (sixthCard)BG.GetComponent(typeof(sixthCard));
        seventhCard seventhCard = (seventhCard)BG.GetComponent(typeof(seventhCard));
        // Looked up again every frame, because the accepted branch destroys the placeholder
        // whenever the stored card does not clash.
        GameObject faceDownCard = GameObject.Find("secondCard DEalerDelate(Clone)");
        firstDealerCard firstDealerCard = (firstDealerCard)BG.GetComponent(typeof(firstDealerCard));
        if (makeThe2rd)
        {
            // Random.value lies in 0 to 1 inclusive. Drawing both values together keeps the type
            // and number changing as a pair.
            extractDealer2Type = UnityEngine.Random.value;
            extractDealer2Number = UnityEngine.Random.value;
            makeThe2rd = false;
        }




        // Quarters of the range map to types 4 down to 1; e.g. 0.3 falls in (0.25, 0.5] and gives
        // 2. Exactly 0 matches no branch and keeps the previous type.
        if (extractDealer2Type <= 1 && extractDealer2Type > 0.75f) { secondDealerHandType = 4; } //diamond
        if (extractDealer2Type <= 0.75f && extractDealer2Type > 0.5f) { secondDealerHandType = 3; } //club
        if (extractDealer2Type <= 0.5f && extractDealer2Type > 0.25f) { secondDealerHandType = 2; } //hearth
        if (extractDealer2Type <= 0.25f && extractDealer2Type > 0) { secondDealerHandType = 1; } //spade


        // Bands of width 1/13 give number = floor(value × 13) + 1; e.g. 0.1 × 13 = 1.3, number 2.
        // The comparisons are strict, so a value exactly on an edge, including 1, keeps the
        // previous number.
        if (extractDealer2Number < 1 && extractDealer2Number > 0.92307692f) { secondDealerHandNumber = 13; }
        if (extractDealer2Number < 0.92307692f && extractDealer2Number > 0.84615386f) { secondDealerHandNumber = 12; }
        if (extractDealer2Number < 0.84615386f && extractDealer2Number > 0.76923078f) { secondDealerHandNumber = 11; }
        if (extractDealer2Number < 0.76923078f && extractDealer2Number > 0.69230770f) { secondDealerHandNumber = 10; }
        if (extractDealer2Number < 0.69230770f && extractDealer2Number > 0.61538464f) { secondDealerHandNumber = 9; }
        if (extractDealer2Number < 0.61538464f && extractDealer2Number > 0.53846157f) { secondDealerHandNumber = 8; }
        if (extractDealer2Number < 0.53846157f && extractDealer2Number > 0.46153846f) { secondDealerHandNumber = 7; }
        if (extractDealer2Number < 0.46153846f && extractDealer2Number > 0.38461540f) { secondDealerHandNumber = 6; }
        if (extractDealer2Number < 0.38461540f && extractDealer2Number > 0.30769232f) { secondDealerHandNumber = 5; }
        if (extractDealer2Number < 0.30769232f && extractDealer2Number > 0.23076923f) { secondDealerHandNumber = 4; }
        if (extractDealer2Number < 0.23076923f && extractDealer2Number > 0.15384616f) { secondDealerHandNumber = 3; }
        if (extractDealer2Number < 0.15384616f && extractDealer2Number > 0.07692308f) { secondDealerHandNumber = 2; }
        if (extractDealer2Number < 0.07692308f && extractDealer2Number > 0) { secondDealerHandNumber = 1; }
        // Holds the clone made in this frame. It stays null on frames without a spawn, which skips
        // texturing.
        GameObject cardDealerSecond1 = null;
        // Both parts must be nonzero. Before the first draw the block is skipped, so the
        // placeholder stays and no clone is made.
        if (secondDealerHandNumber > 0 && secondDealerHandType > 0)
        {
            // Nine pairs are compared: three on ScriptBJ, five player card components and
            // firstDealerCard. The third and fourth dealer cards are not part of this test. &&
            // binds tighter than ||, so each line tests one pair.
            if (scriptBJ.playerHandType == secondDealerHandType && scriptBJ.playerHandNumber == secondDealerHandNumber ||
            scriptBJ.secondplayerHandNumber == secondDealerHandNumber && scriptBJ.secondplayerHandType == secondDealerHandType ||
            scriptBJ.dealerHandType == secondDealerHandType && scriptBJ.dealerHandNumber == secondDealerHandNumber ||
            thirdCardScript.thirdPlayerHandType == secondDealerHandType && thirdCardScript.thirdPlayerHandNumber == secondDealerHandNumber ||
            fourthCard.fourthPlayerHandType == secondDealerHandType && fourthCard.fourthPlayerHandNumber == secondDealerHandNumber ||
            fifthCard.fifthPlayerHandNumber == secondDealerHandNumber && fifthCard.fifthPlayerHandType == secondDealerHandType ||
            sixthCard.sixthPlayerHandNumber == secondDealerHandNumber && sixthCard.sixthPlayerHandType == secondDealerHandType ||
            seventhCard.seventhPlayerHandType == secondDealerHandType && seventhCard.seventhPlayerHandNumber == secondDealerHandNumber ||
            firstDealerCard.firstDealerHandType == secondDealerHandType && firstDealerCard.firstDealerHandNumber == secondDealerHandNumber)
            {
                Debug.Log("the same");
                // As for the fourth card, a placed card is destroyed and the redraw placed instead.
                GameObject secondCardDealer = GameObject.Find("secondCardDealer(Clone)");
                Destroy(secondCardDealer);
                // Clearing isNotCrated lets the redrawn card spawn a clone. The placeholder is not
                // touched on a clash frame.
                isNotCrated = false;
                makeThe2rd = true;
            }
            else
            {
                // Only the first accepted frame after a reset clones the prefab. The same card on
                // later frames spawns nothing.
                if (!isNotCrated)
                {
                    // Positioned at this object's x, y + 1 and z + 3 with no rotation, with no x
                    // offset, unlike the fourth card's +4.
                    cardDealerSecond1 = (GameObject)Instantiate(cardDealerSecond
                        , new Vector3(transform.position.x, transform.position.y + 1, transform.position.z + 3),
                                                        Quaternion.identity);
                }
                Destroy(faceDownCard);
                isNotCrated = true;
            }
        }

        // Texturing happens only on the spawn frame. Later frames leave the clone's material
        // unchanged.
        if (cardDealerSecond1 == null) return;

        // Type picks the texture group and number picks the field; e.g. type 1 with number 12 sets
        // twelveS. At most one of these separate ifs matches.
        if (secondDealerHandType == 1)//pika
        {
            // Renderer.material gives the clone its own material instance, so setting mainTexture
            // changes only this card.
            if (secondDealerHandNumber == 1) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = AS; } //A
            if (secondDealerHandNumber == 2) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twoS; } //2
            if (secondDealerHandNumber == 3) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = threeS; } //3
            if (secondDealerHandNumber == 4) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fourS; } //4
            if (secondDealerHandNumber == 5) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fiveS; } //5
            if (secondDealerHandNumber == 6) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sixS; } //6
            if (secondDealerHandNumber == 7) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sevenS; } //7
            if (secondDealerHandNumber == 8) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = eightS; } //8
            if (secondDealerHandNumber == 9) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = nineS; } //9
            if (secondDealerHandNumber == 10) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = tenS; } //10
            if (secondDealerHandNumber == 11) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = elevenS; } //J
            if (secondDealerHandNumber == 12) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twelveS; } //Q
            if (secondDealerHandNumber == 13) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = thirteenS; } //K
        }

        // Type 2 uses the H-suffixed fields, Ah for 1 through thirteenH for 13.
        if (secondDealerHandType == 2)//kier
        {
            if (secondDealerHandNumber == 1) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = Ah; } //A
            if (secondDealerHandNumber == 2) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twoH; } //2
            if (secondDealerHandNumber == 3) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = threeH; } //3
            if (secondDealerHandNumber == 4) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fourH; } //4
            if (secondDealerHandNumber == 5) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fiveH; } //5
            if (secondDealerHandNumber == 6) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sixH; } //6
            if (secondDealerHandNumber == 7) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sevenH; } //7
            if (secondDealerHandNumber == 8) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = eightH; } //8
            if (secondDealerHandNumber == 9) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = nineH; } //9
            if (secondDealerHandNumber == 10) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = tenH; } //10
            if (secondDealerHandNumber == 11) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = elevenH; } //J
            if (secondDealerHandNumber == 12) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twelveH; } //Q
            if (secondDealerHandNumber == 13) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = thirteenH; } //K
        }

        // Type 3 uses the C-suffixed fields, AC for 1 through thirteenC for 13.
        if (secondDealerHandType == 3)//trefl
        {
            if (secondDealerHandNumber == 1) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = AC; } //A
            if (secondDealerHandNumber == 2) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twoC; } //2
            if (secondDealerHandNumber == 3) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = threeC; } //3
            if (secondDealerHandNumber == 4) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fourC; } //4
            if (secondDealerHandNumber == 5) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fiveC; } //5
            if (secondDealerHandNumber == 6) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sixC; } //6
            if (secondDealerHandNumber == 7) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sevenC; } //7
            if (secondDealerHandNumber == 8) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = eightC; } //8
            if (secondDealerHandNumber == 9) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = nineC; } //9
            if (secondDealerHandNumber == 10) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = tenC; } //10
            if (secondDealerHandNumber == 11) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = elevenC; } //J
            if (secondDealerHandNumber == 12) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twelveC; } //Q
            if (secondDealerHandNumber == 13) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = thirteenC; } //K
        }

        // Type 4 uses the D-suffixed fields, AD for 1 through thirteenD for 13.
        if (secondDealerHandType == 4)//karo
        {
            if (secondDealerHandNumber == 1) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = AD; } //A
            if (secondDealerHandNumber == 2) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twoD; } //2
            if (secondDealerHandNumber == 3) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = threeD; } //3
            if (secondDealerHandNumber == 4) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fourD; } //4
            if (secondDealerHandNumber == 5) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = fiveD; } //5
            if (secondDealerHandNumber == 6) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sixD; } //6
            if (secondDealerHandNumber == 7) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = sevenD; } //7
            if (secondDealerHandNumber == 8) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = eightD; } //8
            if (secondDealerHandNumber == 9) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = nineD; } //9
            if (secondDealerHandNumber == 10) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = tenD; } //10
            if (secondDealerHandNumber == 11) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = elevenD; } //J
            if (secondDealerHandNumber == 12) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = twelveD; } //Q
            if (secondDealerHandNumber == 13) { cardDealerSecond1.GetComponent<Renderer>().material.mainTexture = thirteenD; } //K
        }
    }
}
