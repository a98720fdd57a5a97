/*
 * Rolls three independent random colours, one from each of three fixed three-colour pools, and
 * writes them as the start colour of particle systems nested under the 49 objects held in the
 * fields CubeClick11 through CubeClick77. The first pick goes to the particle systems at indices 1
 * and 2 under each object's child 0, the second to those under child 1, and the third to those
 * under child 2. Within one object the three child groups therefore show three different colours,
 * while all 49 objects share the same triple. Nothing is kept between calls: each call rolls
 * afresh, and its only lasting effect is the startColor written into 294 particle systems. It
 * needs every CubeClick field assigned, each object to have at least three children, and each of
 * those to have at least three children with a ParticleSystem at indices 1 and 2.
 */
using UnityEngine;
using UnityEngine.UI;

using RAGE.Analytics;

public partial class SlowTime_Infinite : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing, and the chosen colours live only in locals until
    /// they are written out, so nothing records which triple was picked. Calling it twice in a row
    /// simply overwrites the first result. It calls the Unity API throughout, so it has to run on
    /// the main thread, and it never yields, so the whole update finishes before anything is
    /// rendered.
    /// </summary>
    void GenerateNewColors()
    {
        // These black values are only starting points. Random.Range(0, 3) below always returns 0,
        // 1 or 2, so each pool's three checks always assign a new colour before any write happens.
        Color PossibleColor1 = new Color(0, 0, 0);
        // The three-argument Color constructor sets alpha to 1, so every colour this method writes
        // is fully opaque.
        Color PossibleColor2 = new Color(0, 0, 0);
        Color PossibleColor3 = new Color(0, 0, 0);

        // The integer overload of Random.Range excludes its upper bound, so the 3 here yields 0, 1
        // or 2 with equal chance. Adding a fourth colour to a pool needs both a new branch and
        // this bound raised to 4, or the new branch is never reached.
        int PossibleColorPicker = UnityEngine.Random.Range(0, 3);

        // These are separate ifs rather than else-if, but a roll matches exactly one of them, so
        // exactly one branch runs. For example, a roll of 1 fails this check, sets teal in the
        // next, and fails the third.
        if (PossibleColorPicker == 0)
        {
            // First pool: blue, teal and grey. None of these appears in the second or third pool,
            // so the first pick can never equal either of the other two.
            PossibleColor1 = new Color(0, 0, 1); //Blue
        }
        if (PossibleColorPicker == 1)
        {
            PossibleColor1 = new Color(0, 1, 1); //Teal
        }
        if (PossibleColorPicker == 2)
        {
            // Mid grey with the same RGB as Unity's Color.grey, and the only option in the three
            // pools with fractional channels apart from yellow.
            PossibleColor1 = new Color(0.5f, 0.5f, 0.5f); //Grey
        }

        // The picker variable is reused, but each Range call draws a fresh value from
        // UnityEngine.Random's shared state, so the second pick is independent of the first and
        // all 3 x 3 = 9 pairs can occur. Any other use of UnityEngine.Random elsewhere in the game
        // between calls shifts which values this method draws.
        PossibleColorPicker = UnityEngine.Random.Range(0, 3);

        if (PossibleColorPicker == 0)
        {
            // Second pool: green, magenta and red. These are disjoint from the first pool, so the
            // child 0 and child 1 groups of one object never match.
            PossibleColor2 = new Color(0, 1, 0); //Green
        }
        if (PossibleColorPicker == 1)
        {
            PossibleColor2 = new Color(1, 0, 1); //Magenta
        }
        if (PossibleColorPicker == 2)
        {
            PossibleColor2 = new Color(1, 0, 0); //Red
        }

        // Third and last draw. Three independent uniform picks give 27 possible triples, each with
        // probability 1/27. For example, rolls of 2, 0 and 1 give grey, green and yellow.
        PossibleColorPicker = UnityEngine.Random.Range(0, 3);

        if (PossibleColorPicker == 0)
        {
            PossibleColor3 = new Color(1, 1, 1); //White
        }
        if (PossibleColorPicker == 1)
        {
            // The same RGB as Unity's Color.yellow (1, 0.92, 0.016) rather than a pure (1, 1, 0).
            PossibleColor3 = new Color(1, 0.920f, 0.016f); //Yellow
        }
        if (PossibleColorPicker == 2)
        {
            // This black equals the value the local started with, so when this roll comes up the
            // assignment changes nothing, yet it keeps the three pools symmetric.
            PossibleColor3 = new Color(0, 0, 0); //Black
        }

        // First block: for every object, the particle systems at indices 1 and 2 under child 0
        // receive PossibleColor1. Each line walks the hierarchy from the object again and looks up
        // the component again, and nothing is cached, so reordering children in the scene
        // retargets these writes without any error. The start colour applies to particles emitted
        // from now on, so particles already alive keep the colour they were born with.
        CubeClick11.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // Index 2 of the same group gets the same colour as index 1, so the two systems in a group
        // always match. Index 0 of each group is never written and keeps whatever start colour it
        // already has.
        CubeClick11.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick12.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick12.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick13.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick13.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick14.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick14.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick15.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick15.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick16.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick16.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick17.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick17.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // Next group of names, CubeClick21 to CubeClick27. Each of the seven leading digits takes
        // the suffixes 1 to 7, giving 7 x 7 = 49 objects and 98 writes in this block.
        CubeClick21.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick21.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick22.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick22.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick23.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick23.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick24.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick24.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick25.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick25.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick26.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick26.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick27.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick27.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // If an object has fewer than three children, or a child group has fewer than three,
        // GetChild throws and the method stops at that line. Writes already made stay in place, so
        // objects handled earlier show the new colours while later ones keep the old.
        CubeClick31.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick31.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick32.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick32.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick33.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick33.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick34.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick34.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick35.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick35.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick36.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick36.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick37.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick37.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // If the addressed object carries no ParticleSystem, setting startColor on the result of
        // GetComponent throws. The outcome is the same partial update as for a missing child,
        // ending at the first failing line.
        CubeClick41.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick41.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick42.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick42.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick43.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick43.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick44.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick44.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick45.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick45.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick46.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick46.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick47.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick47.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // A CubeClick field that is unassigned or whose object has been destroyed throws on its
        // transform access. This happens before any of that object's writes in the current block.
        CubeClick51.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick51.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick52.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick52.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick53.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick53.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick54.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick54.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick55.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick55.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick56.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick56.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick57.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick57.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // When this group starts, the groups 1x to 5x are done: 5 x 7 objects x 2 systems = 70 of
        // this block's 98 writes.
        CubeClick61.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick61.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick62.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick62.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick63.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick63.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick64.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick64.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick65.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick65.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick66.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick66.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick67.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick67.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        // Last group of the first block. After its final line, all 98 systems under child 0 groups
        // hold PossibleColor1, while the child 1 and child 2 groups still carry the previous
        // call's colours until the blocks below run.
        CubeClick71.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick71.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick72.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick72.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick73.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick73.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick74.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick74.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick75.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick75.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick76.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick76.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick77.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor1;
        CubeClick77.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor1;

        // Second block: the same walk with child 1 in place of child 0 and PossibleColor2 in place
        // of PossibleColor1. Because the pools are disjoint, child 0 and child 1 of one object
        // always differ, for example teal under child 0 and red under child 1.
        CubeClick11.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // Only the first-level index changes between blocks. The second-level indices 1 and 2 are
        // the same in all three, so every child group is expected to share the same layout.
        CubeClick11.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick12.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick12.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick13.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick13.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick14.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick14.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick15.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick15.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick16.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick16.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick17.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick17.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // Every write in a block uses the same colour, so the order of objects within a block does
        // not affect the result. If two CubeClick fields referred to the same object, it would
        // still end up with that block's colour.
        CubeClick21.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick21.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick22.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick22.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick23.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick23.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick24.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick24.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick25.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick25.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick26.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick26.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick27.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick27.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // Writes 29 and 30 of this block's 98, after the 28 from the groups 1x and 2x.
        CubeClick31.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick31.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick32.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick32.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick33.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick33.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick34.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick34.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick35.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick35.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick36.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick36.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick37.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick37.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // Over the whole method, every line repeats two GetChild calls and one GetComponent, which
        // makes 588 child lookups and 294 component lookups per call.
        CubeClick41.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick41.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick42.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick42.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick43.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick43.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick44.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick44.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick45.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick45.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick46.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick46.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick47.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick47.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // Any change to the set of objects or to the hierarchy layout has to be made in all three
        // blocks. An object left out of just one block would keep its previous colour in that
        // group only, breaking the one-triple-for-all pattern.
        CubeClick51.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick51.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick52.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick52.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick53.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick53.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick54.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick54.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick55.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick55.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick56.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick56.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick57.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick57.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // If anything in the first block threw, this block never runs. The child 1 groups then
        // keep older colours, while the child 0 groups may already hold the new PossibleColor1.
        CubeClick61.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick61.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick62.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick62.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick63.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick63.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick64.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick64.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick65.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick65.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick66.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick66.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick67.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick67.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        // Last group of the second block. After it, the child 0 and child 1 groups of all 49
        // objects hold the new colours, and only the child 2 groups still show the previous call's
        // pick.
        CubeClick71.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick71.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick72.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick72.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick73.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick73.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick74.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick74.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick75.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick75.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick76.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick76.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick77.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor2;
        CubeClick77.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor2;

        // Third block: PossibleColor3 goes to indices 1 and 2 under child 2. With white, yellow or
        // black from a pool of its own, the third group never shares a colour with the first two.
        CubeClick11.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick11.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick12.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick12.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick13.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick13.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick14.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick14.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick15.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick15.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick16.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick16.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick17.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick17.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // As in the other blocks, each object gets two writes here, one for each of the two
        // particle systems under its child 2.
        CubeClick21.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick21.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick22.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick22.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick23.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick23.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick24.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick24.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick25.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick25.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick26.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick26.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick27.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick27.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // When this group starts, the first two blocks (196 writes) and the groups 1x and 2x of
        // this block (28 writes) are done, 224 in all.
        CubeClick31.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick31.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick32.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick32.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick33.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick33.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick34.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick34.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick35.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick35.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick36.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick36.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick37.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick37.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // The same failure rules hold here: a missing child, component or object throws, and
        // everything before it stays written.
        CubeClick41.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick41.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick42.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick42.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick43.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick43.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick44.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick44.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick45.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick45.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick46.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick46.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick47.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick47.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // After this group, the running total is 196 + 56 + 14 = 266 writes.
        CubeClick51.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick51.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick52.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick52.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick53.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick53.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick54.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick54.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick55.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick55.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick56.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick56.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick57.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick57.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // The remaining groups, 6x and 7x, add the last 28 writes of this block.
        CubeClick61.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick61.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick62.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick62.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick63.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick63.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick64.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick64.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick65.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick65.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick66.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick66.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick67.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick67.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // Final group of the last block.
        CubeClick71.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick71.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick72.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick72.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick73.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick73.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick74.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick74.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick75.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick75.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick76.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick76.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        CubeClick77.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = PossibleColor3;
        // The 294th and final write (49 objects x 3 groups x 2 systems). From here on, newly
        // emitted particles in every targeted system use this call's triple until the method runs
        // again.
        CubeClick77.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = PossibleColor3;
    }
}
