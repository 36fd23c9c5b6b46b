/*
 * Builds a scene for the card scripts and drives a round through it. Build puts all thirteen
 * scripts on one object named "BG", gives each a bare card object as its prefab and fills every
 * Texture field from a shared cache, so a given field name always holds the same texture instance.
 * Deal sets one script's request flag through Round, then steps the engine a frame at a time until
 * every clone named for that step can be found. Build must run before Deal, and the steps are
 * meant to go in Round's order, because later scripts compare their draws with the cards of
 * earlier ones.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The table's scene, as the editor would set it up: one object "BG" carrying the thirteen card
/// scripts, a card prefab in each of their GameObject fields and a blank face in each Texture field.
/// </summary>
public static class Table
{
    /// <summary>
    /// Keyed by field name, static and never cleared, so every script's "AS" field, in this scene
    /// and in any later Build, holds one and the same object.
    /// </summary>
    static readonly Dictionary<string, Texture> faces = new Dictionary<string, Texture>();

    /// <summary>The table's buttons in the order of a round, each with the cards that it places.</summary>
    public static readonly (System.Action<GameObject> press, string[] clones)[] Round =
    {
        (bg => bg.GetComponent<ScriptBJ>().isClickedBet = true, new[] { "firstCard(Clone)", "secondCard(Clone)" }),
        (bg => bg.GetComponent<firstDealerCard>().MakeThe1st = true, new[] { "firstCard DEaler(Clone)", "secondCard DEalerDelate(Clone)" }),
        (bg => bg.GetComponent<thirdCardScript>().three = true, new[] { "thirdCard(Clone)" }),
        (bg => bg.GetComponent<fourthCard>().MakeThe4th = true, new[] { "fourthCard(Clone)" }),
        (bg => bg.GetComponent<fifthCard>().MakeThe5th = true, new[] { "fifthCard(Clone)" }),
        (bg => bg.GetComponent<sixthCard>().MakeThe6th = true, new[] { "sixthCard(Clone)" }),
        (bg => bg.GetComponent<seventhCard>().MakeThe7th = true, new[] { "seventhCard(Clone)" }),
        (bg => bg.GetComponent<secondCardDealerScript>().makeThe2rd = true, new[] { "secondCardDealer(Clone)" }),
        (bg => bg.GetComponent<thirdCardDealerScript>().makeThe3rd = true, new[] { "thirdDealerHand(Clone)" }),
        (bg => bg.GetComponent<fourthDealerCardScript>().MakeThe4th = true, new[] { "fourthCardDealer(Clone)" }),
        (bg => bg.GetComponent<fifthDealerCardScript>().MakeThe5th = true, new[] { "fifthCardDealer(Clone)" }),
        (bg => bg.GetComponent<sixthDealerCardScript>().MakeThe6th = true, new[] { "sixthCardDealer(Clone)" }),
        (bg => bg.GetComponent<seventhDealerCardScript>().MakeThe7th = true, new[] { "seventhCardDealer(Clone)" }),
    };

    public static GameObject Build()
    {
        Engine.NewScene();
        // The card scripts look up their host by the name "BG" on every frame, so this object must
        // keep that name.
        GameObject bg = new GameObject("BG");
        ScriptBJ scriptBJ = Dress(bg.AddComponent<ScriptBJ>());
        // Each prefab is named like the clone it will yield minus the "(Clone)" suffix that
        // Instantiate adds, which is how these names line up with Round's.
        scriptBJ.cardFirst = Card("firstCard");
        scriptBJ.cardSecond = Card("secondCard");
        firstDealerCard firstDealerCard = Dress(bg.AddComponent<firstDealerCard>());
        firstDealerCard.bq = Card("firstCard DEaler");
        // firstDealerCard gets two prefabs, matching the two clones its step in Round waits for.
        firstDealerCard.secondDealerCard = Card("secondCard DEalerDelate");
        Dress(bg.AddComponent<secondCardDealerScript>()).cardDealerSecond = Card("secondCardDealer");
        Dress(bg.AddComponent<thirdCardScript>()).cardThird = Card("thirdCard");
        Dress(bg.AddComponent<fourthCard>()).cardFourth = Card("fourthCard");
        Dress(bg.AddComponent<fifthCard>()).cardFifth = Card("fifthCard");
        Dress(bg.AddComponent<sixthCard>()).cardSixth = Card("sixthCard");
        Dress(bg.AddComponent<seventhCard>()).cardSeventh = Card("seventhCard");
        Dress(bg.AddComponent<thirdCardDealerScript>()).cardDealerThird = Card("thirdDealerHand");
        // fourthDealerCardScript keeps its prefab in a field called cardDealerSecond, so the card
        // goes there.
        Dress(bg.AddComponent<fourthDealerCardScript>()).cardDealerSecond = Card("fourthCardDealer");
        Dress(bg.AddComponent<fifthDealerCardScript>()).cardDealerFifth = Card("fifthCardDealer");
        Dress(bg.AddComponent<sixthDealerCardScript>()).cardDealerSixth = Card("sixthCardDealer");
        Dress(bg.AddComponent<seventhDealerCardScript>()).cardDealerSeventh = Card("seventhCardDealer");
        return bg;
    }

    /// <summary>Presses the button of that step of the round and runs frames until its cards lie on the table.</summary>
    public static void Deal(GameObject bg, int step)
    {
        // step must be 0 to 12. The flag is set before any frame runs, so the script sees it on
        // its next Update.
        Round[step].press(bg);
        // The test runs before each frame, so a step whose clones already exist returns without
        // running one. GameObject.Find matches any active object of that name, including one left
        // by an earlier press.
        for (int frame = 0; !System.Array.TrueForAll(Round[step].clones, clone => GameObject.Find(clone) != null); frame++)
        {
            // frame counts the frames already run, so the exception comes after 1000 frames
            // without every clone. It names only the first clone, even when a later one is
            // missing.
            if (frame == 1000)
                throw new System.InvalidOperationException(Round[step].clones[0] + " was not placed");
            Engine.RunFrame();
        }
    }

    /// <summary>
    /// A bare object standing in for a prefab; the scripts copy it and set mainTexture on the
    /// copy's Renderer.
    /// </summary>
    static GameObject Card(string name)
    {
        GameObject card = new GameObject(name);
        // Every script calls GetComponent<Renderer>() on its clone, and the clone gets this
        // component from the prefab.
        card.AddComponent<Renderer>();
        return card;
    }

    /// <summary>
    /// Fills every public Texture field of T with the cached texture for that field's name,
    /// creating it the first time the name is seen. GetFields with no flags returns only public
    /// fields, so private Texture fields stay unset. Returns the same script, so Build can chain
    /// the prefab assignment.
    /// </summary>
    static T Dress<T>(T script) where T : MonoBehaviour
    {
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType != typeof(Texture))
                continue;
            if (!faces.ContainsKey(field.Name))
                faces[field.Name] = new Texture { name = field.Name };
            field.SetValue(script, faces[field.Name]);
        }
        return script;
    }
}
