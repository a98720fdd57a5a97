/*
 * Resets the particle colors of the 49 CubeClick objects to a fixed scheme; their two-digit
 * suffixes run from 11 to 77, and each digit is between 1 and 7. Every object is walked three
 * levels deep. Under its children at indexes 0, 1 and 2, the ParticleSystems on the grandchildren
 * at indexes 1 and 2 are recolored, and grandchild 0 is never touched. The subtree under child 0
 * becomes white, the one under child 1 green and the one under child 2 blue. Nothing is read back
 * or returned, so calling the method again rewrites the same values and has the same outcome.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SlowTime_Infinite : MonoBehaviour
{
    /// <summary>
    /// Makes three passes over the same 49 objects, one pass per color, and writes 49 × 3 children
    /// × 2 grandchildren = 294 start colors in total. It has no access modifier, so it is private
    /// to SlowTime_Infinite and can be called only from code inside the class, including its other
    /// partial files. It takes no arguments and keeps no state of its own; the only effect is on
    /// the particle systems it reaches.
    /// </summary>
    void DefaultColors()
    {
        // Color's three-argument constructor fills red, green and blue on a 0–1 float scale and
        // sets alpha to 1, so (1,1,1) is fully opaque white. A value such as 255 here would not
        // mean full intensity.
        Color Solid_White = new Color(1, 1, 1);
        // Only the green channel is 1, with alpha again 1. Color is a struct, so each assignment
        // below stores its own copy. Changing this local later in the method would not alter
        // systems that were already written.
        Color Neon_Green = new Color(0, 1, 0);
        // Pure blue, with red and green at 0. This is the last of the three locals, and each is
        // used by exactly one of the passes below.
        Color Neon_Blue = new Color(0, 0, 1);


        //cubeclick11

        CubeClick11.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // GetChild is zero-based and follows sibling order in the hierarchy. Index 2 is therefore
        // the third child under the first child. Reordering those objects in the scene changes
        // which systems get which color, without any change to this code.
        CubeClick11.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        // On a Transform, the .transform hop returns that same Transform.
        // GetChild(0).transform.GetChild(1) is therefore simply the second grandchild under the
        // first child of CubeClick12.
        CubeClick12.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick12.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick13.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // Setting startColor changes the color of particles emitted after this call. Particles
        // that are already alive keep the color they were born with until they die.
        CubeClick13.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick14.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // GetComponent searches only the grandchild object itself, not its descendants. The
        // ParticleSystem must sit directly on that object, otherwise the lookup finds nothing and
        // the property access throws.
        CubeClick14.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick15.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // If any GetChild index is out of range, or a lookup fails, the exception ends the method
        // at that point. Every assignment after it, including the whole green and blue passes, is
        // then skipped, while the earlier writes stay in effect.
        CubeClick15.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick16.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick16.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick17.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // With CubeClick17 done, the seven objects whose suffix starts with 1 have both child-0
        // systems white: 7 × 2 = 14 writes.
        CubeClick17.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;


        //cubeclick21

        CubeClick21.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // The suffix-2 objects get the identical white treatment. Only the field being
        // dereferenced differs. An unassigned or destroyed CubeClick field makes its .transform
        // access throw, which stops the method here.
        CubeClick21.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick22.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick22.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick23.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick23.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick24.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick24.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick25.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick25.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick26.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick26.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick27.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // That completes 28 of the 98 white writes. No value is read back between writes, so the
        // order of these lines only matters if two fields lead to the same particle system, in
        // which case the later write wins.
        CubeClick27.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;


        //cubeclick31

        CubeClick31.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // Trace for CubeClick31: first child (index 0), then its third child (index 2), then that
        // object's ParticleSystem, which gets (1,1,1,1).
        CubeClick31.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick32.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick32.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick33.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick33.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick34.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick34.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick35.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick35.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick36.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick36.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick37.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // Seven objects, two systems each, as in the earlier blocks. The suffix-3 objects are done
        // with 42 white writes so far.
        CubeClick37.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;


        //cubeclick41

        CubeClick41.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // The suffix-4 objects start here. The same requirement holds: child 0 must have at least
        // three children, or GetChild(2) throws.
        CubeClick41.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick42.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick42.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick43.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick43.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick44.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick44.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick45.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick45.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick46.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick46.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick47.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // 56 white writes after this line. Grandchild 0 under child 0 still keeps whatever color
        // it already had, because none of these paths use GetChild(0) at the second level.
        CubeClick47.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;


        //cubeclick51

        CubeClick51.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // The suffix-5 objects. Each write replaces the module's start color as a single constant
        // color, whatever mode it had before.
        CubeClick51.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick52.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick52.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick53.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick53.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick54.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick54.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick55.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick55.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick56.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick56.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick57.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // 70 of the 98 white writes done. The white pass ends after the suffix-7 objects, two
        // blocks below.
        CubeClick57.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;


        //cubeclick61

        CubeClick61.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // The suffix-6 objects, using the same first-child path. This pass never reads CubeClick
        // fields with a digit outside 1–7.
        CubeClick61.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick62.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick62.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick63.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick63.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick64.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick64.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick65.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick65.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick66.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick66.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick67.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // 84 white writes done, leaving 14 more for the suffix-7 objects.
        CubeClick67.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;


        //cubeclick71

        CubeClick71.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // Last block of the white pass, covering CubeClick71 through CubeClick77.
        CubeClick71.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick72.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick72.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick73.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick73.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick74.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick74.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick75.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick75.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick76.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick76.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;
        CubeClick77.transform.GetChild(0).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Solid_White;
        // The white pass ends here: 7 groups × 7 objects × 2 systems = 98 writes. From here on the
        // first GetChild index changes while the grandchild indexes stay at 1 and 2.
        CubeClick77.transform.GetChild(0).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Solid_White;




        //cubeclick11

        CubeClick11.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The green pass starts with first-child index 1, so each object now needs at least two
        // children, and GetChild(2) later needs a third. The grandchild under this child must also
        // have indexes 1 and 2.
        CubeClick11.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick12.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick12.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick13.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick13.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick14.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick14.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick15.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick15.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick16.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick16.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick17.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // All seven suffix-1 objects now have green in the systems under their second child, 14
        // writes into this pass. The white systems under child 0 are not touched again.
        CubeClick17.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;


        //cubeclick21

        CubeClick21.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The suffix-2 objects follow the same child 1 → grandchild 1 and 2 path with (0,1,0,1).
        CubeClick21.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick22.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick22.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick23.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick23.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick24.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick24.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick25.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick25.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick26.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick26.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick27.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // 28 green writes done. A missing grandchild under child 1 would throw here and leave the
        // whole blue pass unapplied.
        CubeClick27.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;


        //cubeclick31

        CubeClick31.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The suffix-3 objects. Example: CubeClick34 → GetChild(1) → GetChild(2) gives the third
        // grandchild under the second child, which turns green.
        CubeClick31.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick32.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick32.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick33.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick33.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick34.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick34.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick35.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick35.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick36.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick36.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick37.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // 42 green writes after this block.
        CubeClick37.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;


        //cubeclick41

        CubeClick41.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The suffix-4 objects get green on the same two grandchild positions. Grandchild 0 under
        // child 1 is skipped, just as it was under child 0.
        CubeClick41.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick42.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick42.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick43.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick43.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick44.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick44.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick45.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick45.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick46.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick46.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick47.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // 56 of the 98 green writes are complete.
        CubeClick47.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;


        //cubeclick51

        CubeClick51.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The suffix-5 objects. Each call sets the color only for future emission, so a system
        // that is playing changes gradually as old particles expire.
        CubeClick51.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick52.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick52.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick53.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick53.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick54.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick54.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick55.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick55.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick56.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick56.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick57.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // 70 green writes done.
        CubeClick57.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;


        //cubeclick61

        CubeClick61.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The suffix-6 objects, still under first-child index 1.
        CubeClick61.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick62.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick62.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick63.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick63.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick64.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick64.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick65.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick65.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick66.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick66.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick67.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // 84 green writes done, leaving the suffix-7 objects for the final block of this pass.
        CubeClick67.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;


        //cubeclick71

        CubeClick71.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // CubeClick71 through CubeClick77 finish the green pass.
        CubeClick71.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick72.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick72.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick73.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick73.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick74.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick74.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick75.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick75.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick76.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick76.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;
        CubeClick77.transform.GetChild(1).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Green;
        // The green pass ends with 98 writes. 196 of the 294 total start colors are now set.
        CubeClick77.transform.GetChild(1).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Green;



        //cubeclick11

        CubeClick11.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The blue pass uses first-child index 2, so every object needs at least three children.
        // These are the same third-child objects whose existence the white pass already required
        // through GetChild(2) at the second level, but here it is the object's own third child.
        CubeClick11.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick12.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick12.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick13.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick13.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick14.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick14.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick15.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick15.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick16.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick16.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick17.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The suffix-1 objects now carry white, green and blue under children 0, 1 and 2 in turn.
        CubeClick17.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;


        //cubeclick21

        CubeClick21.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The suffix-2 objects get (0,0,1,1) on grandchildren 1 and 2 of their third child.
        CubeClick21.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick22.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick22.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick23.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick23.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick24.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick24.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick25.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick25.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick26.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick26.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick27.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // 28 blue writes complete.
        CubeClick27.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;


        //cubeclick31

        CubeClick31.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The suffix-3 objects. Trace for CubeClick31: GetChild(2) → GetChild(1) → ParticleSystem,
        // set to blue.
        CubeClick31.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick32.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick32.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick33.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick33.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick34.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick34.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick35.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick35.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick36.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick36.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick37.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // 42 blue writes done. An exception from here on leaves the earlier white and green writes
        // in place, with only part of the blue pass applied.
        CubeClick37.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;


        //cubeclick41

        CubeClick41.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The suffix-4 objects, with the same third-child path.
        CubeClick41.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick42.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick42.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick43.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick43.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick44.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick44.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick45.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick45.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick46.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick46.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick47.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // 56 of the 98 blue writes done.
        CubeClick47.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;


        //cubeclick51

        CubeClick51.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The suffix-5 objects. Grandchild 0 under child 2 remains untouched, consistent with the
        // other two passes.
        CubeClick51.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick52.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick52.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick53.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick53.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick54.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick54.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick55.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick55.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick56.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick56.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick57.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // 70 blue writes complete.
        CubeClick57.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;


        //cubeclick61

        CubeClick61.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The suffix-6 objects get blue.
        CubeClick61.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick62.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick62.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick63.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick63.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick64.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick64.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick65.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick65.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick66.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick66.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick67.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // 84 blue writes done, leaving 14.
        CubeClick67.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;


        //cubeclick71

        CubeClick71.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // The final block covers CubeClick71 through CubeClick77 under their third child.
        CubeClick71.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick72.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick72.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick73.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick73.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick74.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick74.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick75.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick75.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick76.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick76.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        CubeClick77.transform.GetChild(2).transform.GetChild(1).GetComponent<ParticleSystem>().startColor = Neon_Blue;
        // This is the last of the 294 writes. Once the method returns, every targeted system on
        // all 49 objects has its start color set: white under child 0, green under child 1 and
        // blue under child 2.
        CubeClick77.transform.GetChild(2).transform.GetChild(2).GetComponent<ParticleSystem>().startColor = Neon_Blue;
    }
}
