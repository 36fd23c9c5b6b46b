/*
 * Deals two random player cards in a Unity scene. When the bet flag is raised, the next Update
 * draws four random floats and turns them into a suit (1 to 4) and a rank (1 to 13) for each card.
 * It then spawns the first card object and paints it with one of the 52 assigned card faces. On
 * that same frame the two cards are compared: a duplicate suit and rank destroys the placed cards
 * by name and raises the bet flag again so the following frame redraws, while distinct cards lead
 * to the second card being spawned and painted. The bet flag and two private spawn flags carry
 * state between frames, and frames with no pending deal return before spawning anything.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ScriptBJ : MonoBehaviour
{
    /// <summary>
    /// Raw draws from UnityEngine.Random.value, kept across frames and overwritten only when a deal
    /// starts; this pair decides the first card's suit and rank, and the pair below decides the
    /// second card's.
    /// </summary>
    float extractPlayerType;
    float extractPlayerNumber;
    float extractPlayer2Type;
    float extractPlayer2Number;
    /// <summary>
    /// Raising this flag requests a deal. Update clears it on the frame it draws, and sets it again
    /// itself after a duplicate pair, so the next frame redraws all four values.
    /// </summary>
    public bool isClickedBet = false;
    /// <summary>
    /// Templates cloned by Instantiate for the player's first and second cards. Each must carry a
    /// Renderer, because the drawing steps read GetComponent&lt;Renderer&gt;() on the clone and set
    /// its material's mainTexture.
    /// </summary>
    public GameObject cardFirst;
    public GameObject cardSecond;
    public GameObject cardDealer1;
    public GameObject cardDealer2;
    private bool stand = false;
    public int dealerHandNumber;
    public int dealerHandType;
    /// <summary>
    /// Faces for suit 1, chosen by rank: AS for rank 1 through thirteenS for rank 13. The drawing
    /// blocks for both cards read this group, so one field assignment serves either card.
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

    /// <summary>
    /// Faces for suit 2, rank 1 (Ah) through 13 (thirteenH), shared by both cards' drawing steps.
    /// </summary>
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

    /// <summary>
    /// Faces for suit 3, rank 1 (AC) through 13 (thirteenC), shared by both cards' drawing steps.
    /// </summary>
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

    /// <summary>
    /// Faces for suit 4, rank 1 (AD) through 13 (thirteenD), shared by both cards' drawing steps.
    /// </summary>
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
    /// Decoded suit and rank of the first card. They stay 0 until a draw lands in a range, and the
    /// spawn check treats 0 as no card yet.
    /// </summary>
    public int playerHandType;
    public int playerHandNumber;
    /// <summary>
    /// Decoded suit and rank of the second card. They are compared with the first card's pair to
    /// detect a duplicate and select the second clone's face.
    /// </summary>
    public int secondplayerHandType;
    public int secondplayerHandNumber;

    /// <summary>
    /// Spawn requests that live across steps of Update. The first is set by a deal and cleared once
    /// the first clone exists. The second is set only when the two cards differ and is cleared
    /// right after its clone is made, so a deal spawns at most one of each.
    /// </summary>
    private bool makeThePlayerFirstCard = false;
    private bool makeThePlayerSecondCard = false;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // A deal happens in a single frame: fresh draws replace all four stored values, and the
        // flag is cleared so the following frame does not draw again.
        if (isClickedBet)
        {
            // Random.value lies in 0 to 1 inclusive, so the stored draws always fall within the
            // ranges decoded below.
            extractPlayerType = UnityEngine.Random.value;
            extractPlayerNumber = UnityEngine.Random.value;

            extractPlayer2Type = UnityEngine.Random.value;
            extractPlayer2Number = UnityEngine.Random.value;
            isClickedBet = false;
            // Arms the first-card spawn further down in this same frame; the decoding in between
            // turns the new draws into suit and rank first.
            makeThePlayerFirstCard = true;
        }
        // Suit decoding runs every frame from the stored draw, so it keeps giving the same suit
        // until the next deal. The ranges are (0, 0.25], (0.25, 0.5], (0.5, 0.75] and (0.75, 1].
        // For example, a draw of 0.6 passes only the third test and gives suit 3. A draw of
        // exactly 0 matches none, leaving the previous suit in place.
        if (!(0.25 < extractPlayerType) && !(extractPlayerType <= 0))  
        {
            playerHandType = 1; //spade
        }
        if (!(0.5 < extractPlayerType) && !(extractPlayerType <= 0.25))
        {
            playerHandType = 2; //cuori
        }
        if (!(0.75 < extractPlayerType) && !(extractPlayerType <= 0.5))
        {
            playerHandType = 3; //fiori
        }
        if (!(1 < extractPlayerType) && !(extractPlayerType <= 0.75))
        {
            playerHandType = 4; //quadri
        }

        // Rank decoding splits 0 to 1 into 13 bands whose bounds are multiples of 1/13 (0.07692308
        // is 1/13). Each test here keeps the draw strictly between two neighbouring bounds. For
        // example, 0.4 lies between 0.3846154 and 0.46153846, so only the rank 6 test passes.
        if (!(0.07692308f <= extractPlayerNumber) && !(extractPlayerNumber <= 0))
        {
            playerHandNumber = 1;
        }
        if (!(0.15384616f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.07692308f))
        {
            playerHandNumber = 2;
        }
        if (!(0.23076923f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.15384616f))
        {
            playerHandNumber = 3;
        }
        if (!(0.30769232f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.23076923f))
        {
            playerHandNumber = 4;
        }
        if (!(0.3846154f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.30769232f))
        {
            playerHandNumber = 5;
        }
        if (!(0.46153846f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.3846154f))
        {
            playerHandNumber = 6;
        }
        if (!(0.53846157f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.46153846f))
        {
            playerHandNumber = 7;
        }
        if (!(0.61538464f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.53846157f))
        {
            playerHandNumber = 8;
        }
        if (!(0.6923077f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.61538464f))
        {
            playerHandNumber = 9;
        }
        if (!(0.7692308f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.6923077f))
        {
            playerHandNumber = 10;
        }
        if (!(0.84615386f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.7692308f))
        {
            playerHandNumber = 11;
        }
        if (!(0.9230769f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.84615386f))
        {
            playerHandNumber = 12;
        }
        if (!(1f <= extractPlayerNumber) && !(extractPlayerNumber <= 0.9230769f))
        {
            playerHandNumber = 13;
        }

        // The same four suit ranges, applied to the second card's own draw and written to the
        // second card's suit.
        if (!(0.25 < extractPlayer2Type) && !(extractPlayer2Type <= 0)) 
        {
            secondplayerHandType = 1; //spade
        }
        if (!(0.5 < extractPlayer2Type) && !(extractPlayer2Type <= 0.25))
        {
            secondplayerHandType = 2; //cuori
        }
        if (!(0.75 < extractPlayer2Type) && !(extractPlayer2Type <= 0.5))
        {
            secondplayerHandType = 3; //fiori
        }
        if (!(1 < extractPlayer2Type) && !(extractPlayer2Type <= 0.75))
        {
            secondplayerHandType = 4; //quadri
        }

        // The second card's ranks use the same 1/13 bounds, but most tests here also accept a draw
        // equal to the upper bound. A draw of exactly 0.07692308 therefore gives rank 1 in this
        // block.
        if (!(0.07692308f < extractPlayer2Number) && !(extractPlayer2Number <= 0))
        {
            secondplayerHandNumber = 1;
        }
        if (!(0.15384616f < extractPlayer2Number) && !(extractPlayer2Number <= 0.07692308f))
        {
            secondplayerHandNumber = 2;
        }
        if (!(0.23076923f < extractPlayer2Number) && !(extractPlayer2Number <= 0.15384616f))
        {
            secondplayerHandNumber = 3;
        }
        if (!(0.30769232f < extractPlayer2Number) && !(extractPlayer2Number <= 0.23076923f))
        {
            secondplayerHandNumber = 4;
        }
        if (!(0.3846154f < extractPlayer2Number) && !(extractPlayer2Number <= 0.30769232f))
        {
            secondplayerHandNumber = 5;
        }
        if (!(0.46153846f < extractPlayer2Number) && !(extractPlayer2Number <= 0.3846154f))
        {
            secondplayerHandNumber = 6;
        }
        if (!(0.53846157f < extractPlayer2Number) && !(extractPlayer2Number <= 0.46153846f))
        {
            secondplayerHandNumber = 7;
        }
        if (!(0.61538464f < extractPlayer2Number) && !(extractPlayer2Number <= 0.53846157f))
        {
            secondplayerHandNumber = 8;
        }
        if (!(0.6923077f <= extractPlayer2Number) && !(extractPlayer2Number <= 0.61538464f))
        {
            secondplayerHandNumber = 9;
        }
        if (!(0.7692308f < extractPlayer2Number) && !(extractPlayer2Number <= 0.6923077f))
        {
            secondplayerHandNumber = 10;
        }
        if (!(0.84615386f < extractPlayer2Number) && !(extractPlayer2Number <= 0.7692308f))
        {
            secondplayerHandNumber = 11;
        }
        if (!(0.9230769f < extractPlayer2Number) && !(extractPlayer2Number <= 0.84615386f))
        {
            secondplayerHandNumber = 12;
        }
        // The top band ends below 1, so a draw of exactly 1 leaves the previous rank in place, as
        // a draw of 0 does for the lowest band.
        if (!(1f <= extractPlayer2Number) && !(extractPlayer2Number <= 0.9230769f))
        {
            secondplayerHandNumber = 13;
        }

        //positioning of the first card
        GameObject prefab = null;
        // Spawns only on the deal frame, and only once both suit and rank are set. The clone sits
        // 2 units left of, 1 unit above and 0.2 units beyond this object's position, with no
        // rotation.
        if (playerHandNumber > 0 && playerHandType > 0 && makeThePlayerFirstCard == true)
        {
            // The as-cast yields null if the clone is not a GameObject, which the null check below
            // then treats as no card placed.
            prefab = Instantiate(cardFirst, new Vector3(transform.position.x - 2, transform.position.y + 1, transform.position.z + 0.2f), Quaternion.identity) as GameObject;
            // Cleared at once, so later frames reach the null check below and return instead of
            // spawning another copy on every frame.
            makeThePlayerFirstCard = false;
        }
        // Frames that placed no first card stop here.
        if (prefab == null) return;
        
        //drawing the first card // player set or player numbers
        if (playerHandType == 1)
        {
            // Exactly one rank branch matches per card. Renderer.material hands this clone its own
            // material instance, so setting mainTexture changes only this card and leaves the
            // template and other cards untouched.
            if (playerHandNumber == 1)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = AS;
            }
            if (playerHandNumber == 2)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twoS;
            }
            if (playerHandNumber == 3)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = threeS;
            }
            if (playerHandNumber == 4)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fourS;
            }
            if (playerHandNumber == 5)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fiveS;
            }
            if (playerHandNumber == 6)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sixS;
            }
            if (playerHandNumber == 7)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sevenS;
            }
            if (playerHandNumber == 8)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = eightS;
            }
            if (playerHandNumber == 9)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = nineS;
            }
            if (playerHandNumber == 10)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = tenS;
            }
            if (playerHandNumber == 11)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = elevenS;
            }
            if (playerHandNumber == 12)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twelveS;
            }
            if (playerHandNumber == 13)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = thirteenS;
            }
        }
        // Suit 2 draws from the group whose rank 1 face is Ah, with the same rank-to-field order
        // as suit 1.
        if (playerHandType == 2)
        {
            if (playerHandNumber == 1)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = Ah;
            }
            if (playerHandNumber == 2)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twoH;
            }
            if (playerHandNumber == 3)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = threeH;
            }
            if (playerHandNumber == 4)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fourH;
            }
            if (playerHandNumber == 5)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fiveH;
            }
            if (playerHandNumber == 6)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sixH;
            }
            if (playerHandNumber == 7)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sevenH;
            }
            if (playerHandNumber == 8)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = eightH;
            }
            if (playerHandNumber == 9)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = nineH;
            }
            if (playerHandNumber == 10)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = tenH;
            }
            if (playerHandNumber == 11)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = elevenH;
            }
            if (playerHandNumber == 12)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twelveH;
            }
            if (playerHandNumber == 13)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = thirteenH;
            }
        }

        // Suit 3 draws from the C group, ranks 1 to 13 in field order.
        if (playerHandType == 3)
        {
            if (playerHandNumber == 1)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = AC;
            }
            if (playerHandNumber == 2)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twoC;
            }
            if (playerHandNumber == 3)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = threeC;
            }
            if (playerHandNumber == 4)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fourC;
            }
            if (playerHandNumber == 5)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fiveC;
            }
            if (playerHandNumber == 6)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sixC;
            }
            if (playerHandNumber == 7)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sevenC;
            }
            if (playerHandNumber == 8)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = eightC;
            }
            if (playerHandNumber == 9)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = nineC;
            }
            if (playerHandNumber == 10)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = tenC;
            }
            if (playerHandNumber == 11)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = elevenC;
            }
            if (playerHandNumber == 12)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twelveC;
            }
            if (playerHandNumber == 13)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = thirteenC;
            }
        }

        // Suit 4 draws from the D group. If no branch matched, the clone would keep whatever
        // texture its template's material had.
        if (playerHandType == 4)
        {
            if (playerHandNumber == 1)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = AD;
            }
            if (playerHandNumber == 2)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twoD;
            }
            if (playerHandNumber == 3)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = threeD;
            }
            if (playerHandNumber == 4)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fourD;
            }
            if (playerHandNumber == 5)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = fiveD;
            }
            if (playerHandNumber == 6)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sixD;
            }
            if (playerHandNumber == 7)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = sevenD;
            }
            if (playerHandNumber == 8)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = eightD;
            }
            if (playerHandNumber == 9)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = nineD;
            }
            if (playerHandNumber == 10)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = tenD;
            }
            if (playerHandNumber == 11)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = elevenD;
            }
            if (playerHandNumber == 12)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = twelveD;
            }
            if (playerHandNumber == 13)
            {
                prefab.GetComponent<Renderer>().material.mainTexture = thirteenD;
            }
        }

        //cards comparer
        GameObject secondCard;
        GameObject firstCard;

        // Reached only on the frame that placed the first card.
        if (secondplayerHandType > 0 && playerHandType > 0 && secondplayerHandNumber > 0 && playerHandNumber > 0)
        {
            // A duplicate means the same suit and the same rank; the positive checks just above
            // ensure both cards were decoded. A match discards the deal, while distinct cards arm
            // the second spawn so it happens later in this same frame.
            if (secondplayerHandType == playerHandType && secondplayerHandNumber == playerHandNumber)
            {
                // GameObject.Find looks up an active object by this exact name, so the lookup
                // depends on the templates being named firstCard and secondCard. No second clone
                // has been spawned in this deal yet, so the secondCard lookup can only reach one
                // left from an earlier deal.
                secondCard = GameObject.Find("secondCard(Clone)");
                Destroy(secondCard);
                // Unity's Destroy takes effect at the end of the frame, so the first clone just
                // placed stays in the scene until then.
                firstCard = GameObject.Find("firstCard(Clone)");
                Destroy(firstCard);
                Debug.Log("the same");
                // Re-raising the flag makes the next Update draw four new values. Repeated
                // duplicates therefore loop one frame at a time until two distinct cards come up,
                // spawning a first clone each time.
                isClickedBet = true;
                
            }
            else
            {
                // Consumed a few lines below in this same frame; the first card's face has already
                // been set by then.
                makeThePlayerSecondCard = true;
            }
        }

        //positioning of the second card
        GameObject prefab1 = null;
        // Set only on a distinct pair, so the second clone never appears without a first clone
        // placed on the same frame.
        if (makeThePlayerSecondCard) //positioning of the second card
        {
            // Placed at this object's x, 2 units right of the first card, with the same height and
            // depth offsets and no rotation.
            prefab1 = Instantiate(cardSecond, new Vector3(transform.position.x, transform.position.y + 1, transform.position.z + 0.2f), Quaternion.identity) as GameObject;
            // Reset right away so the next frame, which returns at the first null check anyway,
            // cannot produce another second card.
            makeThePlayerSecondCard = false;
        }

        // A frame that placed no second card, after a match, stops here.
        if (prefab1 == null) return;

        //drawing the second card
        if (secondplayerHandType == 1)
        {
            // Same suit-and-rank to face mapping as the first card, read from the second card's
            // decoded values and applied to the second clone.
            if (secondplayerHandNumber == 1)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = AS;
            }
            if (secondplayerHandNumber == 2)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twoS;
            }
            if (secondplayerHandNumber == 3)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = threeS;
            }
            if (secondplayerHandNumber == 4)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fourS;
            }
            if (secondplayerHandNumber == 5)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fiveS;
            }
            if (secondplayerHandNumber == 6)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sixS;
            }
            if (secondplayerHandNumber == 7)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sevenS;
            }
            if (secondplayerHandNumber == 8)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = eightS;
            }
            if (secondplayerHandNumber == 9)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = nineS;
            }
            if (secondplayerHandNumber == 10)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = tenS;
            }
            if (secondplayerHandNumber == 11)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = elevenS;
            }
            if (secondplayerHandNumber == 12)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twelveS;
            }
            if (secondplayerHandNumber == 13)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = thirteenS;
            }
        }
        // Suit 2 for the second card, drawn from the group whose rank 1 face is Ah.
        if (secondplayerHandType == 2)
        {
            if (secondplayerHandNumber == 1)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = Ah;
            }
            if (secondplayerHandNumber == 2)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twoH;
            }
            if (secondplayerHandNumber == 3)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = threeH;
            }
            if (secondplayerHandNumber == 4)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fourH;
            }
            if (secondplayerHandNumber == 5)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fiveH;
            }
            if (secondplayerHandNumber == 6)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sixH;
            }
            if (secondplayerHandNumber == 7)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sevenH;
            }
            if (secondplayerHandNumber == 8)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = eightH;
            }
            if (secondplayerHandNumber == 9)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = nineH;
            }
            if (secondplayerHandNumber == 10)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = tenH;
            }
            if (secondplayerHandNumber == 11)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = elevenH;
            }
            if (secondplayerHandNumber == 12)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twelveH;
            }
            if (secondplayerHandNumber == 13)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = thirteenH;
            }
        }

        // Suit 3 for the second card, drawn from the C group.
        if (secondplayerHandType == 3)
        {
            if (secondplayerHandNumber == 1)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = AC;
            }
            if (secondplayerHandNumber == 2)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twoC;
            }
            if (secondplayerHandNumber == 3)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = threeC;
            }
            if (secondplayerHandNumber == 4)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fourC;
            }
            if (secondplayerHandNumber == 5)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fiveC;
            }
            if (secondplayerHandNumber == 6)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sixC;
            }
            if (secondplayerHandNumber == 7)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sevenC;
            }
            if (secondplayerHandNumber == 8)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = eightC;
            }
            if (secondplayerHandNumber == 9)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = nineC;
            }
            if (secondplayerHandNumber == 10)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = tenC;
            }
            if (secondplayerHandNumber == 11)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = elevenC;
            }
            if (secondplayerHandNumber == 12)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twelveC;
            }
            if (secondplayerHandNumber == 13)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = thirteenC;
            }
        }

        // Suit 4 for the second card, drawn from the D group. If no rank branch matches, the clone
        // keeps its template's texture.
        if (secondplayerHandType == 4)
        {
            if (secondplayerHandNumber == 1)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = AD;
            }
            if (secondplayerHandNumber == 2)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twoD;
            }
            if (secondplayerHandNumber == 3)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = threeD;
            }
            if (secondplayerHandNumber == 4)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fourD;
            }
            if (secondplayerHandNumber == 5)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = fiveD;
            }
            if (secondplayerHandNumber == 6)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sixD;
            }
            if (secondplayerHandNumber == 7)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = sevenD;
            }
            if (secondplayerHandNumber == 8)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = eightD;
            }
            if (secondplayerHandNumber == 9)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = nineD;
            }
            if (secondplayerHandNumber == 10)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = tenD;
            }
            if (secondplayerHandNumber == 11)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = elevenD;
            }
            if (secondplayerHandNumber == 12)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = twelveD;
            }
            if (secondplayerHandNumber == 13)
            {
                prefab1.GetComponent<Renderer>().material.mainTexture = thirteenD;
            }
        }
    }
}
