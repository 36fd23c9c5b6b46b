using System.Linq;
using UnityEngine;
using Xunit;

// Each test builds the table with the example's scene builder, presses the round's buttons and
// runs frames through the engine stand-in, so the scripts run as the game joins them.
public class CardTableTests
{
    // Where each step of Table.Round keeps its hand: the script and its fields' prefix.
    static readonly string[,] Hands =
    {
        { "ScriptBJ", "player" }, { "firstDealerCard", "firstDealer" }, { "thirdCardScript", "thirdPlayer" },
        { "fourthCard", "fourthPlayer" }, { "fifthCard", "fifthPlayer" }, { "sixthCard", "sixthPlayer" },
        { "seventhCard", "seventhPlayer" }, { "secondCardDealerScript", "secondDealer" },
        { "thirdCardDealerScript", "thirdDealer" }, { "fourthDealerCardScript", "fourthDealer" },
        { "fifthDealerCardScript", "fifthDealer" }, { "sixthDealerCardScript", "sixthDealer" },
        { "seventhDealerCardScript", "seventhDealer" },
    };

    static readonly string[] Ranks =
        { "A", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen" };

    static GameObject Play(int seed, params int[] steps)
    {
        GameObject bg = Table.Build();
        UnityEngine.Random.InitState(seed);
        foreach (int step in steps)
            Table.Deal(bg, step);
        return bg;
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
            Engine.RunFrame();
    }

    static Component Script(GameObject bg, int step)
    {
        return bg.GetComponent(typeof(ScriptBJ).Assembly.GetType(Hands[step, 0]));
    }

    static int[] Hand(GameObject bg, int step, string prefix = null)
    {
        Component script = Script(bg, step);
        prefix = prefix ?? Hands[step, 1];
        return new[] { "HandType", "HandNumber" }
            .Select(field => (int)script.GetType().GetField(prefix + field).GetValue(script)).ToArray();
    }

    /// <summary>Puts the hand into the slot of that step, as if that card had been dealt there.</summary>
    static void Take(GameObject bg, int slot, int[] hand)
    {
        Component taken = Script(bg, slot);
        taken.GetType().GetField(Hands[slot, 1] + "HandType").SetValue(taken, hand[0]);
        taken.GetType().GetField(Hands[slot, 1] + "HandNumber").SetValue(taken, hand[1]);
    }

    static GameObject[] Cards()
    {
        return Object.FindObjectsOfType<GameObject>().Where(o => o.name.EndsWith("(Clone)")).ToArray();
    }

    static string Face(GameObject card)
    {
        return card.GetComponent<Renderer>().material.mainTexture.name;
    }

    /// <summary>The name of the face texture for a hand's suit and rank.</summary>
    static string FaceOf(int[] hand)
    {
        return Ranks[hand[1] - 1] + "SHCD"[hand[0] - 1];
    }

    /// <summary>Asserts one card of that clone name, at that place, with the face of the hand.</summary>
    static string AssertCard(string clone, float x, float y, float z, int[] hand)
    {
        GameObject card = Assert.Single(Cards(), c => c.name == clone);
        Assert.Equal((x, y, z), (card.transform.position.x, card.transform.position.y, card.transform.position.z));
        if (hand != null)
            Assert.Equal(FaceOf(hand), Face(card), ignoreCase: true);
        return Face(card);
    }

    [Fact]
    public void BetPlacesTwoDifferentPlayerCards()
    {
        // Seed 10 draws the same card twice at first, so the pair is drawn again.
        GameObject bg = Play(10, 0);
        Frames(5);
        Assert.Equal(2, Cards().Length);
        string first = AssertCard("firstCard(Clone)", -2, 1, 0.2f, Hand(bg, 0));
        string second = AssertCard("secondCard(Clone)", 0, 1, 0.2f, Hand(bg, 0, "secondplayer"));
        Assert.NotEqual(first, second);
    }

    [Fact]
    public void DealersFirstCardLiesFaceUpBesideAFaceDownCard()
    {
        GameObject bg = Play(10, 0, 1);
        string face = AssertCard("firstCard DEaler(Clone)", -2, 1, 3, Hand(bg, 1));
        Assert.DoesNotContain(face, new[] { Face(GameObject.Find("firstCard(Clone)")), Face(GameObject.Find("secondCard(Clone)")) });
        Assert.Equal("back", AssertCard("secondCard DEalerDelate(Clone)", 0, 1, 3, null));
    }

    [Fact]
    public void DealersSecondCardReplacesTheFaceDownCard()
    {
        GameObject bg = Play(10, 0, 1, 7);
        AssertCard("secondCardDealer(Clone)", 0, 1, 3, Hand(bg, 7));
        Assert.Null(GameObject.Find("secondCard DEalerDelate(Clone)"));
    }

    [Theory]
    [InlineData(2, 2, 1, 0.2f)]
    [InlineData(3, 4, 1, 0.2f)]
    [InlineData(4, 4.8f, 1, 0.2f)]
    [InlineData(5, 5.5f, 1, 0.2f)]
    [InlineData(6, 6.2f, 1, 0.2f)]
    [InlineData(8, 2, 1, 3)]
    [InlineData(9, 4, 1, 3)]
    [InlineData(10, 4.8f, 0.98f, 3)]
    [InlineData(11, 5.5f, 0.95f, 3)]
    [InlineData(12, 6.2f, 0.93f, 3)]
    public void LaterCardIsPlacedOnceWithItsFaceUnlikeTheOthers(int step, float x, float y, float z)
    {
        GameObject bg = Play(10, Enumerable.Range(0, step + 1).ToArray());
        Frames(5);
        AssertCard(Table.Round[step].clones[0], x, y, z, Hand(bg, step));
        string[] faces = Cards().Select(Face).Where(face => face != "back").ToArray();
        Assert.Equal(faces.Length, faces.Distinct().Count());
    }

    // A step of the round, and a step whose hand its script checks.
    public static readonly TheoryData<int, int> Checked = new TheoryData<int, int>
    {
        { 1, 0 }, { 2, 1 }, { 3, 2 }, { 4, 3 }, { 5, 4 }, { 6, 5 }, { 7, 6 }, { 8, 1 }, { 9, 8 }, { 10, 9 }, { 11, 10 }, { 12, 11 },
    };

    [Theory]
    [MemberData(nameof(Checked))]
    public void DrawEqualToACardOnTheTableIsDrawnAgain(int step, int slot)
    {
        // The seed's first draw for this step, put into the other slot before the same seed runs again.
        int[] first = Hand(Play(3, step), step);
        GameObject bg = Table.Build();
        Take(bg, slot, first);
        UnityEngine.Random.InitState(3);
        Table.Deal(bg, step);

        int[] drawn = Hand(bg, step);
        Assert.NotEqual(first, drawn);
        Assert.Equal(FaceOf(drawn), Face(GameObject.Find(Table.Round[step].clones[0])), ignoreCase: true);
    }

    [Theory]
    [MemberData(nameof(Checked))]
    public void PlacedCardThatALaterDrawTakesIsDealtAgain(int step, int slot)
    {
        // Once the card lies on the table, its own draw is put into a slot it checks, as a later
        // deal of the same card would, and the same seed draws it again.
        GameObject bg = Play(3, step);
        int[] first = Hand(bg, step);
        Take(bg, slot, first);
        UnityEngine.Random.InitState(3);
        Table.Round[step].press(bg);
        Frames(5);

        int[] drawn = Hand(bg, step);
        Assert.NotEqual(first, drawn);
        Assert.Equal(FaceOf(drawn), Face(Assert.Single(Cards(), c => c.name == Table.Round[step].clones[0])), ignoreCase: true);
    }

    [Fact]
    public void NoCardIsPlacedBeforeItsRequest()
    {
        Table.Build();
        Frames(5);
        Assert.Empty(Cards());
    }

    public static readonly TheoryData<int> Steps = new TheoryData<int>(Enumerable.Range(1, 12));

    [Theory]
    [MemberData(nameof(Steps))]
    public void SlotThatPlacedItsCardPlacesNoSecondOne(int step)
    {
        GameObject bg = Play(3, step);
        Table.Round[step].press(bg);
        Frames(5);
        Assert.Single(Cards(), c => c.name == Table.Round[step].clones[0]);
    }
}
