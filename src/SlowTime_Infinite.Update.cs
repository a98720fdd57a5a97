/*
 * Handles one frame of controller input and of a timed z-axis animation for a field of 49
 * CubeClick objects. While MenuOpened is false, the left stick and D-pad step ControllerSelector
 * around a range of -3 to 3 on x and y, wrapping at the edges. Stick steps jump to the nearest
 * collider found by short Linecast probes, and the A button clicks whichever active cube shares
 * the selector's x and y. While the menu is open, the A, X and Y buttons go to the menu handlers,
 * and Cancel switches between the two states. SkipFrame, incremented once per frame, then drives a
 * positive-z phase, a reset and regeneration of all cubes at 0, a negative-z phase, and the effect
 * teardown at 101.
 */
#pragma warning disable 1591

using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime_Infinite : MonoBehaviour
{
    /// <summary>
    /// Runs once per rendered frame, and the order of the blocks matters. The deadzone resets come
    /// before the moves, and the moves come before the A-button lookup and the edge wrap. SkipFrame
    /// is incremented before any of its range checks, so a value of N stored by other code is seen
    /// here as N+1 on the next frame.
    /// </summary>
    private void Update()
    {
        //ЗАДНИЙ ФОН
        ControllerSelector.transform.GetChild(0).Rotate(new Vector3(10, 0, 0), 30f * (Time.deltaTime));

        // Every step that moves the selector or clicks a cube is skipped while the menu is open.
        // The menu's own button handling comes after this block and reads MenuOpened again.
        if (MenuOpened == false)
        {
            // A reading inside the open interval -0.2 to 0.2 counts as the stick being at rest.
            // Only then is the vertical lock released, so a stick held past the threshold moves
            // the selector once rather than once per frame. The next step needs the stick to come
            // back to rest first.
            if (Input.GetAxis("LeftJoystickY") < 0.2 && Input.GetAxis("LeftJoystickY") > -0.2)
            {
                // Cleared before the move checks below. So if one frame reads rest and the next
                // reads a push, the move happens on that next frame with no extra delay.
                BlockYAxis = false;
            }

            // The same rest test for the horizontal axis, with its own lock. Vertical and
            // horizontal steps are tracked separately, so a diagonal push can step the selector on
            // both axes in the same frame.
            if (Input.GetAxis("LeftJoystickX") < 0.2 && Input.GetAxis("LeftJoystickX") > -0.2)
            {
                // Released only at rest. If the stick swings from past +0.2 to past -0.2 between
                // two frames without a reading inside the deadzone, the lock stays set and the
                // reversed push does not move the selector.
                BlockXAxis = false;
            }

            // The D-pad uses exact values instead of a threshold. Only a reading of exactly 0
            // releases its lock, and the moves below fire only on exactly 1 or -1. A reading
            // strictly between those leaves both the lock and the selector unchanged.
            if (Input.GetAxis("D-Pad_Y") == 0)
            {
                // This lock is separate from BlockYAxis, so the stick's and the D-pad's
                // one-step-per-press rules do not block each other.
                BlockYAxisDPad = false;
            }
            // Horizontal D-pad lock, released under the same exact-zero rule as the vertical one.
            if (Input.GetAxis("D-Pad_X") == 0)
            {
                // Once cleared, the next frame that reads exactly 1 or -1 on D-Pad_X produces a
                // single step.
                BlockXAxisDPad = false;
            }


            // Linecast's overload with an out parameter needs a RaycastHit to write into, which is
            // why these three locals exist. Every branch below decides only on Linecast's bool
            // result, and the hit details are never read.
            RaycastHit hit, rig, rig1;

            // Stick pushed up past the threshold. The selector tries to jump to the nearest
            // collider straight above it within six units, and otherwise moves one unit.
            if (Input.GetAxis("LeftJoystickY") > 0.2)
            {
                // Movement happens only on the first frame of a push. Later frames of the same
                // push still reach the lock assignment below, but they skip this search.
                if (BlockYAxis == false)
                {
                    // The probes reach 1, 2, 3, 4, 5 and 6 units from the current position, and
                    // the first one that hits sets the jump length. Each longer segment contains
                    // every shorter one. So a hit at n after misses below n means the nearest
                    // collider surface lies between n-1 and n units above, and the selector lands
                    // at most one unit past it. All probes share the same start because nothing
                    // moves until one succeeds.
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 1, ControllerSelector.transform.position.z), out hit))
                    {
                        // Draws the successful probe in green for 5 seconds in the editor's Scene
                        // view, and in the Game view only when gizmos are shown there. It has no
                        // effect on the move itself.
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 1, ControllerSelector.transform.position.z), Color.green, 5);
                        // The nearest collider is less than one unit above, so the selector moves
                        // a single unit, the same distance as an empty step. Translate works in
                        // the selector's local space while the probe used world y. The two agree
                        // as long as the selector root stays unrotated.
                        ControllerSelector.transform.Translate(new Vector3(0, 1, 0));
                    }
                    else
                    {
                        // Nothing was hit within one unit. This two-unit probe covers the stretch
                        // from one to two units above.
                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 2, ControllerSelector.transform.position.z), out hit))
                        {
                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 2, ControllerSelector.transform.position.z), Color.green, 5);
                            // A two-unit jump passes over one empty position. For example, from y
                            // = 1 with the nearest collider surface 1.5 units above, probe 1
                            // misses, probe 2 hits, and the selector moves to y = 3.
                            ControllerSelector.transform.Translate(new Vector3(0, 2, 0));
                        }
                        else
                        {
                            // Three-unit probe. Starting at y = -3 with the nearest collider
                            // surface 2.5 units above, probes 1 and 2 miss, this one hits, and the
                            // selector lands on y = 0.
                            if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 3, ControllerSelector.transform.position.z), out hit))
                            {
                                Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 3, ControllerSelector.transform.position.z), Color.green, 5);
                                ControllerSelector.transform.Translate(new Vector3(0, 3, 0));
                            }
                            else
                            {
                                // Four-unit probe. A jump this long from any y above -1 takes the
                                // selector past 3, where the wrap at the end of the input block
                                // brings it back by 7. For example, 0 becomes 4 and then -3.
                                if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 4, ControllerSelector.transform.position.z), out hit))
                                {
                                    Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 4, ControllerSelector.transform.position.z), Color.green, 5);
                                    ControllerSelector.transform.Translate(new Vector3(0, 4, 0));
                                }
                                else
                                {
                                    // Five-unit probe. From y = -2, a hit here moves the selector
                                    // to 3, still inside the range. From y = -1 it moves to 4 and
                                    // is wrapped to -3.
                                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 5, ControllerSelector.transform.position.z), out hit))
                                    {
                                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 5, ControllerSelector.transform.position.z), Color.green, 5);
                                        ControllerSelector.transform.Translate(new Vector3(0, 5, 0));
                                    }
                                    else
                                    {
                                        // Six units is the longest probe. The range spans 7
                                        // positions, so a six-unit jump from y = -3 reaches
                                        // exactly 3, the far edge. From y = 3 it reaches 9, which
                                        // the wrap turns into 2.
                                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 6, ControllerSelector.transform.position.z), out hit))
                                        {
                                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 6, ControllerSelector.transform.position.z), Color.green, 5);
                                            ControllerSelector.transform.Translate(new Vector3(0, 6, 0));
                                        }
                                        else
                                        {
                                            // No collider within six units, yet the selector still
                                            // moves one unit, so every fresh push moves it. From y
                                            // = 3 this gives 4, which the wrap converts to -3.
                                            ControllerSelector.transform.Translate(new Vector3(0, 1, 0));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Set on every frame the stick is past +0.2, whether or not a move happened. The
                // lock therefore holds for the whole push and is cleared only by the rest test at
                // the top.
                BlockYAxis = true;
            }

            // Stick pushed down runs the same nearest-collider search, mirrored toward negative y.
            // It shares BlockYAxis with the upward case, so switching from up to down requires
            // passing through rest.
            if (Input.GetAxis("LeftJoystickY") < -0.2)
            {
                // Only the first frame of the downward push moves the selector.
                if (BlockYAxis == false)
                {
                    // Probes reach 1 through 6 units below the current position, and the first hit
                    // fixes the jump length, as in the upward search.
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 1, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 1, ControllerSelector.transform.position.z), Color.green, 5);
                        // A collider lies within one unit below, so this is a single-unit step,
                        // the same length as the empty case.
                        ControllerSelector.transform.Translate(new Vector3(0, -1, 0));
                    }
                    else
                    {
                        // Two-unit probe below. From y = 2 with the nearest collider surface 1.5
                        // units down, probe 1 misses, this one hits, and the selector ends at y =
                        // 0.
                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 2, ControllerSelector.transform.position.z), out hit))
                        {
                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 2, ControllerSelector.transform.position.z), Color.green, 5);
                            ControllerSelector.transform.Translate(new Vector3(0, -2, 0));
                        }
                        else
                        {
                            // Three-unit probe below. From y = 3 with a collider surface 2.5 units
                            // down, the selector stops at y = 0.
                            if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 3, ControllerSelector.transform.position.z), out hit))
                            {
                                Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 3, ControllerSelector.transform.position.z), Color.green, 5);
                                ControllerSelector.transform.Translate(new Vector3(0, -3, 0));
                            }
                            else
                            {
                                // Four-unit probe below. From y = 0, a hit here moves the selector
                                // to -4, which the wrap turns into 3.
                                if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 4, ControllerSelector.transform.position.z), out hit))
                                {
                                    Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 4, ControllerSelector.transform.position.z), Color.green, 5);
                                    ControllerSelector.transform.Translate(new Vector3(0, -4, 0));
                                }
                                else
                                {
                                    // Five-unit probe below. From y = 2, a hit here lands on -3,
                                    // the last position inside the range.
                                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 5, ControllerSelector.transform.position.z), out hit))
                                    {
                                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 5, ControllerSelector.transform.position.z), Color.green, 5);
                                        ControllerSelector.transform.Translate(new Vector3(0, -5, 0));
                                    }
                                    else
                                    {
                                        // Six-unit probe downward. From y = -3, a hit here would
                                        // send the selector to -9, which the wrap then turns into
                                        // -2.
                                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 6, ControllerSelector.transform.position.z), out hit))
                                        {
                                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 6, ControllerSelector.transform.position.z), Color.green, 5);
                                            ControllerSelector.transform.Translate(new Vector3(0, -6, 0));
                                        }
                                        else
                                        {
                                            // Nothing was found within six units below, so the
                                            // selector takes a one-unit step. From y = -3 that
                                            // gives -4, and the wrap then adds 7 to reach 3.
                                            ControllerSelector.transform.Translate(new Vector3(0, -1, 0));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Locks vertical stick movement for the rest of this push, the same as after an
                // upward push.
                BlockYAxis = true;
            }

            // Pushing the stick right past +0.2 moves the selector toward negative world x, and
            // pushing it left moves it toward positive x. The D-pad's horizontal directions below
            // use the opposite mapping: +1 moves toward positive x.
            if (Input.GetAxis("LeftJoystickX") > 0.2)
            {
                // Horizontal stick moves use BlockXAxis, which is independent of the vertical
                // lock.
                if (BlockXAxis == false)
                {
                    // Probes reach 1 to 6 units toward negative x and stop at the first hit. rig1
                    // only receives the out value.
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig1))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        // A collider lies within one unit toward -x, so the selector takes a
                        // single step.
                        ControllerSelector.transform.Translate(new Vector3(-1, 0, 0));
                    }
                    else
                    {
                        // Two-unit probe toward -x. From x = 1 with a collider surface 1.5 units
                        // away, the selector moves to x = -1.
                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig1))
                        {
                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                            ControllerSelector.transform.Translate(new Vector3(-2, 0, 0));
                        }
                        else
                        {
                            // Three-unit probe toward -x. From x = 3 with the nearest collider
                            // surface 2.5 units away, the selector stops at x = 0.
                            if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig1))
                            {
                                Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                ControllerSelector.transform.Translate(new Vector3(-3, 0, 0));
                            }
                            else
                            {
                                // Four-unit probe toward -x. From x = 0, a hit here gives -4,
                                // which is wrapped to 3.
                                if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig1))
                                {
                                    Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                    ControllerSelector.transform.Translate(new Vector3(-4, 0, 0));
                                }
                                else
                                {
                                    // Five-unit probe toward -x. From x = 2, it lands exactly on
                                    // -3, which is still in range.
                                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig1))
                                    {
                                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                        ControllerSelector.transform.Translate(new Vector3(-5, 0, 0));
                                    }
                                    else
                                    {
                                        // Longest probe toward -x. From x = 3, a hit here lands on
                                        // -3 at the opposite edge, and no wrap is needed.
                                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig1))
                                        {
                                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                            ControllerSelector.transform.Translate(new Vector3(-6, 0, 0));
                                        }
                                        else
                                        {
                                            // Nothing lies within six units toward -x, so the
                                            // selector takes one step. At x = -3 this gives -4,
                                            // which the wrap turns into 3.
                                            ControllerSelector.transform.Translate(new Vector3(-1, 0, 0));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Keeps horizontal stick movement locked until the stick returns to rest.
                BlockXAxis = true;
            }
            
            // Stick pushed left past -0.2 runs the same search toward positive world x. It shares
            // BlockXAxis with the rightward case.
            if (Input.GetAxis("LeftJoystickX") < -0.2)
            {
                // One move per push, as in the other three stick directions.
                if (BlockXAxis == false)
                {
                    // Probes reach 1 to 6 units toward positive x. rig only receives the out
                    // value.
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 1, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        // A collider lies within one unit toward +x, so the selector takes one
                        // step.
                        ControllerSelector.transform.Translate(new Vector3(1, 0, 0));
                    }
                    else
                    {
                        // Two-unit probe toward +x. From x = -1 with a surface 1.5 units away, the
                        // selector moves to x = 1.
                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig))
                        {
                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 2, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                            ControllerSelector.transform.Translate(new Vector3(2, 0, 0));
                        }
                        else
                        {
                            // Three-unit probe toward +x. From x = -3 with a surface 2.5 units
                            // away, the result is x = 0.
                            if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig))
                            {
                                Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 3, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                ControllerSelector.transform.Translate(new Vector3(3, 0, 0));
                            }
                            else
                            {
                                // Four-unit probe toward +x. From x = 1, a hit here gives 5, which
                                // the wrap turns into -2.
                                if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig))
                                {
                                    Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 4, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                    ControllerSelector.transform.Translate(new Vector3(4, 0, 0));
                                }
                                else
                                {
                                    // Five-unit probe toward +x. From x = -2, it reaches exactly
                                    // 3.
                                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig))
                                    {
                                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 5, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                        ControllerSelector.transform.Translate(new Vector3(5, 0, 0));
                                    }
                                    else
                                    {
                                        // Six-unit probe toward +x. From x = -3, a hit lands on 3.
                                        // From x = 0, it lands on 6, which the wrap turns into -1.
                                        if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out rig))
                                        {
                                            Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 6, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                                            ControllerSelector.transform.Translate(new Vector3(6, 0, 0));
                                        }
                                        else
                                        {
                                            // No collider lies within six units toward +x, so the
                                            // selector takes one step. At x = 3 this gives 4, and
                                            // the wrap brings it to -3.
                                            ControllerSelector.transform.Translate(new Vector3(1, 0, 0));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The lock is held for as long as the stick stays left of rest.
                BlockXAxis = true;
            }

            // D-pad up moves exactly one unit with no collider probe. Unlike the stick, it can
            // therefore stop on positions that have no collider, one at a time.
            if (Input.GetAxis("D-Pad_Y") == 1)
            {
                // Only the first frame of a D-pad press moves the selector.
                if (BlockYAxisDPad == false)
                {
                    // One unit up in local space. From y = 3 this gives 4, and the wrap below
                    // sends it to -3.
                    ControllerSelector.transform.Translate(new Vector3(0, 1, 0));
                }
                // Set for the whole press. It is released only when D-Pad_Y reads exactly 0.
                BlockYAxisDPad = true;
            }

            // D-pad down moves one unit and shares the vertical D-pad lock with the up case.
            if (Input.GetAxis("D-Pad_Y") == -1)
            {
                if (BlockYAxisDPad == false)
                {
                    // From y = -3 this gives -4, which the wrap turns into 3.
                    ControllerSelector.transform.Translate(new Vector3(0, -1, 0));
                }
                BlockYAxisDPad = true;
            }

            // D-pad right moves one unit toward positive x, the opposite direction of a rightward
            // stick push.
            if (Input.GetAxis("D-Pad_X") == 1)
            {
                if (BlockXAxisDPad == false)
                {
                    // From x = 3 this gives 4, and the wrap subtracts 7 to reach -3.
                    ControllerSelector.transform.Translate(new Vector3(1, 0, 0));
                }
                BlockXAxisDPad = true;
            }

            // D-pad left moves one unit toward negative x.
            if (Input.GetAxis("D-Pad_X") == -1)
            {
                if (BlockXAxisDPad == false)
                {
                    ControllerSelector.transform.Translate(new Vector3(-1, 0, 0));
                }
                // The horizontal D-pad lock stays on until the pad reads exactly 0.
                BlockXAxisDPad = true;
            }



            // GetButtonDown is true only on the frame the button goes down, so holding A clicks
            // once. The selector's x and y are compared with each cube in a fixed order: 11 to 17,
            // 21 to 27, and so on up to 77. z is ignored, so the cubes' z animation below does not
            // affect the match.
            if (Input.GetButtonDown("Joystick_A"))
            {
                // Exact float equality, so a match needs the selector and the cube to share x and
                // y exactly. Whole-unit steps keep the selector on whole-number coordinates,
                // provided it starts on them and its root stays unrotated. A cube must therefore
                // sit on whole-number x and y to be reachable.
                if (ControllerSelector.transform.position.x == CubeClick11.transform.position.x && ControllerSelector.transform.position.y == CubeClick11.transform.position.y)
                {
                    // A matching but inactive cube is not clicked. The chain also stops at the
                    // first match, so no later cube at the same x and y is tried either.
                    if (CubeClick11.activeSelf == true)
                    {
                        // GetComponent returns null when the cube has no CubeClick_Infinite
                        // component, and this call would then throw. Every one of the 49 cubes
                        // therefore needs that component.
                        CubeClick11.GetComponent<CubeClick_Infinite>().MouseClickCode();
                    }
                }
                else
                {
                    // Each else level tries the next cube only when the previous one's coordinates
                    // did not match, so at most one MouseClickCode runs per press.
                    if (ControllerSelector.transform.position.x == CubeClick12.transform.position.x && ControllerSelector.transform.position.y == CubeClick12.transform.position.y)
                    {
                        if (CubeClick12.activeSelf == true)
                        {
                            CubeClick12.GetComponent<CubeClick_Infinite>().MouseClickCode();
                        }
                    }
                    else
                    {
                        if (ControllerSelector.transform.position.x == CubeClick13.transform.position.x && ControllerSelector.transform.position.y == CubeClick13.transform.position.y)
                        {
                            if (CubeClick13.activeSelf == true)
                            {
                                CubeClick13.GetComponent<CubeClick_Infinite>().MouseClickCode();
                            }
                        }
                        else
                        {
                            if (ControllerSelector.transform.position.x == CubeClick14.transform.position.x && ControllerSelector.transform.position.y == CubeClick14.transform.position.y)
                            {
                                if (CubeClick14.activeSelf == true)
                                {
                                    CubeClick14.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                }
                            }
                            else
                            {
                                if (ControllerSelector.transform.position.x == CubeClick15.transform.position.x && ControllerSelector.transform.position.y == CubeClick15.transform.position.y)
                                {
                                    if (CubeClick15.activeSelf == true)
                                    {
                                        CubeClick15.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                    }
                                }
                                else
                                {
                                    if (ControllerSelector.transform.position.x == CubeClick16.transform.position.x && ControllerSelector.transform.position.y == CubeClick16.transform.position.y)
                                    {
                                        if (CubeClick16.activeSelf == true)
                                        {
                                            CubeClick16.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                        }
                                    }
                                    else
                                    {
                                        if (ControllerSelector.transform.position.x == CubeClick17.transform.position.x && ControllerSelector.transform.position.y == CubeClick17.transform.position.y)
                                        {
                                            if (CubeClick17.activeSelf == true)
                                            {
                                                CubeClick17.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                            }
                                        }
                                        else
                                        {
                                            // The group 21 to 27 is checked only after every cube
                                            // from 11 to 17 has failed to match.
                                            if (ControllerSelector.transform.position.x == CubeClick21.transform.position.x && ControllerSelector.transform.position.y == CubeClick21.transform.position.y)
                                            {
                                                if (CubeClick21.activeSelf == true)
                                                {
                                                    CubeClick21.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                }
                                            }
                                            else
                                            {
                                                if (ControllerSelector.transform.position.x == CubeClick22.transform.position.x && ControllerSelector.transform.position.y == CubeClick22.transform.position.y)
                                                {
                                                    if (CubeClick22.activeSelf == true)
                                                    {
                                                        CubeClick22.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                    }
                                                }
                                                else
                                                {
                                                    if (ControllerSelector.transform.position.x == CubeClick23.transform.position.x && ControllerSelector.transform.position.y == CubeClick23.transform.position.y)
                                                    {
                                                        if (CubeClick23.activeSelf == true)
                                                        {
                                                            CubeClick23.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (ControllerSelector.transform.position.x == CubeClick24.transform.position.x && ControllerSelector.transform.position.y == CubeClick24.transform.position.y)
                                                        {
                                                            if (CubeClick24.activeSelf == true)
                                                            {
                                                                CubeClick24.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (ControllerSelector.transform.position.x == CubeClick25.transform.position.x && ControllerSelector.transform.position.y == CubeClick25.transform.position.y)
                                                            {
                                                                if (CubeClick25.activeSelf == true)
                                                                {
                                                                    CubeClick25.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (ControllerSelector.transform.position.x == CubeClick26.transform.position.x && ControllerSelector.transform.position.y == CubeClick26.transform.position.y)
                                                                {
                                                                    if (CubeClick26.activeSelf == true)
                                                                    {
                                                                        CubeClick26.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (ControllerSelector.transform.position.x == CubeClick27.transform.position.x && ControllerSelector.transform.position.y == CubeClick27.transform.position.y)
                                                                    {
                                                                        if (CubeClick27.activeSelf == true)
                                                                        {
                                                                            CubeClick27.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // Group 31 to 37. A press over a position that holds
                                                                        // no cube runs all 49 comparisons and clicks
                                                                        // nothing.
                                                                        if (ControllerSelector.transform.position.x == CubeClick31.transform.position.x && ControllerSelector.transform.position.y == CubeClick31.transform.position.y)
                                                                        {
                                                                            if (CubeClick31.activeSelf == true)
                                                                            {
                                                                                CubeClick31.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (ControllerSelector.transform.position.x == CubeClick32.transform.position.x && ControllerSelector.transform.position.y == CubeClick32.transform.position.y)
                                                                            {
                                                                                if (CubeClick32.activeSelf == true)
                                                                                {
                                                                                    CubeClick32.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (ControllerSelector.transform.position.x == CubeClick33.transform.position.x && ControllerSelector.transform.position.y == CubeClick33.transform.position.y)
                                                                                {
                                                                                    if (CubeClick33.activeSelf == true)
                                                                                    {
                                                                                        CubeClick33.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (ControllerSelector.transform.position.x == CubeClick34.transform.position.x && ControllerSelector.transform.position.y == CubeClick34.transform.position.y)
                                                                                    {
                                                                                        if (CubeClick34.activeSelf == true)
                                                                                        {
                                                                                            CubeClick34.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (ControllerSelector.transform.position.x == CubeClick35.transform.position.x && ControllerSelector.transform.position.y == CubeClick35.transform.position.y)
                                                                                        {
                                                                                            if (CubeClick35.activeSelf == true)
                                                                                            {
                                                                                                CubeClick35.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (ControllerSelector.transform.position.x == CubeClick36.transform.position.x && ControllerSelector.transform.position.y == CubeClick36.transform.position.y)
                                                                                            {
                                                                                                if (CubeClick36.activeSelf == true)
                                                                                                {
                                                                                                    CubeClick36.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (ControllerSelector.transform.position.x == CubeClick37.transform.position.x && ControllerSelector.transform.position.y == CubeClick37.transform.position.y)
                                                                                                {
                                                                                                    if (CubeClick37.activeSelf == true)
                                                                                                    {
                                                                                                        CubeClick37.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Group 41 to 47. The order of the chain matters
                                                                                                    // only when two cubes share the same x and y.
                                                                                                    // Otherwise only the cube under the selector can
                                                                                                    // match.
                                                                                                    if (ControllerSelector.transform.position.x == CubeClick41.transform.position.x && ControllerSelector.transform.position.y == CubeClick41.transform.position.y)
                                                                                                    {
                                                                                                        if (CubeClick41.activeSelf == true)
                                                                                                        {
                                                                                                            CubeClick41.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (ControllerSelector.transform.position.x == CubeClick42.transform.position.x && ControllerSelector.transform.position.y == CubeClick42.transform.position.y)
                                                                                                        {
                                                                                                            if (CubeClick42.activeSelf == true)
                                                                                                            {
                                                                                                                CubeClick42.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (ControllerSelector.transform.position.x == CubeClick43.transform.position.x && ControllerSelector.transform.position.y == CubeClick43.transform.position.y)
                                                                                                            {
                                                                                                                if (CubeClick43.activeSelf == true)
                                                                                                                {
                                                                                                                    CubeClick43.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (ControllerSelector.transform.position.x == CubeClick44.transform.position.x && ControllerSelector.transform.position.y == CubeClick44.transform.position.y)
                                                                                                                {
                                                                                                                    if (CubeClick44.activeSelf == true)
                                                                                                                    {
                                                                                                                        CubeClick44.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (ControllerSelector.transform.position.x == CubeClick45.transform.position.x && ControllerSelector.transform.position.y == CubeClick45.transform.position.y)
                                                                                                                    {
                                                                                                                        if (CubeClick45.activeSelf == true)
                                                                                                                        {
                                                                                                                            CubeClick45.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (ControllerSelector.transform.position.x == CubeClick46.transform.position.x && ControllerSelector.transform.position.y == CubeClick46.transform.position.y)
                                                                                                                        {
                                                                                                                            if (CubeClick46.activeSelf == true)
                                                                                                                            {
                                                                                                                                CubeClick46.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (ControllerSelector.transform.position.x == CubeClick47.transform.position.x && ControllerSelector.transform.position.y == CubeClick47.transform.position.y)
                                                                                                                            {
                                                                                                                                if (CubeClick47.activeSelf == true)
                                                                                                                                {
                                                                                                                                    CubeClick47.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // Group 51 to 57. The wrap runs after this lookup.
                                                                                                                                // So if a move in this same frame pushed the
                                                                                                                                // selector past an edge, the lookup compares the
                                                                                                                                // unwrapped position.
                                                                                                                                if (ControllerSelector.transform.position.x == CubeClick51.transform.position.x && ControllerSelector.transform.position.y == CubeClick51.transform.position.y)
                                                                                                                                {
                                                                                                                                    if (CubeClick51.activeSelf == true)
                                                                                                                                    {
                                                                                                                                        CubeClick51.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if (ControllerSelector.transform.position.x == CubeClick52.transform.position.x && ControllerSelector.transform.position.y == CubeClick52.transform.position.y)
                                                                                                                                    {
                                                                                                                                        if (CubeClick52.activeSelf == true)
                                                                                                                                        {
                                                                                                                                            CubeClick52.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if (ControllerSelector.transform.position.x == CubeClick53.transform.position.x && ControllerSelector.transform.position.y == CubeClick53.transform.position.y)
                                                                                                                                        {
                                                                                                                                            if (CubeClick53.activeSelf == true)
                                                                                                                                            {
                                                                                                                                                CubeClick53.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if (ControllerSelector.transform.position.x == CubeClick54.transform.position.x && ControllerSelector.transform.position.y == CubeClick54.transform.position.y)
                                                                                                                                            {
                                                                                                                                                if (CubeClick54.activeSelf == true)
                                                                                                                                                {
                                                                                                                                                    CubeClick54.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if (ControllerSelector.transform.position.x == CubeClick55.transform.position.x && ControllerSelector.transform.position.y == CubeClick55.transform.position.y)
                                                                                                                                                {
                                                                                                                                                    if (CubeClick55.activeSelf == true)
                                                                                                                                                    {
                                                                                                                                                        CubeClick55.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if (ControllerSelector.transform.position.x == CubeClick56.transform.position.x && ControllerSelector.transform.position.y == CubeClick56.transform.position.y)
                                                                                                                                                    {
                                                                                                                                                        if (CubeClick56.activeSelf == true)
                                                                                                                                                        {
                                                                                                                                                            CubeClick56.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        if (ControllerSelector.transform.position.x == CubeClick57.transform.position.x && ControllerSelector.transform.position.y == CubeClick57.transform.position.y)
                                                                                                                                                        {
                                                                                                                                                            if (CubeClick57.activeSelf == true)
                                                                                                                                                            {
                                                                                                                                                                CubeClick57.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Group 61 to 67. The position used here already
                                                                                                                                                            // includes this frame's stick and D-pad steps, since
                                                                                                                                                            // they run above.
                                                                                                                                                            if (ControllerSelector.transform.position.x == CubeClick61.transform.position.x && ControllerSelector.transform.position.y == CubeClick61.transform.position.y)
                                                                                                                                                            {
                                                                                                                                                                if (CubeClick61.activeSelf == true)
                                                                                                                                                                {
                                                                                                                                                                    CubeClick61.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                if (ControllerSelector.transform.position.x == CubeClick62.transform.position.x && ControllerSelector.transform.position.y == CubeClick62.transform.position.y)
                                                                                                                                                                {
                                                                                                                                                                    if (CubeClick62.activeSelf == true)
                                                                                                                                                                    {
                                                                                                                                                                        CubeClick62.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    if (ControllerSelector.transform.position.x == CubeClick63.transform.position.x && ControllerSelector.transform.position.y == CubeClick63.transform.position.y)
                                                                                                                                                                    {
                                                                                                                                                                        if (CubeClick63.activeSelf == true)
                                                                                                                                                                        {
                                                                                                                                                                            CubeClick63.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        if (ControllerSelector.transform.position.x == CubeClick64.transform.position.x && ControllerSelector.transform.position.y == CubeClick64.transform.position.y)
                                                                                                                                                                        {
                                                                                                                                                                            if (CubeClick64.activeSelf == true)
                                                                                                                                                                            {
                                                                                                                                                                                CubeClick64.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            if (ControllerSelector.transform.position.x == CubeClick65.transform.position.x && ControllerSelector.transform.position.y == CubeClick65.transform.position.y)
                                                                                                                                                                            {
                                                                                                                                                                                if (CubeClick65.activeSelf == true)
                                                                                                                                                                                {
                                                                                                                                                                                    CubeClick65.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                if (ControllerSelector.transform.position.x == CubeClick66.transform.position.x && ControllerSelector.transform.position.y == CubeClick66.transform.position.y)
                                                                                                                                                                                {
                                                                                                                                                                                    if (CubeClick66.activeSelf == true)
                                                                                                                                                                                    {
                                                                                                                                                                                        CubeClick66.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    if (ControllerSelector.transform.position.x == CubeClick67.transform.position.x && ControllerSelector.transform.position.y == CubeClick67.transform.position.y)
                                                                                                                                                                                    {
                                                                                                                                                                                        if (CubeClick67.activeSelf == true)
                                                                                                                                                                                        {
                                                                                                                                                                                            CubeClick67.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        // Group 71 to 77, the last seven cubes in the chain.
                                                                                                                                                                                        if (ControllerSelector.transform.position.x == CubeClick71.transform.position.x && ControllerSelector.transform.position.y == CubeClick71.transform.position.y)
                                                                                                                                                                                        {
                                                                                                                                                                                            if (CubeClick71.activeSelf == true)
                                                                                                                                                                                            {
                                                                                                                                                                                                CubeClick71.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            if (ControllerSelector.transform.position.x == CubeClick72.transform.position.x && ControllerSelector.transform.position.y == CubeClick72.transform.position.y)
                                                                                                                                                                                            {
                                                                                                                                                                                                if (CubeClick72.activeSelf == true)
                                                                                                                                                                                                {
                                                                                                                                                                                                    CubeClick72.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                if (ControllerSelector.transform.position.x == CubeClick73.transform.position.x && ControllerSelector.transform.position.y == CubeClick73.transform.position.y)
                                                                                                                                                                                                {
                                                                                                                                                                                                    if (CubeClick73.activeSelf == true)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        CubeClick73.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    if (ControllerSelector.transform.position.x == CubeClick74.transform.position.x && ControllerSelector.transform.position.y == CubeClick74.transform.position.y)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        if (CubeClick74.activeSelf == true)
                                                                                                                                                                                                        {
                                                                                                                                                                                                            CubeClick74.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                    {
                                                                                                                                                                                                        if (ControllerSelector.transform.position.x == CubeClick75.transform.position.x && ControllerSelector.transform.position.y == CubeClick75.transform.position.y)
                                                                                                                                                                                                        {
                                                                                                                                                                                                            if (CubeClick75.activeSelf == true)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                CubeClick75.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else
                                                                                                                                                                                                        {
                                                                                                                                                                                                            if (ControllerSelector.transform.position.x == CubeClick76.transform.position.x && ControllerSelector.transform.position.y == CubeClick76.transform.position.y)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                if (CubeClick76.activeSelf == true)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    CubeClick76.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else
                                                                                                                                                                                                            {
                                                                                                                                                                                                                // CubeClick77 is the final candidate. If it does not
                                                                                                                                                                                                                // match either, the press has no effect.
                                                                                                                                                                                                                if (ControllerSelector.transform.position.x == CubeClick77.transform.position.x && ControllerSelector.transform.position.y == CubeClick77.transform.position.y)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    if (CubeClick77.activeSelf == true)
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        CubeClick77.GetComponent<CubeClick_Infinite>().MouseClickCode();
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Wraps the selector back into the -3 to 3 range by moving 7 units, the width of that
            // range. It runs every frame, but only one of the four corrections fires per frame. A
            // position outside on both axes, such as (4, 4), becomes (-3, 4) this frame and (-3,
            // -3) on the next. Exactly 3 or -3 counts as inside and stays put.
            if (ControllerSelector.transform.position.x > 3)
            {
                // x above 3 is moved 7 units toward negative x: 4 becomes -3, and a six-unit jump
                // to 9 becomes 2.
                ControllerSelector.transform.Translate(new Vector3(-7, 0, 0));
            }
            else
            {
                // Checked only when x is not above 3, so x is corrected from one side at a time.
                if (ControllerSelector.transform.position.x < -3)
                {
                    // x below -3 is moved 7 units toward positive x: -4 becomes 3, and -9 becomes
                    // -2.
                    ControllerSelector.transform.Translate(new Vector3(7, 0, 0));
                }
                else
                {
                    // Reached only when x is already within range. That is why a y correction can
                    // lag one frame behind an x correction.
                    if (ControllerSelector.transform.position.y > 3)
                    {
                        // y above 3: 4 becomes -3, and 9 becomes 2.
                        ControllerSelector.transform.Translate(new Vector3(0, -7, 0));
                    }
                    else
                    {
                        // The last check in the chain, so it runs only when x is in range and y is
                        // not above 3.
                        if (ControllerSelector.transform.position.y < -3)
                        {
                            // y below -3: -4 becomes 3, and -9 becomes -2.
                            ControllerSelector.transform.Translate(new Vector3(0, 7, 0));
                        }
                    }
                }
            }
        }

        // MenuOpened is read again here, so if anything earlier in this frame changed it, these
        // handlers see the new value. One A press is therefore handled as a cube click above or as
        // Button_Music_Click here, depending on the value at each read.
        if (MenuOpened == true && Input.GetButtonDown("Joystick_A"))
        {
            Button_Music_Click();
        }
        // The X button reaches Button_Colors_Click only while the menu is open. It has no role
        // while the menu is closed.
        if (MenuOpened == true && Input.GetButtonDown("Joystick_X"))
        {
            Button_Colors_Click();
        }
        // The Y button reaches ButtonHomeClick only while the menu is open.
        if (MenuOpened == true && Input.GetButtonDown("Joystick_Y"))
        {
            ButtonHomeClick();
        }

        // Cancel toggles between the two states. It is checked after the A, X and Y menu handlers,
        // so a Cancel press that opens the menu this frame cannot also trigger one of those
        // handlers in the same frame.
        if (Input.GetButtonDown("Cancel"))
        {
            // The menu state at this moment picks which of the two handlers runs. Nothing runs on
            // frames without a fresh Cancel press.
            if (MenuOpened == false)
            {
                ButtonMenuClick();
            }
            else
            {
                ButtonPlayClick();
            }
        }

        // Анимация затемнения
        SkipFrame++;
        // SkipFrame is incremented once per frame just above, before any of its range checks.
        // Values 1 through 100 move every cube toward negative z by 0.01 times its own Diff each
        // frame, so after 100 frames each cube has moved its full Diff. For example, a Diff of 2
        // gives 0.02 per frame and 2 units in total. The step is per frame, not per second: about
        // 1.7 seconds at 60 fps.
        if (SkipFrame > 0 & SkipFrame < 101)
        {
            // The whole position vector is rebuilt because transform.position returns a copy, so
            // its z cannot be assigned directly. Only z changes, which keeps x and y, the values
            // the A-button lookup compares, fixed during the animation.
            CubeClick11.transform.position = new Vector3(CubeClick11.transform.position.x, CubeClick11.transform.position.y, CubeClick11.transform.position.z - 0.01f * CubeClick11Diff);
            CubeClick12.transform.position = new Vector3(CubeClick12.transform.position.x, CubeClick12.transform.position.y, CubeClick12.transform.position.z - 0.01f * CubeClick12Diff);
            CubeClick13.transform.position = new Vector3(CubeClick13.transform.position.x, CubeClick13.transform.position.y, CubeClick13.transform.position.z - 0.01f * CubeClick13Diff);
            CubeClick14.transform.position = new Vector3(CubeClick14.transform.position.x, CubeClick14.transform.position.y, CubeClick14.transform.position.z - 0.01f * CubeClick14Diff);
            CubeClick15.transform.position = new Vector3(CubeClick15.transform.position.x, CubeClick15.transform.position.y, CubeClick15.transform.position.z - 0.01f * CubeClick15Diff);
            CubeClick16.transform.position = new Vector3(CubeClick16.transform.position.x, CubeClick16.transform.position.y, CubeClick16.transform.position.z - 0.01f * CubeClick16Diff);
            // Each cube reads its own Diff field every frame. Cubes with different Diff values
            // therefore travel different distances over the same 100 frames.
            CubeClick17.transform.position = new Vector3(CubeClick17.transform.position.x, CubeClick17.transform.position.y, CubeClick17.transform.position.z - 0.01f * CubeClick17Diff);


            // The second group of seven cubes takes the same per-frame z step.
            CubeClick21.transform.position = new Vector3(CubeClick21.transform.position.x, CubeClick21.transform.position.y, CubeClick21.transform.position.z - 0.01f * CubeClick21Diff);
            CubeClick22.transform.position = new Vector3(CubeClick22.transform.position.x, CubeClick22.transform.position.y, CubeClick22.transform.position.z - 0.01f * CubeClick22Diff);
            CubeClick23.transform.position = new Vector3(CubeClick23.transform.position.x, CubeClick23.transform.position.y, CubeClick23.transform.position.z - 0.01f * CubeClick23Diff);
            CubeClick24.transform.position = new Vector3(CubeClick24.transform.position.x, CubeClick24.transform.position.y, CubeClick24.transform.position.z - 0.01f * CubeClick24Diff);
            CubeClick25.transform.position = new Vector3(CubeClick25.transform.position.x, CubeClick25.transform.position.y, CubeClick25.transform.position.z - 0.01f * CubeClick25Diff);
            CubeClick26.transform.position = new Vector3(CubeClick26.transform.position.x, CubeClick26.transform.position.y, CubeClick26.transform.position.z - 0.01f * CubeClick26Diff);
            CubeClick27.transform.position = new Vector3(CubeClick27.transform.position.x, CubeClick27.transform.position.y, CubeClick27.transform.position.z - 0.01f * CubeClick27Diff);


            // A Diff of 0 leaves that cube's z unchanged through both z phases.
            CubeClick31.transform.position = new Vector3(CubeClick31.transform.position.x, CubeClick31.transform.position.y, CubeClick31.transform.position.z - 0.01f * CubeClick31Diff);
            CubeClick32.transform.position = new Vector3(CubeClick32.transform.position.x, CubeClick32.transform.position.y, CubeClick32.transform.position.z - 0.01f * CubeClick32Diff);
            CubeClick33.transform.position = new Vector3(CubeClick33.transform.position.x, CubeClick33.transform.position.y, CubeClick33.transform.position.z - 0.01f * CubeClick33Diff);
            CubeClick34.transform.position = new Vector3(CubeClick34.transform.position.x, CubeClick34.transform.position.y, CubeClick34.transform.position.z - 0.01f * CubeClick34Diff);
            CubeClick35.transform.position = new Vector3(CubeClick35.transform.position.x, CubeClick35.transform.position.y, CubeClick35.transform.position.z - 0.01f * CubeClick35Diff);
            CubeClick36.transform.position = new Vector3(CubeClick36.transform.position.x, CubeClick36.transform.position.y, CubeClick36.transform.position.z - 0.01f * CubeClick36Diff);
            CubeClick37.transform.position = new Vector3(CubeClick37.transform.position.x, CubeClick37.transform.position.y, CubeClick37.transform.position.z - 0.01f * CubeClick37Diff);


            // A negative Diff reverses that cube's direction, because Diff only scales the fixed
            // 0.01 step.
            CubeClick41.transform.position = new Vector3(CubeClick41.transform.position.x, CubeClick41.transform.position.y, CubeClick41.transform.position.z - 0.01f * CubeClick41Diff);
            CubeClick42.transform.position = new Vector3(CubeClick42.transform.position.x, CubeClick42.transform.position.y, CubeClick42.transform.position.z - 0.01f * CubeClick42Diff);
            CubeClick43.transform.position = new Vector3(CubeClick43.transform.position.x, CubeClick43.transform.position.y, CubeClick43.transform.position.z - 0.01f * CubeClick43Diff);
            CubeClick44.transform.position = new Vector3(CubeClick44.transform.position.x, CubeClick44.transform.position.y, CubeClick44.transform.position.z - 0.01f * CubeClick44Diff);
            CubeClick45.transform.position = new Vector3(CubeClick45.transform.position.x, CubeClick45.transform.position.y, CubeClick45.transform.position.z - 0.01f * CubeClick45Diff);
            CubeClick46.transform.position = new Vector3(CubeClick46.transform.position.x, CubeClick46.transform.position.y, CubeClick46.transform.position.z - 0.01f * CubeClick46Diff);
            CubeClick47.transform.position = new Vector3(CubeClick47.transform.position.x, CubeClick47.transform.position.y, CubeClick47.transform.position.z - 0.01f * CubeClick47Diff);


            // One hundred float additions of 0.01 times Diff need not sum to exactly Diff, so z
            // can keep a tiny residue after a phase.
            CubeClick51.transform.position = new Vector3(CubeClick51.transform.position.x, CubeClick51.transform.position.y, CubeClick51.transform.position.z - 0.01f * CubeClick51Diff);
            CubeClick52.transform.position = new Vector3(CubeClick52.transform.position.x, CubeClick52.transform.position.y, CubeClick52.transform.position.z - 0.01f * CubeClick52Diff);
            CubeClick53.transform.position = new Vector3(CubeClick53.transform.position.x, CubeClick53.transform.position.y, CubeClick53.transform.position.z - 0.01f * CubeClick53Diff);
            CubeClick54.transform.position = new Vector3(CubeClick54.transform.position.x, CubeClick54.transform.position.y, CubeClick54.transform.position.z - 0.01f * CubeClick54Diff);
            CubeClick55.transform.position = new Vector3(CubeClick55.transform.position.x, CubeClick55.transform.position.y, CubeClick55.transform.position.z - 0.01f * CubeClick55Diff);
            CubeClick56.transform.position = new Vector3(CubeClick56.transform.position.x, CubeClick56.transform.position.y, CubeClick56.transform.position.z - 0.01f * CubeClick56Diff);
            CubeClick57.transform.position = new Vector3(CubeClick57.transform.position.x, CubeClick57.transform.position.y, CubeClick57.transform.position.z - 0.01f * CubeClick57Diff);


            // Diff is read on every frame. If a cube's Diff changes between the two phases of a
            // cycle, the cube ends displaced by the difference.
            CubeClick61.transform.position = new Vector3(CubeClick61.transform.position.x, CubeClick61.transform.position.y, CubeClick61.transform.position.z - 0.01f * CubeClick61Diff);
            CubeClick62.transform.position = new Vector3(CubeClick62.transform.position.x, CubeClick62.transform.position.y, CubeClick62.transform.position.z - 0.01f * CubeClick62Diff);
            CubeClick63.transform.position = new Vector3(CubeClick63.transform.position.x, CubeClick63.transform.position.y, CubeClick63.transform.position.z - 0.01f * CubeClick63Diff);
            CubeClick64.transform.position = new Vector3(CubeClick64.transform.position.x, CubeClick64.transform.position.y, CubeClick64.transform.position.z - 0.01f * CubeClick64Diff);
            CubeClick65.transform.position = new Vector3(CubeClick65.transform.position.x, CubeClick65.transform.position.y, CubeClick65.transform.position.z - 0.01f * CubeClick65Diff);
            CubeClick66.transform.position = new Vector3(CubeClick66.transform.position.x, CubeClick66.transform.position.y, CubeClick66.transform.position.z - 0.01f * CubeClick66Diff);
            CubeClick67.transform.position = new Vector3(CubeClick67.transform.position.x, CubeClick67.transform.position.y, CubeClick67.transform.position.z - 0.01f * CubeClick67Diff);


            // Last group. All 49 cubes move in the same frames, so the field moves together,
            // differing only by each cube's Diff.
            CubeClick71.transform.position = new Vector3(CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z - 0.01f * CubeClick71Diff);
            CubeClick72.transform.position = new Vector3(CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z - 0.01f * CubeClick72Diff);
            CubeClick73.transform.position = new Vector3(CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z - 0.01f * CubeClick73Diff);
            CubeClick74.transform.position = new Vector3(CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z - 0.01f * CubeClick74Diff);
            CubeClick75.transform.position = new Vector3(CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z - 0.01f * CubeClick75Diff);
            CubeClick76.transform.position = new Vector3(CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z - 0.01f * CubeClick76Diff);
            CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z - 0.01f * CubeClick77Diff);
        }

        // Анимация высветления
        if (SkipFrame == 101)
        {
            // Runs once per cycle, on the frame the counter reaches 101, one frame after the last
            // negative-z step at 100. After 101, SkipFrame only grows in this method. So none of
            // the SkipFrame blocks run again unless other code sets it back to -100 through 100.
            RandomizeColors();
            // Отключение сетки
            Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = false;
            // The main camera's CameraFilterPack_FX_Glitch1 component is disabled on the line
            // above, and the two layers below are hidden in the same frame. Camera.main finds the
            // enabled camera tagged MainCamera.
            Layer_Effect.SetActive(false);
            // Layer_Number is a component, not a GameObject, so it is hidden by deactivating the
            // GameObject it is attached to.
            Layer_Number.gameObject.SetActive(false);
        }

        // Values -99 through 0 move every cube toward positive z by the same 0.01 times Diff step,
        // the mirror of the other phase. If other code stores -100, the increment makes the next
        // frame -99, and this block runs for 100 frames, shifting each cube by its full Diff
        // before the reset at 0. The ranges -99..0 and 1..100 do not overlap, so no frame moves
        // both ways.
        if (SkipFrame > -100 & SkipFrame < 1)
        {
            // If SkipFrame starts a cycle at 0 or above instead, this phase is skipped entirely
            // and only the negative-z phase runs.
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


            // Same step for this group. At a Diff of 1 each frame adds 0.01, so a cube is halfway
            // after 50 frames.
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


            // Last group of the positive-z phase. This frame's step is applied before the reset
            // block below runs on the frame that reaches 0.
            CubeClick71.transform.position = new Vector3(CubeClick71.transform.position.x, CubeClick71.transform.position.y, CubeClick71.transform.position.z + 0.01f * CubeClick71Diff);
            CubeClick72.transform.position = new Vector3(CubeClick72.transform.position.x, CubeClick72.transform.position.y, CubeClick72.transform.position.z + 0.01f * CubeClick72Diff);
            CubeClick73.transform.position = new Vector3(CubeClick73.transform.position.x, CubeClick73.transform.position.y, CubeClick73.transform.position.z + 0.01f * CubeClick73Diff);
            CubeClick74.transform.position = new Vector3(CubeClick74.transform.position.x, CubeClick74.transform.position.y, CubeClick74.transform.position.z + 0.01f * CubeClick74Diff);
            CubeClick75.transform.position = new Vector3(CubeClick75.transform.position.x, CubeClick75.transform.position.y, CubeClick75.transform.position.z + 0.01f * CubeClick75Diff);
            CubeClick76.transform.position = new Vector3(CubeClick76.transform.position.x, CubeClick76.transform.position.y, CubeClick76.transform.position.z + 0.01f * CubeClick76Diff);
            CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z + 0.01f * CubeClick77Diff);
        }
        // Runs on the frame the counter reaches 0, after that frame's last positive-z step, so the
        // reset happens with the cubes at the far end of their travel. Every cube is reactivated,
        // its first child is shown, and its second and third children are hidden. After that, the
        // field is generated.
        if (SkipFrame == 0)
        {
            //Включение кубиков
            CubeClick11.SetActive(true);
            // GetChild throws when the index is out of range, so each cube needs at least three
            // children for this block to complete.
            CubeClick11.transform.GetChild(0).gameObject.SetActive(true);
            // Children 1 and 2 are hidden whatever state an earlier cycle or a click left them in,
            // so after the reset only child 0 of each cube is visible.
            CubeClick11.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick11.transform.GetChild(2).gameObject.SetActive(false);

            // The same four-step reset is applied to each of the 49 cubes in turn.
            CubeClick12.SetActive(true);
            CubeClick12.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick12.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick12.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick13.SetActive(true);
            CubeClick13.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick13.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick13.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick14.SetActive(true);
            CubeClick14.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick14.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick14.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick15.SetActive(true);
            CubeClick15.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick15.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick15.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick16.SetActive(true);
            CubeClick16.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick16.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick16.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick17.SetActive(true);
            CubeClick17.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick17.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick17.transform.GetChild(2).gameObject.SetActive(false);


            CubeClick21.SetActive(true);
            CubeClick21.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick21.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick21.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick22.SetActive(true);
            CubeClick22.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick22.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick22.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick23.SetActive(true);
            CubeClick23.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick23.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick23.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick24.SetActive(true);
            CubeClick24.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick24.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick24.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick25.SetActive(true);
            CubeClick25.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick25.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick25.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick26.SetActive(true);
            CubeClick26.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick26.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick26.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick27.SetActive(true);
            CubeClick27.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick27.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick27.transform.GetChild(2).gameObject.SetActive(false);


            CubeClick31.SetActive(true);
            CubeClick31.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick31.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick31.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick32.SetActive(true);
            CubeClick32.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick32.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick32.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick33.SetActive(true);
            CubeClick33.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick33.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick33.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick34.SetActive(true);
            CubeClick34.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick34.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick34.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick35.SetActive(true);
            CubeClick35.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick35.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick35.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick36.SetActive(true);
            CubeClick36.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick36.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick36.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick37.SetActive(true);
            CubeClick37.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick37.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick37.transform.GetChild(2).gameObject.SetActive(false);


            CubeClick41.SetActive(true);
            CubeClick41.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick41.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick41.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick42.SetActive(true);
            CubeClick42.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick42.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick42.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick43.SetActive(true);
            CubeClick43.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick43.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick43.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick44.SetActive(true);
            CubeClick44.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick44.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick44.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick45.SetActive(true);
            CubeClick45.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick45.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick45.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick46.SetActive(true);
            CubeClick46.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick46.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick46.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick47.SetActive(true);
            CubeClick47.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick47.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick47.transform.GetChild(2).gameObject.SetActive(false);


            CubeClick51.SetActive(true);
            CubeClick51.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick51.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick51.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick52.SetActive(true);
            CubeClick52.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick52.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick52.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick53.SetActive(true);
            CubeClick53.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick53.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick53.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick54.SetActive(true);
            CubeClick54.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick54.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick54.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick55.SetActive(true);
            CubeClick55.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick55.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick55.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick56.SetActive(true);
            CubeClick56.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick56.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick56.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick57.SetActive(true);
            CubeClick57.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick57.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick57.transform.GetChild(2).gameObject.SetActive(false);


            CubeClick61.SetActive(true);
            CubeClick61.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick61.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick61.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick62.SetActive(true);
            CubeClick62.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick62.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick62.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick63.SetActive(true);
            CubeClick63.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick63.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick63.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick64.SetActive(true);
            CubeClick64.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick64.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick64.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick65.SetActive(true);
            CubeClick65.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick65.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick65.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick66.SetActive(true);
            CubeClick66.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick66.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick66.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick67.SetActive(true);
            CubeClick67.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick67.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick67.transform.GetChild(2).gameObject.SetActive(false);


            CubeClick71.SetActive(true);
            CubeClick71.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick71.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick71.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick72.SetActive(true);
            CubeClick72.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick72.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick72.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick73.SetActive(true);
            CubeClick73.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick73.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick73.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick74.SetActive(true);
            CubeClick74.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick74.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick74.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick75.SetActive(true);
            CubeClick75.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick75.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick75.transform.GetChild(2).gameObject.SetActive(false);

            CubeClick76.SetActive(true);
            CubeClick76.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick76.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick76.transform.GetChild(2).gameObject.SetActive(false);

            // The last of the 49 cubes. All of them are reset before the generation calls below.
            CubeClick77.SetActive(true);
            CubeClick77.transform.GetChild(0).gameObject.SetActive(true);
            CubeClick77.transform.GetChild(1).gameObject.SetActive(false);
            CubeClick77.transform.GetChild(2).gameObject.SetActive(false);

            // Called only after all 49 cubes are active and reset, so it works on the full set in
            // its base state.
            GenerateField();
            // Runs right after GenerateField in the same frame, with no frame between the two
            // calls.
            GenerateFieldPh2();
        }
    }
}
