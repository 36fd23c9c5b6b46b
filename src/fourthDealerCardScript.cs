/*
 * Draws a random type and number for the dealer's fourth card and rejects any draw that matches a
 * card held by the other card components on the BG object. For an accepted draw it spawns one
 * textured card object. Each frame, Update fetches those components, maps two stored random values
 * to a type from 1 to 4 and a number from 1 to 13, and compares that pair against eleven other
 * type/number pairs. A clash destroys the spawned card and sets MakeThe4th, so the next frame
 * redraws. An accepted draw sets a spawn flag that is consumed later in the same frame, and then
 * the texture is chosen from the 52 Texture fields. Both random values start at 0, and the mapping
 * assigns nothing from 0, so no card is checked or spawned until MakeThe4th triggers a draw.
 */
using System;
using UnityEngine;

[Serializable]
public class fourthDealerCardScript : MonoBehaviour
{
    /// <summary>
    /// Request flag: when it is true, the next Update draws new random values and clears it. Update
    /// sets it again after a clash, so a clashing card is redrawn one frame later.
    /// </summary>
    public bool MakeThe4th = false;
    /// <summary>
    /// Raw Random.value results, kept between frames. Update maps them to a type and a number again
    /// every frame, so the card stays the same until the next draw.
    /// </summary>
    float extractDealer4Number;
    float extractDealer4Type;
    /// <summary>
    /// Current card: type 1 to 4 and number 1 to 13, or 0 before any draw. A raw value that falls
    /// in no band leaves the previous value in place.
    /// </summary>
    public int fourthDealerHandType;
    public int fourthDealerHandNumber;
    /// <summary>
    /// Set when a non-clashing draw should be spawned, and cleared in the same frame once the
    /// object is instantiated.
    /// </summary>
    bool makeTheDealerFourthCard;
    /// <summary>
    /// Becomes true once the card object exists. After that a non-clashing draw never sets the
    /// spawn flag again, so at most one object is created until a clash removes it.
    /// </summary>
    public bool isNotCrated = false;
    /// <summary>
    /// Textures for type 1, one per number in field order: AS for 1 through thirteenS for 13. The
    /// three groups below follow the same order for types 2, 3 and 4.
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
    /// Prefab cloned to show the card. Only a clone made in the current frame gets a texture
    /// assigned.
    /// </summary>
    public GameObject cardDealerSecond;

    public void Start()
    {



    }

