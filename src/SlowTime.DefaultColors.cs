/*
 * Resets the start color of particle systems under a grid of cube objects to fixed defaults: white
 * for one branch of each cube, green for a second and blue for a third. DefaultColors reaches each
 * system by walking child indices: from a cube field to one of its children, then to a grandchild,
 * where it sets the ParticleSystem's startColor. The cube fields are shared state of the partial
 * SlowTime class and must already reference objects before the call. Every cube must have at least
 * three children, each with at least three children of its own, and a ParticleSystem on
 * grandchildren 1 and 2.
 */
using UnityEngine;

public partial class SlowTime : MonoBehaviour
{

    /// <summary>
    /// Takes no input and returns nothing; its effect is 294 property writes, six for each of the
    /// 49 cube fields: two grandchildren under each of the cube's children 0, 1 and 2. The writes
    /// run in sequence with no checks, so the first unassigned field, missing child or missing
    /// component throws and skips every write after it. Running it again writes the same values, so
    /// repeat calls leave the colors as they are.
    /// </summary>
    void DefaultColors()
    {

        // Defining these colors is somewhat redundant, but I've added it so there is no confusions with the colors being the same

        Color White = new Color(1f, 1f, 1f); // White, used for all outer cubes

        // The three-argument Color constructor sets alpha to 1, so this and the other two colors
        // make particles start fully opaque, whatever alpha the systems had before.
        Color Green = new Color(0f, 1f, 0f); // Green, the first inner cube

        // Used only in the last section, for child 2 of each cube; every write below names one of
        // these three locals, so they are the one place to change a default.
        Color Blue = new Color(0f, 0f, 1f); // Blue, the second inner cube



        // The outer cloudcollections

        CubeClick11.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        // Child 0 of each grandchild branch is never written, here or in the other sections, so
        // whatever sits at index 0 keeps the color it has in the scene; only indices 1 and 2 are
        // reset.
        CubeClick11.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // The field names run from 11 to 17, 21 to 27 and so on up to 77, each digit from 1 to 7,
        // and every name gets the same pair of writes in each of the three sections, so adding a
        // field means adding six lines.
        CubeClick12.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        // Trace for this line: CubeClick12's transform, then its child at index 0, then that
        // child's child at index 2, then the ParticleSystem on it. If child 0 has fewer than three
        // children, GetChild throws here and no later cube is reset.
        CubeClick12.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // GetChild counts siblings in hierarchy order, so moving, adding or removing a child in
        // the editor shifts which object index 1 or 2 reaches, and these lines then color a
        // different object or throw.
        CubeClick13.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick13.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // GetComponent looks only on the grandchild object itself; a ParticleSystem placed one
        // level deeper, or on child 0 of the branch, is not reached by any line in this method.
        CubeClick14.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick14.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // GetChild returns a Transform, and its transform property is that same Transform, so each
        // chain stays on the child it just picked before stepping down again.
        CubeClick15.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick15.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Writing startColor changes the color given to particles when they are emitted; particles
        // already alive in this system keep the color they started with until they die.
        CubeClick16.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick16.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Last cube of the first group of seven names; the next block starts at 21, and the same
        // pattern of child 0 followed by grandchildren 1 and 2 repeats for every group.
        CubeClick17.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick17.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Each cube repeats the same layout: a transform with at least three children, each with
        // at least three children, and a ParticleSystem on grandchildren 1 and 2. CubeClick21
        // needs the same shape as CubeClick11 for these lines to work.
        CubeClick21.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick21.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // If CubeClick22 is unassigned, reading its transform throws before any of its writes, and
        // every cube after it in this method keeps its old colors, while those above it are
        // already white.
        CubeClick22.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick22.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Setting startColor with a plain Color replaces the system's start color setting with one
        // constant, so a gradient or random range set in the Inspector on this system is lost
        // after the call.
        CubeClick23.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick23.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Only the start color changes; size, speed, lifetime and any color-over-lifetime setting
        // on these systems stay as they are, so other modules can still change how the white
        // particles look after emission.
        CubeClick24.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick24.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick25.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick25.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Every outer write uses the same White value, so all outer systems end up alike even if
        // they began with different colors.
        CubeClick26.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick26.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // CubeClick27 closes the second group; after this pair, 28 of the 98 outer writes are
        // done.
        CubeClick27.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick27.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // The third group begins; its pattern matches the first two, with child 0 of CubeClick31
        // leading to the two systems at indices 1 and 2.
        CubeClick31.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick31.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick32.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick32.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Trace for CubeClick33: child 0, then child 1, then its ParticleSystem, whose start color
        // becomes RGBA (1, 1, 1, 1).
        CubeClick33.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick33.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick34.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick34.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // No line here checks whether a system is playing; a running system uses the new color for
        // its next particles at once, and a stopped one uses it when it next emits.
        CubeClick35.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick35.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick36.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick36.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // The method does not restart or clear any system, so right after it runs a system can
        // show old-colored and white particles together until the old ones expire.
        CubeClick37.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick37.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Fourth group; the writes go group by group, so an exception inside it leaves the systems
        // of names 11 to 37 white and the rest unchanged.
        CubeClick41.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick41.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick42.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick42.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // The same Color value reaches many systems; Color is a struct, so each system is given
        // its own copy and recoloring one system later does not affect the others.
        CubeClick43.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick43.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick44.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick44.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // CubeClick45 is handled like every other name; none of the 49 cubes gets special colors
        // in this method.
        CubeClick45.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick45.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick46.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick46.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // After CubeClick47's pair, 56 of the 98 outer writes are done.
        CubeClick47.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick47.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Fifth group: the same two grandchildren, indices 1 and 2, under child 0 of CubeClick51.
        CubeClick51.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick51.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick52.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick52.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick53.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick53.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // A missing ParticleSystem on this grandchild makes the write throw; the method has no try
        // block, so the exception passes to whatever called DefaultColors.
        CubeClick54.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick54.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick55.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick55.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick56.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick56.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // CubeClick57 ends the fifth group; its child 0 must have at least three children, as with
        // every cube.
        CubeClick57.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick57.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Sixth group starts; the writes never read a system's current color, so the result is the
        // same whatever color the system had.
        CubeClick61.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick61.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick62.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick62.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick63.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick63.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Trace for CubeClick64: child 0, then child 1, which gets White; the next line reaches
        // child 2 of the same branch.
        CubeClick64.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick64.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick65.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick65.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick66.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick66.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // CubeClick67 ends the sixth group; after this pair, 84 of the 98 outer writes are done.
        CubeClick67.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick67.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // The seventh and last group of outer writes begins with CubeClick71.
        CubeClick71.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick71.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick72.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick72.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick73.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick73.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // Only these two grandchildren of child 0 change; the cube object and child 0 are not
        // written, even if they hold a ParticleSystem.
        CubeClick74.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick74.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick75.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick75.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        CubeClick76.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        CubeClick76.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;



        // CubeClick77 is the last name; once this pair runs, all 98 outer writes are done and the
        // Green section starts.
        CubeClick77.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;

        // Index 2 here and in the other sections is the highest grandchild index read, so a branch
        // needs three children; children past index 2 are ignored.
        CubeClick77.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // The inner cloudcollections


        CubeClick11.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        // Green section, for child 1 of each cube: the same names in the same order, the same
        // grandchild indices 1 and 2, and the Green value.
        CubeClick11.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Trace for CubeClick12: child 1, then its child 1, then the ParticleSystem, which gets
        // RGBA (0, 1, 0, 1). The only change from the outer block is the first index, 1 instead of
        // 0.
        CubeClick12.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick12.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick13.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick13.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // If child 1 of a cube has fewer than three children, the throw happens in this section
        // after all outer writes, so every outer system is white while later inner ones keep old
        // colors.
        CubeClick14.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick14.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick15.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick15.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick16.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick16.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // End of the first group of Green writes; unless two cube fields point at the same object,
        // each line reaches a different system, so the order of sections has no effect on the
        // final colors when all writes succeed.
        CubeClick17.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick17.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Second group of Green writes, under child 1 of CubeClick21; the same hierarchy shape is
        // required as for the white writes.
        CubeClick21.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick21.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick22.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick22.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick23.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick23.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick24.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick24.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Trace for CubeClick25: child 1, then child 1, then its ParticleSystem becomes green; the
        // next line repeats this for grandchild 2 of the same branch.
        CubeClick25.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick25.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick26.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick26.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick27.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick27.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Third group of Green writes; child 1 of CubeClick31 is looked up twice in a row, once
        // for each grandchild.
        CubeClick31.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick31.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick32.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick32.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick33.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick33.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick34.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick34.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // GetChild(1) at the first step selects the second child in sibling order; moving the
        // green branch to another position without updating this index would color a different
        // branch green.
        CubeClick35.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick35.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick36.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick36.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick37.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick37.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Fourth group; by the time CubeClick41 is reached, 98 white and 42 green writes have run.
        CubeClick41.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick41.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick42.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick42.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick43.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick43.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick44.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick44.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // CubeClick45's first inner branch; as in the outer section, grandchild 0 of this branch
        // is not written.
        CubeClick45.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick45.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick46.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick46.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick47.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick47.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Fifth group of Green writes, starting at CubeClick51; 154 writes in all are done before
        // it.
        CubeClick51.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick51.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick52.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick52.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick53.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick53.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick54.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick54.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // The green value is fixed in the method, so a color change made to these systems
        // elsewhere is undone whenever DefaultColors runs.
        CubeClick55.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick55.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick56.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick56.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick57.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick57.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Sixth group begins with CubeClick61; as with the outer writes, each line walks the
        // hierarchy again and nothing is cached between lines.
        CubeClick61.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick61.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick62.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick62.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick63.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick63.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick64.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick64.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Trace for CubeClick65: child 1, then child 1, then its ParticleSystem gets RGBA (0, 1,
        // 0, 1).
        CubeClick65.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick65.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick66.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick66.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick67.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick67.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // Last group of Green writes, CubeClick71 to CubeClick77; 182 writes in all are done
        // before it.
        CubeClick71.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick71.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick72.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick72.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick73.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick73.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick74.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick74.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // An exception here leaves the whole white section and most of the green section done,
        // with the blue section not started.
        CubeClick75.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick75.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        CubeClick76.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick76.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;



        // CubeClick77's pair ends the Green section; 196 of the 294 writes are done after it.
        CubeClick77.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick77.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;


        // The inner cloudcollections


        CubeClick11.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        // Blue section: the first index is 2, so the target is the third child of each cube, with
        // the same grandchild indices 1 and 2 and the Blue value; here CubeClick11's child 2, then
        // its child 2.
        CubeClick11.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Trace for CubeClick12: child 2, then its child 1, then the ParticleSystem, which gets
        // RGBA (0, 0, 1, 1).
        CubeClick12.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick12.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick13.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick13.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick14.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick14.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Index 2 is the highest first-level index read, so each cube needs at least three
        // children; a fourth child or more is never reached by this method.
        CubeClick15.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick15.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick16.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick16.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick17.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick17.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Second group of Blue writes, under CubeClick21; 210 writes are done before it.
        CubeClick21.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick21.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick22.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick22.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick23.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick23.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick24.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick24.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // If child 2 of a cube is missing, the throw comes in this last section, after every white
        // and green write has run.
        CubeClick25.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick25.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick26.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick26.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick27.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick27.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Third group of Blue writes, from CubeClick31; 224 writes are done before it.
        CubeClick31.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick31.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick32.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick32.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick33.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick33.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick34.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick34.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Trace for CubeClick35: child 2, then child 1, then its ParticleSystem turns blue;
        // particles already emitted stay their old color.
        CubeClick35.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick35.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick36.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick36.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick37.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick37.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Fourth group, 238 writes in; as in the other sections, GetComponent reads only the
        // grandchild object, not its own children.
        CubeClick41.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick41.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick42.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick42.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick43.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick43.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick44.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick44.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // CubeClick45's third branch; with this pair, all six writes for CubeClick45 are done: two
        // white, two green and two blue.
        CubeClick45.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick45.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick46.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick46.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick47.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick47.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Fifth group of Blue writes, from CubeClick51; 252 writes are done before it.
        CubeClick51.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick51.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick52.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick52.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick53.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick53.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick54.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick54.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // No cube is skipped in the blue section; every name from 11 to 77 with digits 1 to 7
        // appears in all three sections.
        CubeClick55.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick55.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick56.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick56.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick57.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick57.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Sixth group of Blue writes, from CubeClick61; 266 writes are done before it.
        CubeClick61.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick61.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick62.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick62.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick63.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick63.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick64.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick64.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Trace for CubeClick65: child 2, then child 1, then its ParticleSystem gets RGBA (0, 0,
        // 1, 1).
        CubeClick65.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick65.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick66.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick66.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick67.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick67.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // Last group of Blue writes, CubeClick71 to CubeClick77; 280 writes are done before it.
        CubeClick71.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick71.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick72.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick72.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick73.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick73.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick74.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick74.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // The writes need no particular order within this method; the fixed sequence matters only
        // when one throws, since it decides which systems were already reset.
        CubeClick75.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick75.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        CubeClick76.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick76.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;



        // CubeClick77, child 2, then child 1: the 293rd write.
        CubeClick77.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;

        // The 294th and last write; after it, each grandchild at index 1 or 2 under each cube's
        // first three children has its default start color.
        CubeClick77.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;
    }

}
