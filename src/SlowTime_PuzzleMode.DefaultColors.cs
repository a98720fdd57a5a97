using UnityEngine;
public partial class SlowTime_PuzzleMode : MonoBehaviour
{
    /// <summary>
    /// Puts the start colour of every effect particle system on the 49 board cubes back to its
    /// default. There are 49 × 3 effect groups × 2 systems, which makes 294 assignments. Each cube
    /// is a CubeClick field whose two digits both run from 1 to 7, so 11 through 77 with no 0 or 8.
    /// The method reads no state and only writes colours, so calling it twice gives the same result
    /// as calling it once.
    /// </summary>
    private void DefaultColors()
    {
        // Color(r, g, b) leaves alpha at 1, so all three defaults are fully opaque. Here time is
        // (1, 1, 1), which is white.
        Color TimeColors = new Color(1f, 1f, 1f);
        // Gravity is (0, 1, 0), which is pure green. Only the green channel is non-zero.
        Color GravCol = new Color(0f, 1f, 0f);
        // Transparency is (0, 0, 1), which is pure blue. Alpha is still 1 here too, so the
        // transparency effect is told apart from the others only by hue, not by see-through
        // particles.
        Color TranspCol = new Color(0f, 0f, 1f);
        // Every cube must have this layout: child 0 is the time group, child 1 the gravity group
        // and child 2 the transparency group. Inside each group, children 1 and 2 must each carry
        // a ParticleSystem. Child 0 of each group is never touched by this method, so whatever
        // sits there keeps its own colour. GetChild throws when the index is past the child count.
        // GetComponent returns null when no ParticleSystem is attached, and the assignment then
        // throws. Either way the method stops at that line.
        CubeClick11.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        // Second time-effect system of the same cube. Both systems in a group get the same colour,
        // so a group never shows two tints after a reset.
        CubeClick11.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick12.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick12.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick13.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick13.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick14.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick14.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick15.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick15.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick16.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick16.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick17.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick17.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        // The second digit wraps from 7 back to 1 as the first digit goes up by one. So 17 is
        // followed by 21, and the next seven cubes are 21 to 27. Each pass walks the cubes in this
        // order: 11–17, 21–27, and so on up to 71–77.
        CubeClick21.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick21.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick22.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick22.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick23.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick23.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick24.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick24.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick25.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick25.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick26.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick26.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick27.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick27.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick31.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick31.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick32.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick32.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick33.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick33.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick34.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick34.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick35.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick35.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick36.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick36.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick37.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick37.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick41.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick41.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick42.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick42.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick43.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick43.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick44.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick44.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick45.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick45.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick46.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick46.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick47.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick47.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick51.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick51.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick52.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick52.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick53.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick53.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick54.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick54.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick55.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick55.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick56.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick56.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick57.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick57.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick61.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick61.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick62.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick62.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick63.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick63.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick64.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick64.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick65.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick65.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick66.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick66.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick67.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick67.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        // Last group of seven in the time pass. After cube 77 every cube's time group has been
        // set, and the gravity pass then walks the same 49 cubes again from 11.
        CubeClick71.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick71.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick72.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick72.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick73.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick73.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick74.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick74.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick75.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick75.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick76.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        CubeClick76.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;

        CubeClick77.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TimeColors;
        // End of the time pass: 98 assignments, two per cube.
        CubeClick77.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TimeColors;
        // Start of the gravity pass. It is the same walk over the same cubes, but it goes into
        // child 1 of each cube instead of child 0. The three passes write to separate subtrees, so
        // their order has no effect on the result. It only decides which passes are already done
        // if a lookup throws partway through.
        CubeClick11.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick11.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick12.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick12.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick13.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick13.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick14.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick14.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick15.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick15.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick16.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick16.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick17.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick17.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick21.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick21.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick22.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick22.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick23.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick23.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick24.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick24.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick25.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick25.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick26.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick26.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;
        
        // Second row of the gravity pass, cubes 21 to 27, using the same child indices as the
        // first row. Adding a cube means adding it to all three passes with the matching group
        // index, or it will keep whatever colour it had.
        CubeClick27.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick27.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick31.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick31.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick32.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick32.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick33.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick33.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick34.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick34.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick35.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick35.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick36.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick36.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick37.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick37.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick41.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick41.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick42.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick42.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick43.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick43.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick44.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick44.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick45.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick45.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick46.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick46.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick47.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick47.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick51.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick51.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick52.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick52.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick53.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick53.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick54.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick54.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick55.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick55.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick56.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick56.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick57.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick57.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick61.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick61.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick62.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick62.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick63.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick63.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick64.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick64.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick65.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick65.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick66.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick66.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick67.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick67.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        // Last group of seven in the gravity pass. When cube 77 is done, all 98 gravity systems
        // are green.
        CubeClick71.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick71.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick72.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick72.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick73.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick73.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick74.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick74.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick75.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick75.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick76.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick76.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;

        CubeClick77.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = GravCol;
        CubeClick77.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = GravCol;
        // Start of the transparency pass, which uses child 2 of each cube. A cube with only two
        // effect groups would throw here, after its time and gravity systems have already been
        // reset.
        CubeClick11.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick11.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick12.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick12.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick13.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick13.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick14.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick14.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick15.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick15.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick16.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick16.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick17.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick17.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick21.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick21.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick22.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick22.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick23.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick23.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick24.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick24.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick25.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick25.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick26.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick26.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick27.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick27.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick31.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick31.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick32.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick32.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick33.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick33.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick34.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick34.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick35.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick35.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick36.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick36.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick37.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick37.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;
        
        // Fourth row of the transparency pass, cubes 41 to 47. The child indices stay the same as
        // in the earlier rows.
        CubeClick41.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick41.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick42.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick42.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick43.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick43.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick44.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick44.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick45.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick45.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick46.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick46.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick47.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick47.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick51.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick51.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick52.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick52.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick53.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick53.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick54.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick54.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick55.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick55.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick56.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick56.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick57.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick57.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick61.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick61.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick62.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick62.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick63.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick63.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick64.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick64.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick65.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick65.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick66.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick66.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick67.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick67.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        // Last group of seven in the transparency pass. The walk still visits cubes in ascending
        // two-digit order.
        CubeClick71.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick71.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick72.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick72.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick73.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick73.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick74.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick74.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick75.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick75.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        CubeClick76.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick76.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;

        // Final cube. Once this line and the next have run, all 294 systems hold their default
        // colours: 98 white, 98 green and 98 blue.
        CubeClick77.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = TranspCol;
        CubeClick77.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = TranspCol;
    }
}
