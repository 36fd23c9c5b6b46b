using System;
using UnityEngine;

// Plays the engine's part for one round: builds the table's scene, presses its buttons one at a
// time and runs frames until each card lies on the table. An optional argument seeds Random.
GameObject bg = Table.Build();
if (args.Length > 0)
    UnityEngine.Random.InitState(int.Parse(args[0]));

for (int step = 0; step < Table.Round.Length; step++)
{
    Table.Deal(bg, step);
    foreach (string clone in Table.Round[step].clones)
    {
        GameObject card = GameObject.Find(clone);
        Vector3 at = card.transform.position;
        Console.WriteLine(FormattableString.Invariant(
            $"{clone} at ({at.x}, {at.y}, {at.z}) shows {card.GetComponent<Renderer>().material.mainTexture.name}"));
    }
}
