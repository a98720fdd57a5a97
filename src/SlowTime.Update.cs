/*
 * Drives a 7×7 board of cubes, CubeClick11 to CubeClick77, once per frame. A left stick or D-pad
 * steps a selector across the board, the A button activates the cube under it, and menu and
 * end-screen buttons go to their click handlers. A frame counter, SkipFrame, sequences a depth
 * animation of the cubes around a field rebuild, and a countdown ends the run. MenuOpened and
 * FinalScreenTurnedOn decide which input branch is live, and the block flags make each push move
 * just once. When the countdown passes zero, the final screen is shown, the best layer saved and
 * Steam achievements set.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime : MonoBehaviour
{
    /// <summary>
    /// Unity calls Update once per rendered frame, and the steps run in a fixed order: board input
    /// and edge wrap, then menu and final-screen buttons, then the SkipFrame animation, then the
    /// timer, and last the end-of-time check. Because that check follows the timer recomputation,
    /// the final screen opens in the same frame the countdown first drops below zero. The
    /// MenuOpened flag it sets only stops navigation from the next frame, since the navigation gate
    /// was already evaluated earlier in this frame.
    /// </summary>
    void Update()
    {
        // Spins the selector's first child about the x axis at 30 degrees per second. The axis
        // (10, 0, 0) only sets the direction, so its length has no effect on speed, and scaling by
        // Time.deltaTime keeps the speed independent of frame rate. Only the child turns, so this
        // line leaves the selector's own axes unrotated; the Translate calls below move along
        // those axes.
        ControllerSelector.transform.GetChild(0).Rotate(new Vector3(10, 0, 0), 30 * Time.deltaTime);
        // Navigation, cube selection and the edge wrap run only while the menu is closed. The
        // end-of-time block at the bottom sets MenuOpened, so the board stops reacting to the
        // stick, D-pad and A once the final screen is up.
        if (MenuOpened == false) {
            // Dead zone for the vertical stick: a reading strictly between −0.2 and 0.2 clears
            // BlockYAxis, so the next push can move again. A reading of exactly 0.2 or −0.2
            // neither clears the flag here nor triggers a move below, because both tests are
            // strict. In that case the flag simply keeps its value from the previous frame.
            if (Input.GetAxis("LeftJoystickY") < 0.2 && Input.GetAxis("LeftJoystickY") > -0.2) { BlockYAxis = false; }
            // Same dead zone for the horizontal stick with its own flag, so the state of one axis
            // never holds back a step on the other.
            if (Input.GetAxis("LeftJoystickX") < 0.2 && Input.GetAxis("LeftJoystickX") > -0.2) { BlockXAxis = false; }
            // The D-pad axes unblock only at exactly zero, unlike the stick's ±0.2 band. Any
            // nonzero reading, even a small one, leaves the D-pad flag set.
            if (Input.GetAxis("D-Pad_Y") == 0) { BlockYAxisDPad = false; }
            if (Input.GetAxis("D-Pad_X") == 0) { BlockXAxisDPad = false; }
            // Stick pushed up past the threshold. The move happens at most once per push: the
            // guard below lets it through only while BlockYAxis is clear, and the flag is set
            // again on every frame the stick stays above 0.2. Holding the stick therefore gives a
            // single step until it returns to the dead zone.
            if (Input.GetAxis("LeftJoystickY") > 0.2)
            {
                // Probes upward with linecasts of length 1 to 6 from the selector's position and
                // jumps by the first length whose segment hits a collider. Each longer segment
                // contains the shorter ones, so a hit on the +3 probe after misses at +1 and +2
                // means the nearest collider lies between 2 and 3 units up, and the selector moves
                // 3. If nothing is hit within 6 units, it still moves 1. The whole if/else chain
                // is the single statement under this guard.
                if (BlockYAxis == false)
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 1, ControllerSelector.transform.position.z), out RaycastHit hitControllerSelector))
                    {
                        // Editor aid only: draws the successful probe in green for 5 seconds in
                        // the Scene view. Removing it changes nothing about where the selector
                        // goes.
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 1, ControllerSelector.transform.position.z), Color.green, 5);
                        // Translate with no space argument moves in the selector's local space,
                        // while the linecasts measure along world axes. The probe and the step
                        // therefore line up only while the selector's own rotation is identity;
                        // the spin on its child does not change that rotation.
                        ControllerSelector.transform.Translate(new Vector3(0, 1, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 2, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 2, ControllerSelector.transform.position.z), Color.green, 5);
                        // Reached only when the 1-unit probe found nothing. The selector skips one
                        // unit with no collider and lands level with the first collider found, for
                        // example from y = −1 over an empty y = 0 to y = 1.
                        ControllerSelector.transform.Translate(new Vector3(0, 2, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 3, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 3, ControllerSelector.transform.position.z), Color.green, 5);
                        // The third rung skips two empty units in one push; each further rung
                        // extends the skip by one.
                        ControllerSelector.transform.Translate(new Vector3(0, 3, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 4, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 4, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, 4, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 5, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 5, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, 5, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 6, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 6, ControllerSelector.transform.position.z), Color.green, 5);
                        // Last rung: a collider up to 6 units away can be reached in one push. If
                        // the nearest collider is further, or there is none, the fallback that
                        // follows moves just 1 unit.
                        ControllerSelector.transform.Translate(new Vector3(0, 6, 0));
                    }
                    else ControllerSelector.transform.Translate(new Vector3(0, 1, 0));
                // Set outside the guard, so it is set again on every frame the stick is held up,
                // whether or not this frame moved the selector. Only the dead-zone check near the
                // top of the block clears it.
                BlockYAxis = true;
            }
            // Stick pushed down: the mirror of the upward case with negative offsets. It shares
            // BlockYAxis with the upward branch, so flicking from up to down without a frame
            // inside the dead zone gives no downward step.
            if (Input.GetAxis("LeftJoystickY") < -0.2)
            {
                // Probes y − 1 to y − 6 and moves by the first length that hits, or by −1 when
                // none does. A miss at every length therefore still steps down one unit.
                if (BlockYAxis == false)
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 1, ControllerSelector.transform.position.z), out RaycastHit hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 1, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, -1, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 2, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 2, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, -2, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 3, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 3, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, -3, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 4, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 4, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, -4, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 5, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 5, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, -5, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 6, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 6, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0, -6, 0));
                    }
                    else ControllerSelector.transform.Translate(new Vector3(0, -1, 0));
                // Because this flag is shared with the upward branch, setting it here also blocks
                // an upward step until the stick has rested in the dead zone.
                BlockYAxis = true;
            }
            // A horizontal stick reading above 0.2 moves the selector toward negative x, both in
            // the probes and in the step. The D-pad moves toward positive x for its positive
            // reading, so the two controls run opposite ways on this axis while agreeing on y.
            if (Input.GetAxis("LeftJoystickX") > 0.2)
            {
                // Horizontal ladder along −x: the same six probes and 1-unit fallback as the
                // vertical ladders, with only the x coordinate changed and y and z kept.
                if (BlockXAxis == false)
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out RaycastHit hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-1, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-2, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-3, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-4, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-5, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-6, 0, 0));
                    }
                    else ControllerSelector.transform.Translate(new Vector3(-1, 0, 0));
                // BlockXAxis is separate from BlockYAxis, so a diagonal push can move the selector
                // once on each axis in the same frame.
                BlockXAxis = true;
            }
            // A reading below −0.2 moves toward positive x, the reverse of the branch before it.
            // It shares BlockXAxis with that branch, so reversing direction also needs a pass
            // through the dead zone.
            if (Input.GetAxis("LeftJoystickX") < -0.2)
            {
                if (BlockXAxis == false)
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out RaycastHit hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        // When the 1-unit probe toward +x hits, the selector moves a single unit
                        // onto the neighbouring collider, the most common case on a filled board.
                        ControllerSelector.transform.Translate(new Vector3(1, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(2, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(3, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(4, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(5, 0, 0));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hitControllerSelector))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(6, 0, 0));
                    }
                    else ControllerSelector.transform.Translate(new Vector3(1, 0, 0));
                // Set on every frame this branch is entered, like the other stick branches, so one
                // push gives one step.
                BlockXAxis = true;
            }
            // D-pad up, tested by exact equality with 1. An intermediate value such as 0.5 neither
            // moves the selector nor sets the block. Unlike the stick, the D-pad step is a plain
            // 1-unit Translate with no linecast, so it can stop on units the stick ladder would
            // jump over.
            if (Input.GetAxis("D-Pad_Y") == 1)
            {
                // Guarded by its own flag, which only an exact zero reading clears, so holding the
                // D-pad gives one step per press.
                if (BlockYAxisDPad == false) { 
                    ControllerSelector.transform.Translate(new Vector3(0, 1, 0)); 
                }
                BlockYAxisDPad = true;
            }
            // D-pad down, exactly −1. It shares BlockYAxisDPad with the up branch.
            if (Input.GetAxis("D-Pad_Y") == -1)
            {
                if (BlockYAxisDPad == false) { 
                    ControllerSelector.transform.Translate(new Vector3(0, -1, 0)); 
                }
                BlockYAxisDPad = true;
            }
            // A D-pad X reading of exactly 1 moves toward +x, the opposite sense to a positive
            // stick X reading.
            if (Input.GetAxis("D-Pad_X") == 1)
            {
                if (BlockXAxisDPad == false) { 
                    ControllerSelector.transform.Translate(new Vector3(1, 0, 0)); 
                }
                BlockXAxisDPad = true;
            }
            // −1 moves toward −x. The D-pad flags are kept apart from the stick's, so the stick
            // and the D-pad can each move the selector in the same frame.
            if (Input.GetAxis("D-Pad_X") == -1)
            {
                if (BlockXAxisDPad == false) { 
                    ControllerSelector.transform.Translate(new Vector3(-1, 0, 0)); 
                }
                BlockXAxisDPad = true;
            }
            // An A press, caught on its down edge only by GetButtonDown, tries to activate the
            // cube under the selector. The chain compares the selector against CubeClick11 through
            // CubeClick77, 49 cubes in name order, and stops at the first whose x and y both
            // match.
            if (FinalScreenTurnedOn == false && (Input.GetButtonDown("Joystick_A")))
            {
                // Uses exact float equality on x and y only. Because z is ignored, the depth
                // animation does not affect the match. Integer steps and the integer wrap offsets
                // keep the selector on whole-number offsets from where it started, so a match
                // needs the selector to start on the same lattice as the cubes' x and y.
                if (ControllerSelector.transform.position.x == CubeClick11.transform.position.x && ControllerSelector.transform.position.y == CubeClick11.transform.position.y)
                {
                    // A matching but inactive cube ends the chain with nothing done, because the
                    // else-if stops at the first position match; a later cube with the same x and
                    // y is never tried. For an active cube, MouseClickCode is called on its
                    // CubeClick component.
                    if (CubeClick11.activeSelf) { CubeClick11.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick12.transform.position.x && ControllerSelector.transform.position.y == CubeClick12.transform.position.y)
                {
                    if (CubeClick12.activeSelf) { CubeClick12.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick13.transform.position.x && ControllerSelector.transform.position.y == CubeClick13.transform.position.y)
                {
                    if (CubeClick13.activeSelf) { CubeClick13.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick14.transform.position.x && ControllerSelector.transform.position.y == CubeClick14.transform.position.y)
                {
                    if (CubeClick14.activeSelf) { CubeClick14.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick15.transform.position.x && ControllerSelector.transform.position.y == CubeClick15.transform.position.y)
                {
                    if (CubeClick15.activeSelf) { CubeClick15.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick16.transform.position.x && ControllerSelector.transform.position.y == CubeClick16.transform.position.y)
                {
                    if (CubeClick16.activeSelf) { CubeClick16.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick17.transform.position.x && ControllerSelector.transform.position.y == CubeClick17.transform.position.y)
                {
                    if (CubeClick17.activeSelf) { CubeClick17.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick21.transform.position.x && ControllerSelector.transform.position.y == CubeClick21.transform.position.y)
                {
                    // The comparison order follows the numeric names: all cubes whose names start
                    // with 1, then those starting with 2, and so on. This order only matters if
                    // two cubes share an x and y position.
                    if (CubeClick21.activeSelf) { CubeClick21.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick22.transform.position.x && ControllerSelector.transform.position.y == CubeClick22.transform.position.y)
                {
                    if (CubeClick22.activeSelf) { CubeClick22.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick23.transform.position.x && ControllerSelector.transform.position.y == CubeClick23.transform.position.y)
                {
                    if (CubeClick23.activeSelf) { CubeClick23.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick24.transform.position.x && ControllerSelector.transform.position.y == CubeClick24.transform.position.y)
                {
                    if (CubeClick24.activeSelf) { CubeClick24.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick25.transform.position.x && ControllerSelector.transform.position.y == CubeClick25.transform.position.y)
                {
                    if (CubeClick25.activeSelf) { CubeClick25.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick26.transform.position.x && ControllerSelector.transform.position.y == CubeClick26.transform.position.y)
                {
                    if (CubeClick26.activeSelf) { CubeClick26.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick27.transform.position.x && ControllerSelector.transform.position.y == CubeClick27.transform.position.y)
                {
                    if (CubeClick27.activeSelf) { CubeClick27.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick31.transform.position.x && ControllerSelector.transform.position.y == CubeClick31.transform.position.y)
                {
                    if (CubeClick31.activeSelf) { CubeClick31.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick32.transform.position.x && ControllerSelector.transform.position.y == CubeClick32.transform.position.y)
                {
                    if (CubeClick32.activeSelf) { CubeClick32.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick33.transform.position.x && ControllerSelector.transform.position.y == CubeClick33.transform.position.y)
                {
                    if (CubeClick33.activeSelf) { CubeClick33.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick34.transform.position.x && ControllerSelector.transform.position.y == CubeClick34.transform.position.y)
                {
                    if (CubeClick34.activeSelf) { CubeClick34.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick35.transform.position.x && ControllerSelector.transform.position.y == CubeClick35.transform.position.y)
                {
                    if (CubeClick35.activeSelf) { CubeClick35.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick36.transform.position.x && ControllerSelector.transform.position.y == CubeClick36.transform.position.y)
                {
                    if (CubeClick36.activeSelf) { CubeClick36.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick37.transform.position.x && ControllerSelector.transform.position.y == CubeClick37.transform.position.y)
                {
                    if (CubeClick37.activeSelf) { CubeClick37.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick41.transform.position.x && ControllerSelector.transform.position.y == CubeClick41.transform.position.y)
                {
                    if (CubeClick41.activeSelf) { CubeClick41.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick42.transform.position.x && ControllerSelector.transform.position.y == CubeClick42.transform.position.y)
                {
                    if (CubeClick42.activeSelf) { CubeClick42.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick43.transform.position.x && ControllerSelector.transform.position.y == CubeClick43.transform.position.y)
                {
                    if (CubeClick43.activeSelf) { CubeClick43.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick44.transform.position.x && ControllerSelector.transform.position.y == CubeClick44.transform.position.y)
                {
                    if (CubeClick44.activeSelf) { CubeClick44.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick45.transform.position.x && ControllerSelector.transform.position.y == CubeClick45.transform.position.y)
                {
                    if (CubeClick45.activeSelf) { CubeClick45.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick46.transform.position.x && ControllerSelector.transform.position.y == CubeClick46.transform.position.y)
                {
                    if (CubeClick46.activeSelf) { CubeClick46.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick47.transform.position.x && ControllerSelector.transform.position.y == CubeClick47.transform.position.y)
                {
                    if (CubeClick47.activeSelf) { CubeClick47.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick51.transform.position.x && ControllerSelector.transform.position.y == CubeClick51.transform.position.y)
                {
                    if (CubeClick51.activeSelf) { CubeClick51.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick52.transform.position.x && ControllerSelector.transform.position.y == CubeClick52.transform.position.y)
                {
                    if (CubeClick52.activeSelf) { CubeClick52.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick53.transform.position.x && ControllerSelector.transform.position.y == CubeClick53.transform.position.y)
                {
                    if (CubeClick53.activeSelf) { CubeClick53.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick54.transform.position.x && ControllerSelector.transform.position.y == CubeClick54.transform.position.y)
                {
                    if (CubeClick54.activeSelf) { CubeClick54.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick55.transform.position.x && ControllerSelector.transform.position.y == CubeClick55.transform.position.y)
                {
                    if (CubeClick55.activeSelf) { CubeClick55.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick56.transform.position.x && ControllerSelector.transform.position.y == CubeClick56.transform.position.y)
                {
                    if (CubeClick56.activeSelf) { CubeClick56.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick57.transform.position.x && ControllerSelector.transform.position.y == CubeClick57.transform.position.y)
                {
                    if (CubeClick57.activeSelf) { CubeClick57.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick61.transform.position.x && ControllerSelector.transform.position.y == CubeClick61.transform.position.y)
                {
                    if (CubeClick61.activeSelf) { CubeClick61.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick62.transform.position.x && ControllerSelector.transform.position.y == CubeClick62.transform.position.y)
                {
                    if (CubeClick62.activeSelf) { CubeClick62.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick63.transform.position.x && ControllerSelector.transform.position.y == CubeClick63.transform.position.y)
                {
                    if (CubeClick63.activeSelf) { CubeClick63.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick64.transform.position.x && ControllerSelector.transform.position.y == CubeClick64.transform.position.y)
                {
                    if (CubeClick64.activeSelf) { CubeClick64.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick65.transform.position.x && ControllerSelector.transform.position.y == CubeClick65.transform.position.y)
                {
                    if (CubeClick65.activeSelf) { CubeClick65.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick66.transform.position.x && ControllerSelector.transform.position.y == CubeClick66.transform.position.y)
                {
                    if (CubeClick66.activeSelf) { CubeClick66.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick67.transform.position.x && ControllerSelector.transform.position.y == CubeClick67.transform.position.y)
                {
                    if (CubeClick67.activeSelf) { CubeClick67.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick71.transform.position.x && ControllerSelector.transform.position.y == CubeClick71.transform.position.y)
                {
                    if (CubeClick71.activeSelf) { CubeClick71.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick72.transform.position.x && ControllerSelector.transform.position.y == CubeClick72.transform.position.y)
                {
                    if (CubeClick72.activeSelf) { CubeClick72.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick73.transform.position.x && ControllerSelector.transform.position.y == CubeClick73.transform.position.y)
                {
                    if (CubeClick73.activeSelf) { CubeClick73.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick74.transform.position.x && ControllerSelector.transform.position.y == CubeClick74.transform.position.y)
                {
                    if (CubeClick74.activeSelf) { CubeClick74.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick75.transform.position.x && ControllerSelector.transform.position.y == CubeClick75.transform.position.y)
                {
                    if (CubeClick75.activeSelf) { CubeClick75.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick76.transform.position.x && ControllerSelector.transform.position.y == CubeClick76.transform.position.y)
                {
                    if (CubeClick76.activeSelf) { CubeClick76.GetComponent<CubeClick>().MouseClickCode(); }
                }
                else if (ControllerSelector.transform.position.x == CubeClick77.transform.position.x && ControllerSelector.transform.position.y == CubeClick77.transform.position.y)
                {
                    // Last of the 49 comparisons; if the selector matches none of them, the A
                    // press has no effect on the board.
                    if (CubeClick77.activeSelf) { CubeClick77.GetComponent<CubeClick>().MouseClickCode(); }
                }
            }
            // Wraps the selector around the board edges, keeping x and y in −3..3. A position past
            // 3 on an axis moves back 7, and one below −3 moves forward 7. For example, x = 3 plus
            // a 1-unit step gives 4, and 4 − 7 = −3 on the opposite edge. The four tests form one
            // else-if chain, so at most one axis is corrected per frame; if both x and y are out
            // of range, y is fixed on the next frame the menu is closed.
            if (ControllerSelector.transform.position.x > 3) { ControllerSelector.transform.Translate(new Vector3(-7, 0, 0)); }
            else if (ControllerSelector.transform.position.x < -3) { ControllerSelector.transform.Translate(new Vector3(7, 0, 0)); }
            else if (ControllerSelector.transform.position.y > 3) { ControllerSelector.transform.Translate(new Vector3(0, -7, 0)); }
            else if (ControllerSelector.transform.position.y < -3) { ControllerSelector.transform.Translate(new Vector3(0, 7, 0)); }
        }
        // Menu controls, live only while the final screen is off and the menu is open. A calls
        // Button_Music_Click, X calls Button_Colors_Click and Y calls ButtonHomeClick, each on the
        // button's down edge. Cube selection needs the menu closed at the start of the frame, so
        // an A press while the menu is open only reaches this handler.
        if (FinalScreenTurnedOn == false && MenuOpened == true && Input.GetButtonDown("Joystick_A")) Button_Music_Click();
        // X has no board action, so it is used only while the menu is open.
        if (FinalScreenTurnedOn == false && MenuOpened == true && Input.GetButtonDown("Joystick_X")) Button_Colors_Click();
        // Y likewise acts only while the menu is open.
        if (FinalScreenTurnedOn == false && MenuOpened == true && Input.GetButtonDown("Joystick_Y")) ButtonHomeClick();
        // On the final screen, A calls ButtonFinalAgainClick whatever MenuOpened holds. The final
        // screen also sets MenuOpened, so the menu A handler is kept off by its
        // FinalScreenTurnedOn test rather than by the menu flag.
        if (FinalScreenTurnedOn == true && Input.GetButtonDown("Joystick_A")) ButtonFinalAgainClick();
        // Cancel on the final screen calls ButtonFinalHomeClick. The next line tests the opposite
        // FinalScreenTurnedOn value for the same button.
        if (FinalScreenTurnedOn == true && Input.GetButtonDown("Cancel")) ButtonFinalHomeClick();
        // Cancel toggles the menu: when it is closed, ButtonMenuClick is called, and when it is
        // open, ButtonPlayClick is called. This runs after the three menu-button lines, which saw
        // MenuOpened as it was before this press.
        if (FinalScreenTurnedOn == false && Input.GetButtonDown("Cancel")) { if (MenuOpened == false) ButtonMenuClick(); else ButtonPlayClick(); }
        // Frame counter for the cube depth animation and field rebuild. It is incremented before
        // any of the range checks, so a value of −100 stored before this frame reads −99 here.
        // Past 101 it keeps growing and none of the blocks fire. Counting frames rather than
        // seconds ties the animation length to the frame rate: 100 frames take about 1.7 s at 60
        // fps and 3.3 s at 30.
        SkipFrame++;
        // Frames 1 to 100 push every cube toward negative z by 0.01 × its own Diff per frame, so
        // each cube travels exactly its Diff in total. For example, Diff 3 gives 0.03 per frame
        // and 3 units over the 100 frames. The single & is the non-short-circuit boolean AND,
        // which gives the same result as && here because both sides are plain comparisons.
        if (SkipFrame > 0 & SkipFrame < 101)
        {
            // Only z changes; x and y are written back unchanged, so the selection match, which
            // compares only x and y, keeps working while the cubes move.
            CubeClick11.transform.position = new Vector3(CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11.transform.position.z - 0.01f * CubeClick11Diff);
            CubeClick12.transform.position = new Vector3(CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12.transform.position.z - 0.01f * CubeClick12Diff);
            CubeClick13.transform.position = new Vector3(CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13.transform.position.z - 0.01f * CubeClick13Diff);
            CubeClick14.transform.position = new Vector3(CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14.transform.position.z - 0.01f * CubeClick14Diff);
            CubeClick15.transform.position = new Vector3(CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15.transform.position.z - 0.01f * CubeClick15Diff);
            CubeClick16.transform.position = new Vector3(CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16.transform.position.z - 0.01f * CubeClick16Diff);
            CubeClick17.transform.position = new Vector3(CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17.transform.position.z - 0.01f * CubeClick17Diff);
            CubeClick21.transform.position = new Vector3(CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21.transform.position.z - 0.01f * CubeClick21Diff);
            CubeClick22.transform.position = new Vector3(CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22.transform.position.z - 0.01f * CubeClick22Diff);
            CubeClick23.transform.position = new Vector3(CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23.transform.position.z - 0.01f * CubeClick23Diff);
            CubeClick24.transform.position = new Vector3(CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24.transform.position.z - 0.01f * CubeClick24Diff);
            CubeClick25.transform.position = new Vector3(CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25.transform.position.z - 0.01f * CubeClick25Diff);
            CubeClick26.transform.position = new Vector3(CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26.transform.position.z - 0.01f * CubeClick26Diff);
            CubeClick27.transform.position = new Vector3(CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27.transform.position.z - 0.01f * CubeClick27Diff);
            CubeClick31.transform.position = new Vector3(CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31.transform.position.z - 0.01f * CubeClick31Diff);
            CubeClick32.transform.position = new Vector3(CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32.transform.position.z - 0.01f * CubeClick32Diff);
            CubeClick33.transform.position = new Vector3(CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33.transform.position.z - 0.01f * CubeClick33Diff);
            CubeClick34.transform.position = new Vector3(CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34.transform.position.z - 0.01f * CubeClick34Diff);
            CubeClick35.transform.position = new Vector3(CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35.transform.position.z - 0.01f * CubeClick35Diff);
            CubeClick36.transform.position = new Vector3(CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36.transform.position.z - 0.01f * CubeClick36Diff);
            CubeClick37.transform.position = new Vector3(CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37.transform.position.z - 0.01f * CubeClick37Diff);
            CubeClick41.transform.position = new Vector3(CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41.transform.position.z - 0.01f * CubeClick41Diff);
            CubeClick42.transform.position = new Vector3(CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42.transform.position.z - 0.01f * CubeClick42Diff);
            CubeClick43.transform.position = new Vector3(CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43.transform.position.z - 0.01f * CubeClick43Diff);
            CubeClick44.transform.position = new Vector3(CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44.transform.position.z - 0.01f * CubeClick44Diff);
            CubeClick45.transform.position = new Vector3(CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45.transform.position.z - 0.01f * CubeClick45Diff);
            CubeClick46.transform.position = new Vector3(CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46.transform.position.z - 0.01f * CubeClick46Diff);
            CubeClick47.transform.position = new Vector3(CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47.transform.position.z - 0.01f * CubeClick47Diff);
            CubeClick51.transform.position = new Vector3(CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51.transform.position.z - 0.01f * CubeClick51Diff);
            CubeClick52.transform.position = new Vector3(CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52.transform.position.z - 0.01f * CubeClick52Diff);
            CubeClick53.transform.position = new Vector3(CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53.transform.position.z - 0.01f * CubeClick53Diff);
            CubeClick54.transform.position = new Vector3(CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54.transform.position.z - 0.01f * CubeClick54Diff);
            CubeClick55.transform.position = new Vector3(CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55.transform.position.z - 0.01f * CubeClick55Diff);
            CubeClick56.transform.position = new Vector3(CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56.transform.position.z - 0.01f * CubeClick56Diff);
            CubeClick57.transform.position = new Vector3(CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57.transform.position.z - 0.01f * CubeClick57Diff);
            CubeClick61.transform.position = new Vector3(CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61.transform.position.z - 0.01f * CubeClick61Diff);
            CubeClick62.transform.position = new Vector3(CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62.transform.position.z - 0.01f * CubeClick62Diff);
            CubeClick63.transform.position = new Vector3(CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63.transform.position.z - 0.01f * CubeClick63Diff);
            CubeClick64.transform.position = new Vector3(CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64.transform.position.z - 0.01f * CubeClick64Diff);
            CubeClick65.transform.position = new Vector3(CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65.transform.position.z - 0.01f * CubeClick65Diff);
            CubeClick66.transform.position = new Vector3(CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66.transform.position.z - 0.01f * CubeClick66Diff);
            CubeClick67.transform.position = new Vector3(CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67.transform.position.z - 0.01f * CubeClick67Diff);
            CubeClick71.transform.position = new Vector3(CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z - 0.01f * CubeClick71Diff);
            CubeClick72.transform.position = new Vector3(CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z - 0.01f * CubeClick72Diff);
            CubeClick73.transform.position = new Vector3(CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z - 0.01f * CubeClick73Diff);
            CubeClick74.transform.position = new Vector3(CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z - 0.01f * CubeClick74Diff);
            CubeClick75.transform.position = new Vector3(CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z - 0.01f * CubeClick75Diff);
            CubeClick76.transform.position = new Vector3(CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z - 0.01f * CubeClick76Diff);
            // All 49 cubes follow the same rule, each scaled by its own Diff field, so a cube with
            // a larger Diff moves farther in the same 100 frames and all of them finish together.
            CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z - 0.01f * CubeClick77Diff);
        }
        // Runs once, on the frame after the last negative-z step, so colors change only after
        // every cube has finished moving. It re-randomizes colors, switches off the glitch filter
        // on the main camera, and hides the layer effect and the layer number.
        if (SkipFrame == 101)
        {
            RandomizeColors();
            // Camera.main looks up the camera tagged MainCamera, and GetComponent fetches the
            // filter from it each time this runs.
            Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = false;
            Layer_Effect.SetActive(false);
            // The layer number is hidden through its gameObject, so the whole object goes
            // inactive, not just its text.
            Layer_Number.gameObject.SetActive(false);
        }
        // Frames −99 to 0 run the reverse step, moving each cube toward positive z by 0.01 × Diff
        // per frame, which is also Diff in total. −100 itself is excluded by the strict bound, so
        // a counter stored at −100 gives exactly these 100 frames after the increment. With frames
        // 1 to 100 following, a cube goes +Diff then −Diff and ends where it began, apart from
        // float rounding in z.
        if (SkipFrame > -100 & SkipFrame < 1)
        {
            // Uses the same per-cube Diff as the negative-z phase with the sign flipped, so the
            // two phases cancel in z.
            CubeClick11.transform.position = new Vector3(CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11.transform.position.z + 0.01f * CubeClick11Diff);
            CubeClick12.transform.position = new Vector3(CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12.transform.position.z + 0.01f * CubeClick12Diff);
            CubeClick13.transform.position = new Vector3(CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13.transform.position.z + 0.01f * CubeClick13Diff);
            CubeClick14.transform.position = new Vector3(CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14.transform.position.z + 0.01f * CubeClick14Diff);
            CubeClick15.transform.position = new Vector3(CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15.transform.position.z + 0.01f * CubeClick15Diff);
            CubeClick16.transform.position = new Vector3(CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16.transform.position.z + 0.01f * CubeClick16Diff);
            CubeClick17.transform.position = new Vector3(CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17.transform.position.z + 0.01f * CubeClick17Diff);
            CubeClick21.transform.position = new Vector3(CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21.transform.position.z + 0.01f * CubeClick21Diff);
            CubeClick22.transform.position = new Vector3(CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22.transform.position.z + 0.01f * CubeClick22Diff);
            CubeClick23.transform.position = new Vector3(CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23.transform.position.z + 0.01f * CubeClick23Diff);
            CubeClick24.transform.position = new Vector3(CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24.transform.position.z + 0.01f * CubeClick24Diff);
            CubeClick25.transform.position = new Vector3(CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25.transform.position.z + 0.01f * CubeClick25Diff);
            CubeClick26.transform.position = new Vector3(CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26.transform.position.z + 0.01f * CubeClick26Diff);
            CubeClick27.transform.position = new Vector3(CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27.transform.position.z + 0.01f * CubeClick27Diff);
            CubeClick31.transform.position = new Vector3(CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31.transform.position.z + 0.01f * CubeClick31Diff);
            CubeClick32.transform.position = new Vector3(CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32.transform.position.z + 0.01f * CubeClick32Diff);
            CubeClick33.transform.position = new Vector3(CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33.transform.position.z + 0.01f * CubeClick33Diff);
            CubeClick34.transform.position = new Vector3(CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34.transform.position.z + 0.01f * CubeClick34Diff);
            CubeClick35.transform.position = new Vector3(CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35.transform.position.z + 0.01f * CubeClick35Diff);
            CubeClick36.transform.position = new Vector3(CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36.transform.position.z + 0.01f * CubeClick36Diff);
            CubeClick37.transform.position = new Vector3(CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37.transform.position.z + 0.01f * CubeClick37Diff);
            CubeClick41.transform.position = new Vector3(CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41.transform.position.z + 0.01f * CubeClick41Diff);
            CubeClick42.transform.position = new Vector3(CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42.transform.position.z + 0.01f * CubeClick42Diff);
            CubeClick43.transform.position = new Vector3(CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43.transform.position.z + 0.01f * CubeClick43Diff);
            CubeClick44.transform.position = new Vector3(CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44.transform.position.z + 0.01f * CubeClick44Diff);
            CubeClick45.transform.position = new Vector3(CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45.transform.position.z + 0.01f * CubeClick45Diff);
            CubeClick46.transform.position = new Vector3(CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46.transform.position.z + 0.01f * CubeClick46Diff);
            CubeClick47.transform.position = new Vector3(CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47.transform.position.z + 0.01f * CubeClick47Diff);
            CubeClick51.transform.position = new Vector3(CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51.transform.position.z + 0.01f * CubeClick51Diff);
            CubeClick52.transform.position = new Vector3(CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52.transform.position.z + 0.01f * CubeClick52Diff);
            CubeClick53.transform.position = new Vector3(CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53.transform.position.z + 0.01f * CubeClick53Diff);
            CubeClick54.transform.position = new Vector3(CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54.transform.position.z + 0.01f * CubeClick54Diff);
            CubeClick55.transform.position = new Vector3(CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55.transform.position.z + 0.01f * CubeClick55Diff);
            CubeClick56.transform.position = new Vector3(CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56.transform.position.z + 0.01f * CubeClick56Diff);
            CubeClick57.transform.position = new Vector3(CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57.transform.position.z + 0.01f * CubeClick57Diff);
            CubeClick61.transform.position = new Vector3(CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61.transform.position.z + 0.01f * CubeClick61Diff);
            CubeClick62.transform.position = new Vector3(CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62.transform.position.z + 0.01f * CubeClick62Diff);
            CubeClick63.transform.position = new Vector3(CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63.transform.position.z + 0.01f * CubeClick63Diff);
            CubeClick64.transform.position = new Vector3(CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64.transform.position.z + 0.01f * CubeClick64Diff);
            CubeClick65.transform.position = new Vector3(CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65.transform.position.z + 0.01f * CubeClick65Diff);
            CubeClick66.transform.position = new Vector3(CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66.transform.position.z + 0.01f * CubeClick66Diff);
            CubeClick67.transform.position = new Vector3(CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67.transform.position.z + 0.01f * CubeClick67Diff);
            CubeClick71.transform.position = new Vector3(CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z + 0.01f * CubeClick71Diff);
            CubeClick72.transform.position = new Vector3(CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z + 0.01f * CubeClick72Diff);
            CubeClick73.transform.position = new Vector3(CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z + 0.01f * CubeClick73Diff);
            CubeClick74.transform.position = new Vector3(CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z + 0.01f * CubeClick74Diff);
            CubeClick75.transform.position = new Vector3(CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z + 0.01f * CubeClick75Diff);
            CubeClick76.transform.position = new Vector3(CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z + 0.01f * CubeClick76Diff);
            CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z + 0.01f * CubeClick77Diff);
        }
        // At 0, the reverse step has already run for this frame; then every cube is re-enabled and
        // the field is regenerated. The next frame starts the 1–100 phase that moves the cubes
        // back.
        if (SkipFrame == 0)
        {
            // Resets each cube's children by index: child 0 shown, children 1 and 2 hidden. This
            // requires every cube to have at least three children in that order, since GetChild
            // throws for an index past the child count.
            CubeClick11.SetActive(true); CubeClick11.transform.GetChild(0).gameObject.SetActive(true); CubeClick11.transform.GetChild(1).gameObject.SetActive(false); CubeClick11.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick12.SetActive(true); CubeClick12.transform.GetChild(0).gameObject.SetActive(true); CubeClick12.transform.GetChild(1).gameObject.SetActive(false); CubeClick12.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick13.SetActive(true); CubeClick13.transform.GetChild(0).gameObject.SetActive(true); CubeClick13.transform.GetChild(1).gameObject.SetActive(false); CubeClick13.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick14.SetActive(true); CubeClick14.transform.GetChild(0).gameObject.SetActive(true); CubeClick14.transform.GetChild(1).gameObject.SetActive(false); CubeClick14.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick15.SetActive(true); CubeClick15.transform.GetChild(0).gameObject.SetActive(true); CubeClick15.transform.GetChild(1).gameObject.SetActive(false); CubeClick15.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick16.SetActive(true); CubeClick16.transform.GetChild(0).gameObject.SetActive(true); CubeClick16.transform.GetChild(1).gameObject.SetActive(false); CubeClick16.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick17.SetActive(true); CubeClick17.transform.GetChild(0).gameObject.SetActive(true); CubeClick17.transform.GetChild(1).gameObject.SetActive(false); CubeClick17.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick21.SetActive(true); CubeClick21.transform.GetChild(0).gameObject.SetActive(true); CubeClick21.transform.GetChild(1).gameObject.SetActive(false); CubeClick21.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick22.SetActive(true); CubeClick22.transform.GetChild(0).gameObject.SetActive(true); CubeClick22.transform.GetChild(1).gameObject.SetActive(false); CubeClick22.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick23.SetActive(true); CubeClick23.transform.GetChild(0).gameObject.SetActive(true); CubeClick23.transform.GetChild(1).gameObject.SetActive(false); CubeClick23.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick24.SetActive(true); CubeClick24.transform.GetChild(0).gameObject.SetActive(true); CubeClick24.transform.GetChild(1).gameObject.SetActive(false); CubeClick24.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick25.SetActive(true); CubeClick25.transform.GetChild(0).gameObject.SetActive(true); CubeClick25.transform.GetChild(1).gameObject.SetActive(false); CubeClick25.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick26.SetActive(true); CubeClick26.transform.GetChild(0).gameObject.SetActive(true); CubeClick26.transform.GetChild(1).gameObject.SetActive(false); CubeClick26.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick27.SetActive(true); CubeClick27.transform.GetChild(0).gameObject.SetActive(true); CubeClick27.transform.GetChild(1).gameObject.SetActive(false); CubeClick27.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick31.SetActive(true); CubeClick31.transform.GetChild(0).gameObject.SetActive(true); CubeClick31.transform.GetChild(1).gameObject.SetActive(false); CubeClick31.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick32.SetActive(true); CubeClick32.transform.GetChild(0).gameObject.SetActive(true); CubeClick32.transform.GetChild(1).gameObject.SetActive(false); CubeClick32.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick33.SetActive(true); CubeClick33.transform.GetChild(0).gameObject.SetActive(true); CubeClick33.transform.GetChild(1).gameObject.SetActive(false); CubeClick33.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick34.SetActive(true); CubeClick34.transform.GetChild(0).gameObject.SetActive(true); CubeClick34.transform.GetChild(1).gameObject.SetActive(false); CubeClick34.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick35.SetActive(true); CubeClick35.transform.GetChild(0).gameObject.SetActive(true); CubeClick35.transform.GetChild(1).gameObject.SetActive(false); CubeClick35.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick36.SetActive(true); CubeClick36.transform.GetChild(0).gameObject.SetActive(true); CubeClick36.transform.GetChild(1).gameObject.SetActive(false); CubeClick36.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick37.SetActive(true); CubeClick37.transform.GetChild(0).gameObject.SetActive(true); CubeClick37.transform.GetChild(1).gameObject.SetActive(false); CubeClick37.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick41.SetActive(true); CubeClick41.transform.GetChild(0).gameObject.SetActive(true); CubeClick41.transform.GetChild(1).gameObject.SetActive(false); CubeClick41.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick42.SetActive(true); CubeClick42.transform.GetChild(0).gameObject.SetActive(true); CubeClick42.transform.GetChild(1).gameObject.SetActive(false); CubeClick42.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick43.SetActive(true); CubeClick43.transform.GetChild(0).gameObject.SetActive(true); CubeClick43.transform.GetChild(1).gameObject.SetActive(false); CubeClick43.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick44.SetActive(true); CubeClick44.transform.GetChild(0).gameObject.SetActive(true); CubeClick44.transform.GetChild(1).gameObject.SetActive(false); CubeClick44.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick45.SetActive(true); CubeClick45.transform.GetChild(0).gameObject.SetActive(true); CubeClick45.transform.GetChild(1).gameObject.SetActive(false); CubeClick45.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick46.SetActive(true); CubeClick46.transform.GetChild(0).gameObject.SetActive(true); CubeClick46.transform.GetChild(1).gameObject.SetActive(false); CubeClick46.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick47.SetActive(true); CubeClick47.transform.GetChild(0).gameObject.SetActive(true); CubeClick47.transform.GetChild(1).gameObject.SetActive(false); CubeClick47.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick51.SetActive(true); CubeClick51.transform.GetChild(0).gameObject.SetActive(true); CubeClick51.transform.GetChild(1).gameObject.SetActive(false); CubeClick51.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick52.SetActive(true); CubeClick52.transform.GetChild(0).gameObject.SetActive(true); CubeClick52.transform.GetChild(1).gameObject.SetActive(false); CubeClick52.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick53.SetActive(true); CubeClick53.transform.GetChild(0).gameObject.SetActive(true); CubeClick53.transform.GetChild(1).gameObject.SetActive(false); CubeClick53.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick54.SetActive(true); CubeClick54.transform.GetChild(0).gameObject.SetActive(true); CubeClick54.transform.GetChild(1).gameObject.SetActive(false); CubeClick54.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick55.SetActive(true); CubeClick55.transform.GetChild(0).gameObject.SetActive(true); CubeClick55.transform.GetChild(1).gameObject.SetActive(false); CubeClick55.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick56.SetActive(true); CubeClick56.transform.GetChild(0).gameObject.SetActive(true); CubeClick56.transform.GetChild(1).gameObject.SetActive(false); CubeClick56.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick57.SetActive(true); CubeClick57.transform.GetChild(0).gameObject.SetActive(true); CubeClick57.transform.GetChild(1).gameObject.SetActive(false); CubeClick57.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick61.SetActive(true); CubeClick61.transform.GetChild(0).gameObject.SetActive(true); CubeClick61.transform.GetChild(1).gameObject.SetActive(false); CubeClick61.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick62.SetActive(true); CubeClick62.transform.GetChild(0).gameObject.SetActive(true); CubeClick62.transform.GetChild(1).gameObject.SetActive(false); CubeClick62.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick63.SetActive(true); CubeClick63.transform.GetChild(0).gameObject.SetActive(true); CubeClick63.transform.GetChild(1).gameObject.SetActive(false); CubeClick63.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick64.SetActive(true); CubeClick64.transform.GetChild(0).gameObject.SetActive(true); CubeClick64.transform.GetChild(1).gameObject.SetActive(false); CubeClick64.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick65.SetActive(true); CubeClick65.transform.GetChild(0).gameObject.SetActive(true); CubeClick65.transform.GetChild(1).gameObject.SetActive(false); CubeClick65.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick66.SetActive(true); CubeClick66.transform.GetChild(0).gameObject.SetActive(true); CubeClick66.transform.GetChild(1).gameObject.SetActive(false); CubeClick66.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick67.SetActive(true); CubeClick67.transform.GetChild(0).gameObject.SetActive(true); CubeClick67.transform.GetChild(1).gameObject.SetActive(false); CubeClick67.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick71.SetActive(true); CubeClick71.transform.GetChild(0).gameObject.SetActive(true); CubeClick71.transform.GetChild(1).gameObject.SetActive(false); CubeClick71.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick72.SetActive(true); CubeClick72.transform.GetChild(0).gameObject.SetActive(true); CubeClick72.transform.GetChild(1).gameObject.SetActive(false); CubeClick72.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick73.SetActive(true); CubeClick73.transform.GetChild(0).gameObject.SetActive(true); CubeClick73.transform.GetChild(1).gameObject.SetActive(false); CubeClick73.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick74.SetActive(true); CubeClick74.transform.GetChild(0).gameObject.SetActive(true); CubeClick74.transform.GetChild(1).gameObject.SetActive(false); CubeClick74.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick75.SetActive(true); CubeClick75.transform.GetChild(0).gameObject.SetActive(true); CubeClick75.transform.GetChild(1).gameObject.SetActive(false); CubeClick75.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick76.SetActive(true); CubeClick76.transform.GetChild(0).gameObject.SetActive(true); CubeClick76.transform.GetChild(1).gameObject.SetActive(false); CubeClick76.transform.GetChild(2).gameObject.SetActive(false);
            CubeClick77.SetActive(true); CubeClick77.transform.GetChild(0).gameObject.SetActive(true); CubeClick77.transform.GetChild(1).gameObject.SetActive(false); CubeClick77.transform.GetChild(2).gameObject.SetActive(false);
            // Field generation runs after all 49 cubes and their children have been reset, and
            // GenerateField runs before GenerateFieldPh2.
            GenerateField();
            GenerateFieldPh2();
        }
        // The countdown is recomputed and shown only while the menu is closed. While it is open,
        // currenttime keeps its last value and the else branch moves TimeOnPause instead.
        if (MenuOpened == false)
        {
            // TimeOnPause only decreases while the menu is open, at the countdown's own rate, so
            // subtracting it adds paused time back. For example, with TimeOnStart 180, 25 s since
            // load and 5 s of it paused: 180 − 75 + 15 = 120.
            currenttime = TimeOnStart - Time.timeSinceLevelLoad * 3 - TimeOnPause;
            // Splits currenttime into minutes, seconds and hundredths, each floored and
            // zero-padded to two digits. For currenttime 125.678: 125.678 / 60 = 2.09 gives 02,
            // 125.678 % 60 = 5.678 gives 05, and 12567.8 % 100 = 67.8 gives 67, so the text reads
            // 02:05:67.
            var minutes = Mathf.Floor(currenttime / 60).ToString("00");
            // The remainder by 60 keeps the seconds field in 0..59 for a non-negative value.
            var seconds = Mathf.Floor(currenttime % 60).ToString("00");
            // The third field is hundredths of a second, not milliseconds: currenttime × 100
            // modulo 100 keeps the first two decimal digits, giving 0..99 for a non-negative
            // value.
            var ms = Mathf.Floor((currenttime * 100) % 100).ToString("00");
            // A negative currenttime would format as values such as −01, but the end-of-time block
            // hides this text in the same frame the value first goes negative.
            Text_Timer.text = minutes + ":" + seconds + ":" + ms;
        }
        else TimeOnPause -= Time.deltaTime * 3;
        // End of the run, entered when currenttime is below zero. It hides the timer and the pause
        // button, turns on the blur and cell-shading filters on the main camera, and shows the
        // final cat, the score texts and the final buttons. It also saves the record and sets
        // achievements.
        if (currenttime < 0)
        {
            Text_Timer.gameObject.SetActive(false);
            // The two filters are enabled on the main camera each time this block runs, in the
            // same way as the glitch filter is disabled in the animation.
            Camera.main.GetComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = true;
            Camera.main.GetComponent<CameraFilterPack_Drawing_CellShading2>().enabled = true;
            Button_Pause.gameObject.SetActive(false);
            // Setting MenuOpened stops navigation and timer updates from the next frame on. Input
            // on the final screen is then handled by the FinalScreenTurnedOn tests instead.
            MenuOpened = true;
            Cat_Final.gameObject.SetActive(true);
            Text_FinalScore.gameObject.SetActive(true);
            // The score text and its background copy get the same string, so the two stay
            // identical, for example "You have reached the layer #12" for CurrentLayer 12.
            Text_FinalScore.text = "You have reached the layer #" + CurrentLayer;
            Text_FinalScore_BG.gameObject.SetActive(true);
            Text_FinalScore_BG.text = "You have reached the layer #" + CurrentLayer;
            // PlayerPrefs.GetInt returns 0 when the TimeAttack key has never been written, so on a
            // first run any layer above 0 becomes the record.
            var LayerRecord = PlayerPrefs.GetInt("TimeAttack");
            // Only a strictly higher layer overwrites the stored record; an equal layer leaves it
            // as is.
            if (CurrentLayer > LayerRecord) PlayerPrefs.SetInt("TimeAttack", CurrentLayer);
            // The achievement thresholds are cumulative: layer 10 or more sets ECTA10, 20 or more
            // sets ECTA20, and 30 or more sets ECTA30, so reaching layer 25 sets the first two.
            // Each one is skipped when SteamManager.Initialized is false, and StoreStats follows
            // each SetAchievement call.
            if (CurrentLayer > 9 && SteamManager.Initialized)
            {
                Steamworks.SteamUserStats.SetAchievement("ECTA10");
                Steamworks.SteamUserStats.StoreStats();
            }
            // Second threshold, same guard as the first; a layer that passes it also passed the
            // first.
            if (CurrentLayer > 19 && SteamManager.Initialized)
            {
                Steamworks.SteamUserStats.SetAchievement("ECTA20");
                Steamworks.SteamUserStats.StoreStats();
            }
            // Third threshold; a layer above 29 sets all three achievements in this frame.
            if (CurrentLayer > 29 && SteamManager.Initialized)
            {
                Steamworks.SteamUserStats.SetAchievement("ECTA30");
                Steamworks.SteamUserStats.StoreStats();
            }
            // The end-screen buttons are shown in the same frame FinalScreenTurnedOn is set, so
            // the visible buttons and the routing of A and Cancel switch together.
            Button_FinalHome.gameObject.SetActive(true);
            Button_FinalAgain.gameObject.SetActive(true);
            // From the next frame, A and Cancel go to the final-screen handlers instead of the
            // menu or board.
            FinalScreenTurnedOn = true;
            // The controller button hints are shown only when Unity reports at least one joystick
            // name; with none, the final buttons appear without them.
            if (Input.GetJoystickNames().Length > 0)
            {
                xboxControllerButtonA_Final.gameObject.SetActive(true);
                xboxControllerButtonB_Final.gameObject.SetActive(true);
            }
        }
    }
}