    public void Update()
    {
        // BG is looked up by name every frame, and each card component is fetched from it. If BG
        // or any of these components is missing, the member accesses below throw a
        // NullReferenceException.
        GameObject BG = GameObject.Find("BG");
        ScriptBJ scriptBJ = (ScriptBJ)BG.GetComponent(typeof(ScriptBJ));
        thirdCardScript thirdCardScript = (thirdCardScript)BG.GetComponent(typeof(thirdCardScript));
        fourthCard fourthCard = (fourthCard)BG.GetComponent(typeof(fourthCard));
        fifthCard fifthCard = (fifthCard)BG.GetComponent(typeof(fifthCard));
        sixthCard sixthCard = (sixthCard)BG.GetComponent(typeof(sixthCard));
        seventhCard seventhCard = (seventhCard)BG.GetComponent(typeof(seventhCard));
        thirdCardDealerScript thirdCardDealerScript = (thirdCardDealerScript)BG.GetComponent(typeof(thirdCardDealerScript));
        secondCardDealerScript secondCardDealerScript = (secondCardDealerScript)BG.GetComponent(typeof(secondCardDealerScript));
        firstDealerCard firstDealerCard = (firstDealerCard)BG.GetComponent(typeof(firstDealerCard));
        if (MakeThe4th)
        {
            // Random.value lies in 0 to 1 inclusive. Both values are drawn together, so the type
            // and number change only as a pair.
            extractDealer4Type = UnityEngine.Random.value;
            extractDealer4Number = UnityEngine.Random.value;
            MakeThe4th = false;
        }




        // Quarters of the range map to types: (0.75, 1] gives 4, and so on down to (0, 0.25],
        // which gives 1; e.g. 0.6 gives 3. Exactly 0 matches no branch and leaves the type
        // unchanged.
        if (extractDealer4Type <= 1 && extractDealer4Type > 0.75f) { fourthDealerHandType = 4; } //diamond
        if (extractDealer4Type <= 0.75f && extractDealer4Type > 0.5f) { fourthDealerHandType = 3; } //club
        if (extractDealer4Type <= 0.5f && extractDealer4Type > 0.25f) { fourthDealerHandType = 2; } //hearth
        if (extractDealer4Type <= 0.25f && extractDealer4Type > 0) { fourthDealerHandType = 1; } //spade


        // Thirteen bands of width 1/13, so number = floor(value × 13) + 1; e.g. 0.5 × 13 = 6.5,
        // band 6, number 7. The bounds are strict on both sides, so a value exactly on a band
        // edge, including 1, matches nothing and keeps the previous number.
        if (extractDealer4Number < 1 && extractDealer4Number > 0.92307692f) { fourthDealerHandNumber = 13; }
        if (extractDealer4Number < 0.92307692f && extractDealer4Number > 0.84615386f) { fourthDealerHandNumber = 12; }
        if (extractDealer4Number < 0.84615386f && extractDealer4Number > 0.76923078f) { fourthDealerHandNumber = 11; }
        if (extractDealer4Number < 0.76923078f && extractDealer4Number > 0.69230770f) { fourthDealerHandNumber = 10; }
        if (extractDealer4Number < 0.69230770f && extractDealer4Number > 0.61538464f) { fourthDealerHandNumber = 9; }
        if (extractDealer4Number < 0.61538464f && extractDealer4Number > 0.53846157f) { fourthDealerHandNumber = 8; }
        if (extractDealer4Number < 0.53846157f && extractDealer4Number > 0.46153846f) { fourthDealerHandNumber = 7; }
        if (extractDealer4Number < 0.46153846f && extractDealer4Number > 0.38461540f) { fourthDealerHandNumber = 6; }
        if (extractDealer4Number < 0.38461540f && extractDealer4Number > 0.30769232f) { fourthDealerHandNumber = 5; }
        if (extractDealer4Number < 0.30769232f && extractDealer4Number > 0.23076923f) { fourthDealerHandNumber = 4; }
        if (extractDealer4Number < 0.23076923f && extractDealer4Number > 0.15384616f) { fourthDealerHandNumber = 3; }
        if (extractDealer4Number < 0.15384616f && extractDealer4Number > 0.07692308f) { fourthDealerHandNumber = 2; }
        if (extractDealer4Number < 0.07692308f && extractDealer4Number > 0) { fourthDealerHandNumber = 1; }
        // Skipped while either part is still 0, that is, before the first usable draw. After that
        // it runs every frame, so a card that later comes to match another component's card is
        // also removed and redrawn.
        if (fourthDealerHandType > 0 && fourthDealerHandNumber > 0)
        {
            // A clash is any of eleven other pairs equal to this card in both parts: three on
            // ScriptBJ, five player card components and three dealer card components. && binds
            // tighter than ||, so each line tests one pair.
            if (scriptBJ.playerHandType == fourthDealerHandType && scriptBJ.playerHandNumber == fourthDealerHandNumber ||
            scriptBJ.secondplayerHandNumber == fourthDealerHandNumber && scriptBJ.secondplayerHandType == fourthDealerHandType ||
            scriptBJ.dealerHandType == fourthDealerHandType && scriptBJ.dealerHandNumber == fourthDealerHandNumber ||
            thirdCardScript.thirdPlayerHandType == fourthDealerHandType && thirdCardScript.thirdPlayerHandNumber == fourthDealerHandNumber ||
            fourthCard.fourthPlayerHandType == fourthDealerHandType && fourthCard.fourthPlayerHandNumber == fourthDealerHandNumber ||
            fifthCard.fifthPlayerHandNumber == fourthDealerHandNumber && fifthCard.fifthPlayerHandType == fourthDealerHandType ||
            sixthCard.sixthPlayerHandNumber == fourthDealerHandNumber && sixthCard.sixthPlayerHandType == fourthDealerHandType ||
            seventhCard.seventhPlayerHandType == fourthDealerHandType && seventhCard.seventhPlayerHandNumber == fourthDealerHandNumber ||
            secondCardDealerScript.secondDealerHandType == fourthDealerHandType && secondCardDealerScript.secondDealerHandNumber == fourthDealerHandNumber ||
            thirdCardDealerScript.thirdDealerHandType == fourthDealerHandType && thirdCardDealerScript.thirdDealerHandNumber == fourthDealerHandNumber ||
            firstDealerCard.firstDealerHandType == fourthDealerHandType && firstDealerCard.firstDealerHandNumber == fourthDealerHandNumber)
            {
                Debug.Log("the same");
                Debug.Log(fourthDealerHandType);
                Debug.Log(fourthDealerHandNumber);

                // Unity names an instantiated copy after its prefab with "(Clone)" appended. This
                // lookup therefore finds the spawned card only when the cardDealerSecond prefab is
                // named fourthCardDealer.
                GameObject fourthCardDealer = GameObject.Find("fourthCardDealer(Clone)");
                Destroy(fourthCardDealer);
                // Clearing isNotCrated lets the next accepted draw spawn a new object, and
                // MakeThe4th makes the next frame draw new values. The clashing values stay in the
                // fields until then.
                isNotCrated = false;
                MakeThe4th = true;
            }

            else if (!isNotCrated)
            {

                // Only the first accepted frame after a reset asks for an object. Later frames
                // with the same card leave the flag alone.
                makeTheDealerFourthCard = true;



            }
        }





        // Holds the clone made in this frame. It stays null on every frame without a spawn.
        GameObject fourthCardDealer1 = null;
        if (makeTheDealerFourthCard)
        {
            // Spawns the card 4 units along x, 1 up and 3 along z from this object's position,
            // with no rotation.
            fourthCardDealer1 = (GameObject)Instantiate(cardDealerSecond, new Vector3(transform.position.x + 4, transform.position.y + 1, transform.position.z + 3), Quaternion.identity);
            // Marking the card as created here keeps the branch above from requesting a second
            // object on the frames that follow.
            isNotCrated = true;
            makeTheDealerFourthCard = false;

        }

        // Textures are set only on the spawn frame. Later frames leave the clone's material as it
        // is.
        if (fourthCardDealer1 == null) return;

        // Type selects the Texture group and number selects the field within it; e.g. type 2 with
        // number 11 sets elevenH. Each line is a separate if, and at most one of them matches.
        if (fourthDealerHandType == 1)//pika
        {
            // Renderer.material gives the clone its own material instance, so setting mainTexture
            // changes only this card.
            if (fourthDealerHandNumber == 1) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = AS; } //A
            if (fourthDealerHandNumber == 2) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twoS; } //2
            if (fourthDealerHandNumber == 3) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = threeS; } //3
            if (fourthDealerHandNumber == 4) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fourS; } //4
            if (fourthDealerHandNumber == 5) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fiveS; } //5
            if (fourthDealerHandNumber == 6) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sixS; } //6
            if (fourthDealerHandNumber == 7) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sevenS; } //7
            if (fourthDealerHandNumber == 8) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = eightS; } //8
            if (fourthDealerHandNumber == 9) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = nineS; } //9
            if (fourthDealerHandNumber == 10) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = tenS; } //10
            if (fourthDealerHandNumber == 11) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = elevenS; } //J
            if (fourthDealerHandNumber == 12) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twelveS; } //Q
            if (fourthDealerHandNumber == 13) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = thirteenS; } //K
        }

        // Type 2 uses the H-suffixed fields, Ah for 1 through thirteenH for 13.
        if (fourthDealerHandType == 2)//kier
        {
            if (fourthDealerHandNumber == 1) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = Ah; } //A
            if (fourthDealerHandNumber == 2) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twoH; } //2
            if (fourthDealerHandNumber == 3) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = threeH; } //3
            if (fourthDealerHandNumber == 4) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fourH; } //4
            if (fourthDealerHandNumber == 5) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fiveH; } //5
            if (fourthDealerHandNumber == 6) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sixH; } //6
            if (fourthDealerHandNumber == 7) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sevenH; } //7
            if (fourthDealerHandNumber == 8) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = eightH; } //8
            if (fourthDealerHandNumber == 9) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = nineH; } //9
            if (fourthDealerHandNumber == 10) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = tenH; } //10
            if (fourthDealerHandNumber == 11) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = elevenH; } //J
            if (fourthDealerHandNumber == 12) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twelveH; } //Q
            if (fourthDealerHandNumber == 13) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = thirteenH; } //K
        }

        // Type 3 uses the C-suffixed fields, AC for 1 through thirteenC for 13.
        if (fourthDealerHandType == 3)//trefl
        {
            if (fourthDealerHandNumber == 1) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = AC; } //A
            if (fourthDealerHandNumber == 2) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twoC; } //2
            if (fourthDealerHandNumber == 3) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = threeC; } //3
            if (fourthDealerHandNumber == 4) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fourC; } //4
            if (fourthDealerHandNumber == 5) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fiveC; } //5
            if (fourthDealerHandNumber == 6) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sixC; } //6
            if (fourthDealerHandNumber == 7) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sevenC; } //7
            if (fourthDealerHandNumber == 8) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = eightC; } //8
            if (fourthDealerHandNumber == 9) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = nineC; } //9
            if (fourthDealerHandNumber == 10) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = tenC; } //10
            if (fourthDealerHandNumber == 11) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = elevenC; } //J
            if (fourthDealerHandNumber == 12) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twelveC; } //Q
            if (fourthDealerHandNumber == 13) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = thirteenC; } //K
        }

        // Type 4 uses the D-suffixed fields, AD for 1 through thirteenD for 13.
        if (fourthDealerHandType == 4)//karo
        {
            if (fourthDealerHandNumber == 1) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = AD; } //A
            if (fourthDealerHandNumber == 2) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twoD; } //2
            if (fourthDealerHandNumber == 3) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = threeD; } //3
            if (fourthDealerHandNumber == 4) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fourD; } //4
            if (fourthDealerHandNumber == 5) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = fiveD; } //5
            if (fourthDealerHandNumber == 6) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sixD; } //6
            if (fourthDealerHandNumber == 7) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = sevenD; } //7
            if (fourthDealerHandNumber == 8) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = eightD; } //8
            if (fourthDealerHandNumber == 9) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = nineD; } //9
            if (fourthDealerHandNumber == 10) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = tenD; } //10
            if (fourthDealerHandNumber == 11) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = elevenD; } //J
            if (fourthDealerHandNumber == 12) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = twelveD; } //Q
            if (fourthDealerHandNumber == 13) { fourthCardDealer1.GetComponent<Renderer>().material.mainTexture = thirteenD; } //K
        }
    }
}
