/*
 * Resets the particle effects on 49 cube objects to three fixed start colours. The fields
 * CubeClick11 through CubeClick77 run over first and second digits 1 to 7 each. Each cube is
 * expected to have three effect groups as its first three children, and each group holds particle
 * systems at child indices 1 and 2. DefaultColors walks all 49 cubes three times, once per group:
 * white goes into group 0, green into group 1 and blue into group 2, for 294 assignments in all.
 * It keeps no state of its own and writes the same values on every call, so calling it twice gives
 * the same result as calling it once.
 */
using UnityEngine;
public partial class SlowTime_PuzzleMode : MonoBehaviour
{
    /// <summary>
    /// Takes no input and returns nothing. Its whole effect is the start colour written to each
    /// targeted ParticleSystem. A start colour is applied when a particle is emitted, so particles
    /// already alive keep their colour and only particles emitted after this call show the default.
    /// No reference is checked before use. The precondition is therefore that every CubeClick field
    /// is assigned and that its hierarchy matches the layout below. The first lookup that fails
    /// stops the method and leaves every later assignment undone.
    /// </summary>
    private void DefaultColors()
    {
        // Color(r, g, b) leaves alpha at 1, so all three defaults are fully opaque. Here white is
        // (1, 1, 1).
        Color White = new Color(1f, 1f, 1f);
        // Green is (0, 1, 0), pure green. Only the green channel is non-zero.
        Color Green = new Color(0f, 1f, 0f);
        // Blue is (0, 0, 1), pure blue. Alpha is still 1 here too, so the blue group is told
        // apart from the others only by hue, not by see-through particles.
        Color Blue = new Color(0f, 0f, 1f);
        // Every cube must have this layout: child 0 is the white group, child 1 the green group
        // and child 2 the blue group. Inside each group, children 1 and 2 must each carry
        // a ParticleSystem. Child 0 of each group is never touched by this method, so whatever
        // sits there keeps its own colour. GetChild throws when the index is past the child count.
        // GetComponent returns null when no ParticleSystem is attached, and the assignment then
        // throws. Either way the method stops at that line.
        CubeClick11.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        // Second white-group system of the same cube. Both systems in a group get the same colour,
        // so a group never shows two tints after a reset.
        CubeClick11.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // CubeClick12 follows the same path as CubeClick11. Nothing in the path depends on the
        // field's name. The indices 0, 1 and 2 are fixed, so a cube object assigned to the wrong
        // field still has its own child 0 group painted white.
        CubeClick12.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        // GetChild counts children in sibling order, as listed under the cube in the scene
        // hierarchy. Dragging a group or a system to a new position therefore changes which effect
        // receives which colour, with no error.
        CubeClick12.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Inactive children are still returned by GetChild, and GetComponent still finds their
        // ParticleSystem. A disabled effect is recoloured here as well and shows the white start
        // colour once it is enabled and emits again.
        CubeClick13.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick13.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Worked path for cube 14: CubeClick14's transform, then its child 0, then that group's
        // child 1, then the ParticleSystem on that object, whose start colour becomes (1, 1, 1,
        // 1). The next line differs only in the last index, 2 instead of 1.
        CubeClick14.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick14.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // GetComponent looks only at the object it is called on, not at its children. A
        // ParticleSystem placed one level deeper, under child 1 or child 2, is not found, and the
        // assignment then throws.
        CubeClick15.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick15.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Any children of a group past index 2, and any children of the cube past index 2, are
        // never reached by this method. Extra objects can sit there without affecting the reset.
        CubeClick16.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick16.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick17.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick17.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // The first digit of the field name moves from 1 to 2 here. Within each group of seven the
        // second digit climbs from 1 to 7, and the child path stays identical for every cube in
        // the white pass.
        CubeClick21.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick21.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Because each line repeats the full lookup from the cube's transform, no Transform or
        // ParticleSystem reference is cached between lines or between calls. Changes to the
        // hierarchy made before a call are picked up by that call.
        CubeClick22.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick22.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick23.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick23.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick24.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick24.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Cube 25 is reset here, partway through the second group of seven. At this point 12
        // cubes, or 24 systems, are already white.
        CubeClick25.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick25.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick26.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick26.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick27.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick27.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick31.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick31.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick32.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick32.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick33.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick33.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick34.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick34.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick35.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick35.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick36.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick36.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick37.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick37.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Nothing here catches an exception. An unassigned CubeClick41 would leave cubes 11 to 37
        // reset to white, while cube 41 onward and every green and blue group keep their previous
        // colours.
        CubeClick41.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick41.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick42.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick42.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick43.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick43.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick44.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick44.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick45.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick45.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick46.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick46.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick47.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick47.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Color is a struct, so each startColor assignment receives its own copy of White. The
        // same local can be passed 98 times without any two systems sharing one value.
        CubeClick51.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick51.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick52.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick52.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick53.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick53.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick54.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick54.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick55.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick55.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick56.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick56.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick57.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick57.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // An unassigned or destroyed object in a CubeClick field makes the .transform access throw
        // before GetChild runs. A missing cube reference therefore fails at the start of its first
        // line in whichever pass reaches it first, and that is always the white pass.
        CubeClick61.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick61.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick62.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick62.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick63.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick63.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick64.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick64.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick65.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick65.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick66.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick66.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Cube 67 closes the sixth group of seven. With it, 42 cubes and 84 white systems are
        // done, and only cubes 71 to 77 remain in this pass.
        CubeClick67.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick67.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Last group of seven in the white pass. After cube 77 every cube's white group has been
        // set, and the green pass then walks the same 49 cubes again from 11.
        CubeClick71.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick71.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Cube 72's white group is reset here. Its green group is reset 49 cubes later in the
        // green pass, and its blue group 49 cubes after that.
        CubeClick72.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick72.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick73.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick73.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick74.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick74.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick75.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick75.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        CubeClick76.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        CubeClick76.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;

        // Cube 77 carries the highest field name, with both digits at 7. Seven values for each
        // digit give the 49 cubes visited in each of the three passes.
        CubeClick77.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = White;
        // End of the white pass: 98 assignments, two per cube.
        CubeClick77.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = White;
        // Start of the green pass. It is the same walk over the same cubes, but it goes into
        // child 1 of each cube instead of child 0. The three passes write to separate subtrees, so
        // their order has no effect on the result. It only decides which passes are already done
        // if a lookup throws partway through.
        CubeClick11.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        // Second green system of cube 11. Worked path: CubeClick11, then its child 1, then that
        // group's child 2, then its ParticleSystem, whose start colour becomes (0, 1, 0, 1).
        CubeClick11.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick12.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick12.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // Green is the only one of the three defaults with a non-zero green channel. After both
        // passes have run, a white system and a green system differ only in their red and blue
        // channels, 1 versus 0.
        CubeClick13.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick13.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick14.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick14.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick15.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick15.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick16.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick16.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick17.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick17.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // After this line cube 21 has both its white and green groups reset. Its blue group keeps
        // its previous colour until the blue pass reaches cube 21.
        CubeClick21.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick21.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick22.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick22.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick23.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick23.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick24.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick24.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick25.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick25.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick26.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick26.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;
        
        // Second row of the green pass, cubes 21 to 27, using the same child indices as the
        // first row. Adding a cube means adding it to all three passes with the matching group
        // index, or it will keep whatever colour it had.
        CubeClick27.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick27.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // The colour follows the index, not the object. If a cube had its groups in another order,
        // for example its blue effects at index 1, this line would paint those effects green with
        // no error.
        CubeClick31.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick31.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick32.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick32.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick33.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick33.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick34.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick34.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick35.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick35.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick36.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick36.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick37.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick37.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // Cube 41's green group is reset here, using the same pair of inner indices, 1 and 2, as
        // every other group.
        CubeClick41.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick41.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick42.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick42.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick43.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick43.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick44.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick44.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick45.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick45.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick46.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick46.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick47.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick47.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // Cubes 11 to 47 make 28 cubes, so 56 green systems are already set before this line, and
        // 42 remain in the green pass.
        CubeClick51.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick51.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick52.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick52.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick53.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick53.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick54.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick54.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick55.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick55.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick56.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick56.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick57.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick57.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // A missing ParticleSystem on any green-group child throws here. It then stops the method
        // with every white group done, the green pass only partly done and no blue group touched.
        CubeClick61.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick61.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick62.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick62.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick63.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick63.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick64.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick64.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick65.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick65.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick66.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick66.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick67.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick67.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // Last group of seven in the green pass. When cube 77 is done, all 98 green-group systems
        // are green.
        CubeClick71.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick71.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        // Second-to-last group of seven in the green pass is behind this point. Cube 72 follows
        // cube 71 in the same ascending order used by the other two passes.
        CubeClick72.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick72.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick73.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick73.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick74.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick74.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick75.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick75.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick76.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        CubeClick76.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;

        CubeClick77.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Green;
        // With this line, 196 of the 294 assignments are done, covering every white and green
        // group.
        CubeClick77.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Green;
        // Start of the blue pass, which uses child 2 of each cube. A cube with only two
        // effect groups would throw here, after its white and green systems have already been
        // reset.
        CubeClick11.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        // Second blue system of cube 11. Worked path: CubeClick11, then its child 2, then that
        // group's child 2, then its ParticleSystem, whose start colour becomes (0, 0, 1, 1). Child
        // index 2 appears at both levels here, which is the only pass where the group index and a
        // system index match.
        CubeClick11.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick12.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick12.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick13.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick13.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick14.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick14.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick15.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick15.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick16.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick16.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick17.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick17.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        // Cube 21 becomes the eighth cube fully reset, all three groups. It follows cubes 11 to 17
        // in the same order as the earlier passes.
        CubeClick21.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick21.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick22.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick22.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick23.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick23.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick24.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick24.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick25.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick25.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick26.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick26.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick27.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick27.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick31.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick31.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick32.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick32.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick33.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick33.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick34.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick34.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick35.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick35.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick36.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick36.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick37.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick37.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;
        
        // Fourth row of the blue pass, cubes 41 to 47. The child indices stay the same as
        // in the earlier rows.
        CubeClick41.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        // Second blue system of cube 41. Like every group in every pass, only children 1 and 2 are
        // coloured. Both systems in the blue group end up holding (0, 0, 1, 1).
        CubeClick41.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick42.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick42.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick43.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick43.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick44.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick44.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick45.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick45.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick46.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick46.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick47.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick47.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        // Cube 51 is the 29th cube to have its blue group reset. Each cube from 11 to 47 now has
        // all six of its targeted systems at their defaults.
        CubeClick51.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick51.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick52.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick52.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick53.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick53.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick54.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick54.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick55.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick55.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick56.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick56.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick57.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick57.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        // A failure from this point on leaves most cubes fully reset and the remaining cubes with
        // white and green groups reset but blue groups unchanged. A scene can then show a mix of
        // old and default blue effects.
        CubeClick61.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick61.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick62.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick62.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick63.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick63.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick64.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick64.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick65.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick65.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick66.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick66.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick67.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick67.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        // Last group of seven in the blue pass. The walk still visits cubes in ascending
        // two-digit order.
        CubeClick71.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        // Second blue system of cube 71. Six cubes, 72 to 77, remain after this pair, which is 12
        // assignments.
        CubeClick71.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick72.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick72.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick73.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick73.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick74.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick74.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick75.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick75.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick76.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        CubeClick76.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;

        CubeClick77.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Blue;
        // Final assignment, number 294. Only when it completes does every targeted system hold its
        // default. The method returns no value or flag, so a caller can tell that it finished only
        // because no exception was thrown.
        CubeClick77.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Blue;
    }
}
