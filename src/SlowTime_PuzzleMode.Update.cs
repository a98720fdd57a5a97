/*
 * Runs the puzzle-mode menu scene once per frame: it spins the level buttons, moves a controller
 * selector across a grid from joystick and D-pad input, and turns an A press into a level choice
 * or a cube action by matching the selector's x and y against the CubeClick objects. While
 * MenuOpened is true the selector is left alone and A, X and Y call the menu actions instead, and
 * Cancel opens, closes or leaves screens. The Block flags make a stick push or button press count
 * once until it is released. The SkipFrame counter times z-axis slides of all cubes in two
 * 100-frame bands.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SlowTime_PuzzleMode : MonoBehaviour
{

    //Constantly rotating the different parts of the Button_Level objects, doing thus a nice effect			
    void Update()
    {
        // Every level button turns about its own z axis at 60 degrees per second in the negative
        // direction. Multiplying by Time.deltaTime makes the rate per second rather than per
        // frame, so at 50 frames a second each call turns 1.2 degrees. Time.deltaTime follows
        // Time.timeScale, so with a time scale of 0 the spin stops. Each Button_Level field must
        // be assigned, or the first missing one throws and the rest of Update does not run that
        // frame.
        Button_Level1.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level2.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level3.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level4.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level5.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level6.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level7.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level8.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level9.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level10.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level11.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level12.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level13.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level14.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level15.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level16.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level17.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level18.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level19.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level20.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level21.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level22.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level23.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level24.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level25.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level26.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        Button_Level27.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);
        // Button_Level28 is the last of the 28 buttons. A new level needs its own line here, one
        // in the child block below and a branch in the levels-screen selection chain, since
        // nothing loops over the buttons.
        Button_Level28.transform.Rotate(new Vector3(0f, 0f, -1f * 60) * Time.deltaTime);


        // The first child of each button turns the opposite way at the same rate. Rotate works in
        // local space by default, so the child's turn is added on top of the parent's. After one
        // second the parent sits at -60 degrees and the child at +60 degrees relative to it, which
        // leaves the child at 0 degrees in world space, as long as the child's starting rotation
        // against the button is only about z. Each button needs at least one child, since
        // GetChild(0) throws when there is none.
        Button_Level1.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level2.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level3.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level4.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level5.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level6.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level7.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level8.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level9.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level10.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level11.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level12.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level13.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level14.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level15.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level16.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level17.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level18.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level19.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level20.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level21.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level22.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level23.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level24.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level25.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level26.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level27.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);
        Button_Level28.transform.GetChild(0).transform.Rotate(new Vector3(0f, 0f, 60) * Time.deltaTime);

        // The selector's first child tumbles about the x axis at 30 degrees per second; the length
        // of the (10, 0, 0) vector only sets the direction. Only the child turns, so the
        // selector's own axes, which the Translate calls below move along, stay as they are.
        ControllerSelector.transform.GetChild(0).transform.Rotate(new Vector3(10, 0f, 0f), 30f * Time.deltaTime);

        // All selector movement, A-button selection and wrap-around happen only while the menu is
        // closed. With the menu open the selector stays put and its Block flags keep their values,
        // so a stick still held when the menu closes moves the selector only if its flag was
        // already clear before the menu opened.
        if (MenuOpened == false)
        {
            // The stick counts as centred only strictly between -0.2 and 0.2, which clears
            // BlockYAxis and re-arms the next vertical move. A reading of exactly 0.2 or -0.2
            // neither clears the flag here nor passes the > 0.2 and < -0.2 tests below, so it
            // leaves the state as it was. The single & evaluates both reads and gives the same
            // result as && here.
            if (Input.GetAxis("LeftJoystickY") < 0.2 & Input.GetAxis("LeftJoystickY") > -0.2)
            {
                BlockYAxis = false;
            }

            // The horizontal stick has its own flag with the same dead zone, so vertical and
            // horizontal pushes are blocked and re-armed separately, and a diagonal push can move
            // the selector on both axes in one frame.
            if (Input.GetAxis("LeftJoystickX") < 0.2 & Input.GetAxis("LeftJoystickX") > -0.2)
            {
                BlockXAxis = false;
            }

            // The D-pad re-arms only on an exact 0 reading. Its flags are separate from the
            // stick's, so pushing the stick and the D-pad in the same frame can move the selector
            // twice along one axis.
            if (Input.GetAxis("D-Pad_Y") == 0)
            {
                BlockYAxisDPad = false;
            }

            if (Input.GetAxis("D-Pad_X") == 0)
            {
                BlockXAxisDPad = false;
            }

            RaycastHit hit;

            // Stick up: the selector looks for the nearest collider above it by casting segments
            // of growing length, 1 to 6 units, and moves by the length of the first one that hits.
            // Since each segment contains the shorter ones, the first hit means a collider lies
            // between n-1 and n units away. Example: with nothing within 2 units and a cube 2.5
            // units up, the 1- and 2-unit casts miss, the 3-unit cast hits, and the selector moves
            // exactly 3 units, not 2.5. Inactive cubes take no part in physics, so the search
            // passes over them.
            if (Input.GetAxis("LeftJoystickY") > 0.2) //Controller Selector going up
            {
                // A held stick moves the selector once: the move only happens when BlockYAxis was
                // clear, that is, after the stick last returned to the dead zone.
                if (BlockYAxis == false)
                {
                    // Physics.Linecast tests the segment from the selector's position to one unit
                    // above in world coordinates with the default layer mask, and returns true on
                    // any collider it crosses, not only on cubes.
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 1f, ControllerSelector.transform.position.z), out hit))
                    {
                        // Debug.DrawLine only draws the probed segment in green for 5 seconds for
                        // debugging; the move does not depend on it.
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 1f, ControllerSelector.transform.position.z), Color.green, 5);
                        // Translate with no Space argument moves along the selector's local axes,
                        // while the probe used world coordinates. The two agree while the selector
                        // keeps the world orientation, which Update keeps by rotating only its
                        // child.
                        ControllerSelector.transform.Translate(new Vector3(0f, 1f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 2f, ControllerSelector.transform.position.z), out hit))
                    {
                        // Reached only when nothing lies within 1 unit, so a hit here means the
                        // nearest collider is between 1 and 2 units up, and the selector jumps the
                        // full 2 units past the empty space.
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 2f, ControllerSelector.transform.position.z), Color.green, 5);
                        // Steps are always whole units, 1 to 6, whatever the exact hit point, so a
                        // selector that starts on a whole-unit position stays on whole units.
                        ControllerSelector.transform.Translate(new Vector3(0f, 2f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 3f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 3f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, 3f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 4f, ControllerSelector.transform.position.z), out hit))
                    {
                        // With cubes one unit apart in every cell, this probe is reached only
                        // after three empty units in a row, for example when the three cubes in
                        // between are inactive.
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 4f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, 4f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 5f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 5f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, 5f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 6f, ControllerSelector.transform.position.z), out hit))
                    {
                        // Six units is the farthest the search looks. When all six casts miss, the
                        // fallback below still moves one unit up onto empty space, and the
                        // wrap-around at the end of the block brings the selector back once it
                        // passes the top edge.
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y + 6f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, 6f, 0f));
                    }
                    else
                        ControllerSelector.transform.Translate(new Vector3(0f,1f,0f));
                }
                // Set whether or not a move happened, so the flag stays true for as long as the
                // stick is held past 0.2 and only the dead-zone check above clears it.
                BlockYAxis = true;
            }

            // Stick down mirrors the upward search with negative offsets: it probes 1 to 6 units
            // below and moves by the first length that hits, or by one unit when none does.
            // Example: a cube 1.5 units below is missed by the 1-unit cast and caught by the
            // 2-unit one, so the selector moves down 2.
            if (Input.GetAxis("LeftJoystickY") < -0.2) //Controller Selector going down
            {
                // Both vertical stick directions share BlockYAxis, so flipping from up to down
                // gives no second move unless some frame reads the stick inside the dead zone in
                // between.
                if (BlockYAxis == false)
                {
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 1f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 1f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, -1f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 2f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 2f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, -2f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 3f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 3f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, -3f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 4f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 4f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, -4f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 5f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 5f, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(0f, -5f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 6f, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x, ControllerSelector.transform.position.y - 6f, ControllerSelector.transform.position.z), Color.green, 5);
                        // Six units down is the limit. Past that the one-unit fallback moves onto
                        // empty space, and the wrap-around check corrects any overshoot below the
                        // bottom edge.
                        ControllerSelector.transform.Translate(new Vector3(0f, -6f, 0f));
                    }
                    else
                        ControllerSelector.transform.Translate(new Vector3(0f, -1f, 0f));
                }
                BlockYAxis = true;
            }

            // A reading above 0.2 moves the selector toward negative x: the probes end 1 to 6
            // units at lower x and the steps are negative. Example: from x = 0 with a collider at
            // x = -1.4, the 1-unit cast to x = -1 misses, the 2-unit cast to x = -2 hits, and the
            // selector ends at x = -2.
            if (Input.GetAxis("LeftJoystickX") > 0.2) //Controller Selector going right
            {
                if (BlockXAxis == false)
                {
                    // The probe targets world x minus one, the same direction as the negative
                    // local step that follows.
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 1f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 1f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-1f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 2f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 2f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-2f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 3f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 3f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-3f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 4f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 4f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-4f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 5f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 5f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-5f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 6f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x - 6f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(-6f, 0f, 0f));
                    }
                    else
                        ControllerSelector.transform.Translate(new Vector3(-1f, 0f, 0f));
                }
                // Like the vertical flag, BlockXAxis stays set until the stick comes back strictly
                // between -0.2 and 0.2. The one-unit fallback above runs when all six casts miss.
                BlockXAxis = true;
            }

            // A reading below -0.2 is the mirror case toward positive x, with probes and steps of
            // +1 to +6 units and the same one-unit fallback.
            if (Input.GetAxis("LeftJoystickX") < -0.2) //Controller Selector going left
            {
                // Shares BlockXAxis with the opposite direction, so a reversal needs a frame in
                // the dead zone before it moves.
                if (BlockXAxis == false)
                {
                    if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 1f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 1f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(1f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 2f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 2f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(2f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 3f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 3f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(3f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 4f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 4f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(4f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 5f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 5f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        ControllerSelector.transform.Translate(new Vector3(5f, 0f, 0f));
                    }
                    else if (Physics.Linecast(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 6f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), out hit))
                    {
                        Debug.DrawLine(ControllerSelector.transform.position, new Vector3(ControllerSelector.transform.position.x + 6f, ControllerSelector.transform.position.y, ControllerSelector.transform.position.z), Color.green, 5);
                        // At six units the search ends; a miss here hands over to the one-unit
                        // fallback toward positive x.
                        ControllerSelector.transform.Translate(new Vector3(6f, 0f, 0f));
                    }
                    else
                        ControllerSelector.transform.Translate(new Vector3(1f, 0f, 0f));
                }
                // Set on every frame the stick is held past -0.2, keeping the horizontal move to
                // one per push.
                BlockXAxis = true;
            }

            // The D-pad moves exactly one unit per press with no collider search, so it can stop
            // on empty cells that the stick's search would jump over. The axis must read exactly 1
            // or -1 for these branches to act.
            if (Input.GetAxis("D-Pad_Y") == 1) //Controller Selector going up (D-pad)
            {
                if (BlockYAxisDPad == false)
                {
                    ControllerSelector.transform.Translate(new Vector3(0f, 1f, 0f));
                }
                // Set even when the move was skipped, so holding the D-pad gives a single step
                // until it reads 0 again.
                BlockYAxisDPad = true;
            }

            // D-pad down: one unit toward negative y, sharing BlockYAxisDPad with the up branch.
            if (Input.GetAxis("D-Pad_Y") == -1) //Controller Selector going down (D-pad)
            {
                if (BlockYAxisDPad == false)
                {
                    ControllerSelector.transform.Translate(new Vector3(0f, -1f, 0f));
                }
                BlockYAxisDPad = true;
            }

            // Positive D-pad x reading: one unit toward positive x along the selector's local
            // axis.
            if (Input.GetAxis("D-Pad_X") == 1) //Controller Selector going right (D-pad)
            {
                if (BlockXAxisDPad == false)
                {
                    ControllerSelector.transform.Translate(new Vector3(1f, 0f, 0f));
                }
                BlockXAxisDPad = true;
            }

            // Negative D-pad x reading: one unit toward negative x, sharing BlockXAxisDPad with
            // the branch above.
            if (Input.GetAxis("D-Pad_X") == -1) //Controller Selector going left (D-pad)
            {
                if (BlockXAxisDPad == false)
                {
                    ControllerSelector.transform.Translate(new Vector3(-1f, 0f, 0f));
                }
                BlockXAxisDPad = true;
            }

            // An A press selects whatever the selector sits on, but not while the final screen is
            // shown. GetButtonDown is true only in the frame the button goes down, so a held
            // button selects once. The position tested already includes any move made earlier in
            // this frame, but not the wrap-around that runs after.
            if (FinalScreenTurnedOn == false && Input.GetButtonDown("Joystick_A")) //"A" button pressed (pressing or selecting the Controller Selector)
            {
                // The levels screen is checked first, so when both canvases are active only the
                // level choice runs. When neither is active the press does nothing.
                if (Canvas_LevelsList.isActiveAndEnabled)  //In levels screen
                {
                    // Positions are matched by exact float equality on x and y, ignoring z, so the
                    // selector must land precisely on a cube's coordinates. Whole-unit moves keep
                    // that only when selector and cubes start on values that differ by whole
                    // units. The z slides at the end of Update do not affect matching. Level 1 is
                    // the only level with no interactable check, so it can always be chosen.
                    if (ControllerSelector.transform.position.x == CubeClick21.transform.position.x && ControllerSelector.transform.position.y == CubeClick21.transform.position.y)
                    {
                        // ButtonLevel_Click takes the level number directly, so the chain order,
                        // not the cube's name, decides which level a position opens.
                        ButtonLevel_Click(1);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick22.transform.position.x && ControllerSelector.transform.position.y == CubeClick22.transform.position.y && Button_Level2.interactable == true)
                    {
                        // From level 2 on, the button must also be interactable. When the position
                        // matches but the button is not interactable, the whole condition is false
                        // and the chain goes on testing later cubes. Those cubes normally sit
                        // elsewhere, so the press does nothing.
                        ButtonLevel_Click(2);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick23.transform.position.x && ControllerSelector.transform.position.y == CubeClick23.transform.position.y && Button_Level3.interactable == true)
                    {
                        ButtonLevel_Click(3);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick24.transform.position.x && ControllerSelector.transform.position.y == CubeClick24.transform.position.y && Button_Level4.interactable == true)
                    {
                        ButtonLevel_Click(4);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick25.transform.position.x && ControllerSelector.transform.position.y == CubeClick25.transform.position.y && Button_Level5.interactable == true)
                    {
                        ButtonLevel_Click(5);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick26.transform.position.x && ControllerSelector.transform.position.y == CubeClick26.transform.position.y && Button_Level6.interactable == true)
                    {
                        ButtonLevel_Click(6);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick27.transform.position.x && ControllerSelector.transform.position.y == CubeClick27.transform.position.y && Button_Level7.interactable == true)
                    {
                        ButtonLevel_Click(7);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick31.transform.position.x && ControllerSelector.transform.position.y == CubeClick31.transform.position.y && Button_Level8.interactable == true)
                    {
                        // Positions map to levels row by row: CubeClick21 to 27 give levels 1 to
                        // 7, 31 to 37 give 8 to 14, 41 to 47 give 15 to 21, and 51 to 57 give 22
                        // to 28. The levels screen thus reuses the positions of four rows of the
                        // main-screen cubes.
                        ButtonLevel_Click(8);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick32.transform.position.x && ControllerSelector.transform.position.y == CubeClick32.transform.position.y && Button_Level9.interactable == true)
                    {
                        ButtonLevel_Click(9);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick33.transform.position.x && ControllerSelector.transform.position.y == CubeClick33.transform.position.y && Button_Level10.interactable == true)
                    {
                        ButtonLevel_Click(10);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick34.transform.position.x && ControllerSelector.transform.position.y == CubeClick34.transform.position.y && Button_Level11.interactable == true)
                    {
                        ButtonLevel_Click(11);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick35.transform.position.x && ControllerSelector.transform.position.y == CubeClick35.transform.position.y && Button_Level12.interactable == true)
                    {
                        ButtonLevel_Click(12);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick36.transform.position.x && ControllerSelector.transform.position.y == CubeClick36.transform.position.y && Button_Level13.interactable == true)
                    {
                        ButtonLevel_Click(13);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick37.transform.position.x && ControllerSelector.transform.position.y == CubeClick37.transform.position.y && Button_Level14.interactable == true)
                    {
                        ButtonLevel_Click(14);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick41.transform.position.x && ControllerSelector.transform.position.y == CubeClick41.transform.position.y && Button_Level15.interactable == true)
                    {
                        ButtonLevel_Click(15);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick42.transform.position.x && ControllerSelector.transform.position.y == CubeClick42.transform.position.y && Button_Level16.interactable == true)
                    {
                        ButtonLevel_Click(16);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick43.transform.position.x && ControllerSelector.transform.position.y == CubeClick43.transform.position.y && Button_Level17.interactable == true)
                    {
                        ButtonLevel_Click(17);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick44.transform.position.x && ControllerSelector.transform.position.y == CubeClick44.transform.position.y && Button_Level18.interactable == true)
                    {
                        ButtonLevel_Click(18);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick45.transform.position.x && ControllerSelector.transform.position.y == CubeClick45.transform.position.y && Button_Level19.interactable == true)
                    {
                        ButtonLevel_Click(19);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick46.transform.position.x && ControllerSelector.transform.position.y == CubeClick46.transform.position.y && Button_Level20.interactable == true)
                    {
                        ButtonLevel_Click(20);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick47.transform.position.x && ControllerSelector.transform.position.y == CubeClick47.transform.position.y && Button_Level21.interactable == true)
                    {
                        ButtonLevel_Click(21);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick51.transform.position.x && ControllerSelector.transform.position.y == CubeClick51.transform.position.y && Button_Level22.interactable == true)
                    {
                        // Levels 22 to 28 come from the CubeClick51 to 57 row, the last row the
                        // levels screen reads.
                        ButtonLevel_Click(22);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick52.transform.position.x && ControllerSelector.transform.position.y == CubeClick52.transform.position.y && Button_Level23.interactable == true)
                    {
                        ButtonLevel_Click(23);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick53.transform.position.x && ControllerSelector.transform.position.y == CubeClick53.transform.position.y && Button_Level24.interactable == true)
                    {
                        ButtonLevel_Click(24);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick54.transform.position.x && ControllerSelector.transform.position.y == CubeClick54.transform.position.y && Button_Level25.interactable == true)
                    {
                        ButtonLevel_Click(25);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick55.transform.position.x && ControllerSelector.transform.position.y == CubeClick55.transform.position.y && Button_Level26.interactable == true)
                    {
                        ButtonLevel_Click(26);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick56.transform.position.x && ControllerSelector.transform.position.y == CubeClick56.transform.position.y && Button_Level27.interactable == true)
                    {
                        ButtonLevel_Click(27);
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick57.transform.position.x && ControllerSelector.transform.position.y == CubeClick57.transform.position.y && Button_Level28.interactable == true)
                    {
                        // At most one branch runs per press. A position matching none of the 28
                        // cubes, or only a locked one, leaves the press unused.
                        ButtonLevel_Click(28);
                    }
                }
                else if (Canvas_Main.isActiveAndEnabled) //In main screen
                {

                    // On the main screen each of the 49 CubeClick objects, 11 to 77, is matched by
                    // exact x and y in the same way. The first cube at the selector's position
                    // takes the press, and MouseClickCode is called on its CubeClick_PuzzleMode
                    // component. Each cube needs that component, or GetComponent returns null and
                    // the call throws.
                    if (ControllerSelector.transform.position.x == CubeClick11.transform.position.x && ControllerSelector.transform.position.y == CubeClick11.transform.position.y) //ClickieClick1
                    {
                        // A cube that is inactive on its own flag takes no action. The chain has
                        // already matched, so no other cube is tried and the press is lost.
                        // activeSelf reads only the cube's own flag, not its parents'.
                        if (CubeClick11.activeSelf == true)
                            CubeClick11.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick12.transform.position.x && ControllerSelector.transform.position.y == CubeClick12.transform.position.y) //ClickieClick2
                    {
                        if (CubeClick12.activeSelf == true)
                            CubeClick12.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick13.transform.position.x && ControllerSelector.transform.position.y == CubeClick13.transform.position.y) //ClickieClick3
                    {
                        if (CubeClick13.activeSelf == true)
                            CubeClick13.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick14.transform.position.x && ControllerSelector.transform.position.y == CubeClick14.transform.position.y) //ClickieClick4
                    {
                        if (CubeClick14.activeSelf == true)
                            CubeClick14.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick15.transform.position.x && ControllerSelector.transform.position.y == CubeClick15.transform.position.y) //ClickieClick5
                    {
                        if (CubeClick15.activeSelf == true)
                            CubeClick15.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick16.transform.position.x && ControllerSelector.transform.position.y == CubeClick16.transform.position.y) //ClickieClick6
                    {
                        if (CubeClick16.activeSelf == true)
                            CubeClick16.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick17.transform.position.x && ControllerSelector.transform.position.y == CubeClick17.transform.position.y) //ClickieClick7
                    {
                        if (CubeClick17.activeSelf == true)
                            CubeClick17.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick21.transform.position.x && ControllerSelector.transform.position.y == CubeClick21.transform.position.y) //ClickieClick8
                    {
                        // CubeClick21 to 27 serve both screens: here they run their own click
                        // code, while on the levels screen the same positions pick levels 1 to 7.
                        if (CubeClick21.activeSelf == true)
                            CubeClick21.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick22.transform.position.x && ControllerSelector.transform.position.y == CubeClick22.transform.position.y) //ClickieClick9
                    {
                        if (CubeClick22.activeSelf == true)
                            CubeClick22.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick23.transform.position.x && ControllerSelector.transform.position.y == CubeClick23.transform.position.y) //ClickieClick10
                    {
                        if (CubeClick23.activeSelf == true)
                            CubeClick23.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick24.transform.position.x && ControllerSelector.transform.position.y == CubeClick24.transform.position.y) //ClickieClick11
                    {
                        if (CubeClick24.activeSelf == true)
                            CubeClick24.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick25.transform.position.x && ControllerSelector.transform.position.y == CubeClick25.transform.position.y) //ClickieClick12
                    {
                        if (CubeClick25.activeSelf == true)
                            CubeClick25.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick26.transform.position.x && ControllerSelector.transform.position.y == CubeClick26.transform.position.y) //ClickieClick13
                    {
                        if (CubeClick26.activeSelf == true)
                            CubeClick26.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick27.transform.position.x && ControllerSelector.transform.position.y == CubeClick27.transform.position.y) //ClickieClick14
                    {
                        if (CubeClick27.activeSelf == true)
                            CubeClick27.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick31.transform.position.x && ControllerSelector.transform.position.y == CubeClick31.transform.position.y) //ClickieClick15
                    {
                        // The main chain tests cubes in row order, 11 through 77, so it covers
                        // every position the level chain uses and three more rows.
                        if (CubeClick31.activeSelf == true)
                            CubeClick31.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick32.transform.position.x && ControllerSelector.transform.position.y == CubeClick32.transform.position.y) //ClickieClick16
                    {
                        if (CubeClick32.activeSelf == true)
                            CubeClick32.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick33.transform.position.x && ControllerSelector.transform.position.y == CubeClick33.transform.position.y) //ClickieClick17
                    {
                        if (CubeClick33.activeSelf == true)
                            CubeClick33.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick34.transform.position.x && ControllerSelector.transform.position.y == CubeClick34.transform.position.y) //ClickieClick18
                    {
                        if (CubeClick34.activeSelf == true)
                            CubeClick34.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick35.transform.position.x && ControllerSelector.transform.position.y == CubeClick35.transform.position.y) //ClickieClick19
                    {
                        if (CubeClick35.activeSelf == true)
                            CubeClick35.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick36.transform.position.x && ControllerSelector.transform.position.y == CubeClick36.transform.position.y) //ClickieClick20
                    {
                        if (CubeClick36.activeSelf == true)
                            CubeClick36.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick37.transform.position.x && ControllerSelector.transform.position.y == CubeClick37.transform.position.y) //ClickieClick21
                    {
                        if (CubeClick37.activeSelf == true)
                            CubeClick37.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick41.transform.position.x && ControllerSelector.transform.position.y == CubeClick41.transform.position.y) //ClickieClick22
                    {
                        if (CubeClick41.activeSelf == true)
                            CubeClick41.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick42.transform.position.x && ControllerSelector.transform.position.y == CubeClick42.transform.position.y) //ClickieClick23
                    {
                        if (CubeClick42.activeSelf == true)
                            CubeClick42.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick43.transform.position.x && ControllerSelector.transform.position.y == CubeClick43.transform.position.y) //ClickieClick24
                    {
                        if (CubeClick43.activeSelf == true)
                            CubeClick43.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick44.transform.position.x && ControllerSelector.transform.position.y == CubeClick44.transform.position.y) //ClickieClick25
                    {
                        if (CubeClick44.activeSelf == true)
                            CubeClick44.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick45.transform.position.x && ControllerSelector.transform.position.y == CubeClick45.transform.position.y) //ClickieClick26
                    {
                        if (CubeClick45.activeSelf == true)
                            CubeClick45.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick46.transform.position.x && ControllerSelector.transform.position.y == CubeClick46.transform.position.y) //ClickieClick27
                    {
                        if (CubeClick46.activeSelf == true)
                            CubeClick46.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick47.transform.position.x && ControllerSelector.transform.position.y == CubeClick47.transform.position.y) //ClickieClick28
                    {
                        if (CubeClick47.activeSelf == true)
                            CubeClick47.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick51.transform.position.x && ControllerSelector.transform.position.y == CubeClick51.transform.position.y) //ClickieClick29
                    {
                        if (CubeClick51.activeSelf == true)
                            CubeClick51.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick52.transform.position.x && ControllerSelector.transform.position.y == CubeClick52.transform.position.y) //ClickieClick30
                    {
                        if (CubeClick52.activeSelf == true)
                            CubeClick52.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick53.transform.position.x && ControllerSelector.transform.position.y == CubeClick53.transform.position.y) //ClickieClick31
                    {
                        if (CubeClick53.activeSelf == true)
                            CubeClick53.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick54.transform.position.x && ControllerSelector.transform.position.y == CubeClick54.transform.position.y) //ClickieClick32
                    {
                        if (CubeClick54.activeSelf == true)
                            CubeClick54.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick55.transform.position.x && ControllerSelector.transform.position.y == CubeClick55.transform.position.y) //ClickieClick33
                    {
                        if (CubeClick55.activeSelf == true)
                            CubeClick55.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick56.transform.position.x && ControllerSelector.transform.position.y == CubeClick56.transform.position.y) //ClickieClick34
                    {
                        if (CubeClick56.activeSelf == true)
                            CubeClick56.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick57.transform.position.x && ControllerSelector.transform.position.y == CubeClick57.transform.position.y) //ClickieClick35
                    {
                        if (CubeClick57.activeSelf == true)
                            CubeClick57.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick61.transform.position.x && ControllerSelector.transform.position.y == CubeClick61.transform.position.y) //ClickieClick36
                    {
                        // Rows 61 to 67 and 71 to 77 have no level counterpart and are matched
                        // only on the main screen.
                        if (CubeClick61.activeSelf == true)
                            CubeClick61.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick62.transform.position.x && ControllerSelector.transform.position.y == CubeClick62.transform.position.y) //ClickieClick37
                    {
                        if (CubeClick62.activeSelf == true)
                            CubeClick62.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick63.transform.position.x && ControllerSelector.transform.position.y == CubeClick63.transform.position.y) //ClickieClick38
                    {
                        if (CubeClick63.activeSelf == true)
                            CubeClick63.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick64.transform.position.x && ControllerSelector.transform.position.y == CubeClick64.transform.position.y) //ClickieClick39
                    {
                        if (CubeClick64.activeSelf == true)
                            CubeClick64.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick65.transform.position.x && ControllerSelector.transform.position.y == CubeClick65.transform.position.y) //ClickieClick40
                    {
                        if (CubeClick65.activeSelf == true)
                            CubeClick65.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick66.transform.position.x && ControllerSelector.transform.position.y == CubeClick66.transform.position.y) //ClickieClick41
                    {
                        if (CubeClick66.activeSelf == true)
                            CubeClick66.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick67.transform.position.x && ControllerSelector.transform.position.y == CubeClick67.transform.position.y) //ClickieClick42
                    {
                        if (CubeClick67.activeSelf == true)
                            CubeClick67.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick71.transform.position.x && ControllerSelector.transform.position.y == CubeClick71.transform.position.y) //ClickieClick43
                    {
                        if (CubeClick71.activeSelf == true)
                            CubeClick71.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick72.transform.position.x && ControllerSelector.transform.position.y == CubeClick72.transform.position.y) //ClickieClick44
                    {
                        if (CubeClick72.activeSelf == true)
                            CubeClick72.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick73.transform.position.x && ControllerSelector.transform.position.y == CubeClick73.transform.position.y) //ClickieClick45
                    {
                        if (CubeClick73.activeSelf == true)
                            CubeClick73.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick74.transform.position.x && ControllerSelector.transform.position.y == CubeClick74.transform.position.y) //ClickieClick46
                    {
                        if (CubeClick74.activeSelf == true)
                            CubeClick74.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick75.transform.position.x && ControllerSelector.transform.position.y == CubeClick75.transform.position.y) //ClickieClick47
                    {
                        if (CubeClick75.activeSelf == true)
                            CubeClick75.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick76.transform.position.x && ControllerSelector.transform.position.y == CubeClick76.transform.position.y) //ClickieClick48
                    {
                        if (CubeClick76.activeSelf == true)
                            CubeClick76.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                    else if (ControllerSelector.transform.position.x == CubeClick77.transform.position.x && ControllerSelector.transform.position.y == CubeClick77.transform.position.y) //ClickieClick49
                    {
                        // Last branch; a selector on empty space matches nothing and the press is
                        // ignored.
                        if (CubeClick77.activeSelf == true)
                            CubeClick77.GetComponent<CubeClick_PuzzleMode>().MouseClickCode();
                    }
                }
            }
            

            //Preventing the Controller Selector from getting lost...
            if (Canvas_LevelsList.isActiveAndEnabled)
            {
                // After all input the selector is pulled back into the grid, wrapping from one
                // edge to the other. On the levels screen x stays within -3 to 3 and y within -1
                // to 2, which for whole-unit positions is seven columns and four rows, matching
                // the 28 levels. Example: at x = 3 a one-unit step to x = 4 exceeds 3, and moving
                // by -7 puts the selector at x = -3.
                if (ControllerSelector.transform.position.x > 3)
                {
                    // Only one correction runs per frame because of the else-if chain, so a
                    // selector outside on both x and y is fixed on x now and on y in the next
                    // frame.
                    ControllerSelector.transform.Translate(new Vector3(-7f, 0f, 0f));
                }
                else if (ControllerSelector.transform.position.x < -3)
                {
                    // A selector at x = -4 is moved by +7 to x = 3, the column on the opposite
                    // edge.
                    ControllerSelector.transform.Translate(new Vector3(7f, 0f, 0f));
                }
                else if (ControllerSelector.transform.position.y > 2)
                {
                    // The vertical span is 4 units here, so a selector at y = 3 drops by 4 to y =
                    // -1. A stick jump that lands several units past the edge, such as y = 7,
                    // becomes y = 3 after one correction and y = -1 in the next frame.
                    ControllerSelector.transform.Translate(new Vector3(0f, -4f, 0f));
                }
                else if (ControllerSelector.transform.position.y < -1)
                {
                    // A selector at y = -2 rises by 4 to y = 2, the top row of the levels screen.
                    ControllerSelector.transform.Translate(new Vector3(0f, 4f, 0f));
                }
            }
            else
            {
                // On any other screen, including the main one, both axes stay within -3 to 3, a
                // span of seven whole units. Example: at y = -3 a step down gives y = -4, which is
                // below -3, and moving by +7 brings the selector to y = 3 on the opposite edge.
                if (ControllerSelector.transform.position.x > 3)
                {
                    ControllerSelector.transform.Translate(new Vector3(-7f, 0f, 0f));
                }
                else if (ControllerSelector.transform.position.x < -3)
                {
                    // From x = -4 the selector moves by +7 to x = 3, just as on the levels screen.
                    ControllerSelector.transform.Translate(new Vector3(7f, 0f, 0f));
                }
                else if (ControllerSelector.transform.position.y > 3)
                {
                    ControllerSelector.transform.Translate(new Vector3(0f, -7f, 0f));
                }
                else if (ControllerSelector.transform.position.y < -3)
                {
                    // From y = -4 the selector moves by +7 to y = 3, the top row of the seven.
                    ControllerSelector.transform.Translate(new Vector3(0f, 7f, 0f));
                }
            }
        }

        // With the menu open, A calls Button_Music_Click instead of selecting, and X and Y below
        // call the colour and home actions. These checks run after the closed-menu block in the
        // same frame, and each needs the final screen to be off.
        if (FinalScreenTurnedOn == false && MenuOpened && Input.GetButtonDown("Joystick_A")) //In menu - Music
        {
            Button_Music_Click();
        }

        // X calls Button_Colors_Click; like the A branch here, it ignores the selector's position
        // entirely.
        if (FinalScreenTurnedOn == false && MenuOpened && Input.GetButtonDown("Joystick_X")) //In menu - Colours
        {
            Button_Colors_Click();
        }

        // Y calls ButtonHomeClick; all three read GetButtonDown, so each press fires once.
        if (FinalScreenTurnedOn == false && MenuOpened && Input.GetButtonDown("Joystick_Y")) //In menu - Main menu
        {
            ButtonHomeClick();
        }

        // While the final screen is shown, Cancel calls ButtonHomeLevelCompleteClick. It runs only
        // when BlockCancel is clear, and sets the flag right after.
        if (FinalScreenTurnedOn == true && Input.GetButtonDown("Cancel") && BlockCancel == false)
        {
            ButtonHomeLevelCompleteClick();
            // Setting BlockCancel here stops the general Cancel handling below from also acting on
            // the same press in this frame and calling a second screen action.
            BlockCancel = true;
        }

        // On the main canvas Cancel toggles the menu, and on the levels list it goes back.
        // GetButtonDown already fires once per press; BlockCancel adds the rule that only one of
        // the two Cancel handlers acts on it.
        if (Input.GetButtonDown("Cancel") && BlockCancel == false)
        {
            if (Canvas_Main.isActiveAndEnabled)
            {
                if (MenuOpened == false)
                {
                    // MenuOpened decides the direction: closed calls ButtonMenuClick, open calls
                    // ButtonPlayClick.
                    ButtonMenuClick();
                }
                else
                {
                    ButtonPlayClick();
                }
            }
            else if (Canvas_LevelsList.isActiveAndEnabled)
            {
                // The levels screen has no menu toggle; Cancel there only calls
                // ButtonLevelBackClick.
                ButtonLevelBackClick();
            }
            // Set even when neither canvas is active, so the press is consumed either way.
            BlockCancel = true;
        }
        else if (Input.GetButtonUp("Cancel"))
        {
            // Releasing Cancel is the only place the flag clears, in the frame GetButtonUp is
            // true. Because it sits in the else branch, it is tested only in frames where the
            // handling above did not run.
            BlockCancel = false;
        }

        // SkipFrame counts Update calls and times the cube slides below. Update only ever raises
        // it, by one per frame, so the bands are measured in frames, not seconds. With SkipFrame
        // at 0 before the first call, the first frame reads 1. At 60 frames a second the int stays
        // positive for over a year of continuous running.
        SkipFrame++;

        // Frames 1 to 100 slide every cube along z toward negative z by 0.01 times its own Diff
        // value per frame, so over the band each cube moves by its full Diff. Example: a Diff of 3
        // gives 0.03 per frame and 3 units in all. At 60 frames a second the band lasts about 1.7
        // seconds, at 30 about 3.3.
        if(SkipFrame > 0 & SkipFrame < 101) //The first 100 frames effect
        {
            // Only z changes; x and y are written back unchanged, so the exact x and y matching
            // used by the A button keeps working during the slide. Each cube uses its own Diff, so
            // cubes with different values travel different distances in the same 100 frames.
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
            // CubeClick77 ends the list. A cube added to the grid needs a line here, one in the
            // reverse band and a branch in the selection chain.
            CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z - 0.01f * CubeClick77Diff);
        }


        // Runs in a single frame, since the rising counter passes 101 only once. It turns off the
        // CameraFilterPack_FX_Glitch1 component on the main camera and hides Layer_Effect and
        // Layer_Number as the slide finishes.
        if (SkipFrame == 101) //Frame 101 - because the other one in the 100 range can get to 100, excluding it, so it needs this one to 101, iclucding it
        {
            // Camera.main finds the camera tagged MainCamera. It and the glitch component must
            // both exist, or this line throws before the two layers are hidden.
            Camera.main.GetComponent<CameraFilterPack_FX_Glitch1>().enabled = false;
            // Layer_Effect is switched off as a whole GameObject, children included.
            Layer_Effect.SetActive(false);
            // Layer_Number is deactivated through its gameObject, which turns off the whole object
            // it sits on, not just one component.
            Layer_Number.gameObject.SetActive(false);
        }

        // The reverse slide runs while the counter, after its increment, lies between -99 and 0.
        // Starting from -100, that is 100 frames, each moving every cube by +0.01 times its Diff,
        // for +Diff in all, the opposite of the first band. Starting lower, say at -150, the first
        // 50 frames do nothing before the slide begins. Once the counter reaches 1 the first band
        // starts, unless the counter is changed again.
        if (SkipFrame > -100 & SkipFrame < 1) //The last 100 frames effect
        {
            // Same per-cube step as the first band with the sign reversed, so a full pass through
            // both bands returns each cube to its starting z, apart from float rounding.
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
            // Last cube of the reverse band; its list has to stay in step with the first band for
            // the two moves to cancel.
            CubeClick77.transform.position = new Vector3(CubeClick77.transform.position.x, CubeClick77.transform.position.y, CubeClick77.transform.position.z + 0.01f * CubeClick77Diff);
        }
    }
}
