// The start: a short host program that does Unity's part for one of the five scenes. It builds the
// scene's objects in code (as Unity loads them from the scene file), runs its frames, and turns
// typed lines into clicks, button presses and keys, printing what a player would see.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Plays one scene at a time. Load builds its objects and fills the scene script's public
    /// fields, and Execute turns each typed line into a frame run or an input event. AfterStep then
    /// carries out any quit or scene change the scripts asked for, and Show prints the state. The
    /// field script is null whenever no scene is loaded, which limits Execute to load, show and
    /// quit.
    /// </summary>
    public class Game
    {
        /// <summary>
        /// Each step of the frames command advances the clock by this, so "frames 60" is one second
        /// of unscaled time.
        /// </summary>
        public const float FrameSeconds = 1f / 60f;
        /// <summary>
        /// Each name is also a script class in the Scripts assembly. Load derives the cube class by
        /// dropping the "SlowTime" prefix, so "SlowTime_Infinite" gives "CubeClick_Infinite" and
        /// "SlowTime" gives "CubeClick".
        /// </summary>
        public static readonly string[] Scenes = { "SlowTime", "SlowTime_Infinite", "SlowTime_PuzzleMode", "SlowTime_LevelEditor", "SlowTime_HowToPlay" };
        /// <summary>
        /// Objects with these field names are deactivated as soon as Load makes or finds them, and
        /// so is any name starting with "xboxControllerButton".
        /// </summary>
        static readonly string[] HiddenAtLoad = {
            "Button_Play", "Button_Home", "Button_Exit", "Button_Music", "Button_Colors",
            "Cat_Final", "Text_FinalScore", "Text_FinalScore_BG", "Button_FinalHome", "Button_FinalAgain",
            "Text_Message", "HandPointer", "Cat_White", "Cat_Blue", "Cat_Yellow", "BGEffect_Gameplay",
            "Canvas_Main", "Canvas_LevelComplete", "Canvas_LevelCode" };
        // The puzzle's canvases and what each holds, by field name (a trailing * takes any name with that start).
        static readonly Dictionary<string, string[]> CanvasChildren = new Dictionary<string, string[]> {
            { "Canvas_LevelsList", new[] { "Button_Level*", "Button_Key", "xboxControllerButtonB_LevelList" } },
            { "Canvas_LevelCode", new[] { "TextCode", "Button_EnterCode", "Button_BackCode" } },
            { "Canvas_LevelComplete", new[] { "Text_Clicks*", "Cat_*", "xboxControllerButtonA_Final" } },
            { "Canvas_Main", new[] { "Button_Pause", "Button_Play", "Button_Home", "Button_Exit", "Button_Music", "Button_Colors", "Layer_Number", "xboxControllerButtonA", "xboxControllerButtonB", "xboxControllerButtonX", "xboxControllerButtonY" } } };
        static readonly string[] Keys = { "Cancel", "Joystick_A", "Joystick_X", "Joystick_Y" };
        static readonly string[] Axes = { "LeftJoystickX", "LeftJoystickY", "D-Pad_X", "D-Pad_Y" };

        readonly TextWriter output;
        MonoBehaviour script;
        public bool Ended { get; private set; }

        public Game(TextWriter output, bool gamepad)
        {
            this.output = output;
            Input.joystickNames = gamepad ? new[] { "Controller (Xbox One For Windows)" } : new string[0];
        }

        /// <summary>Builds the scene named after its script, as Unity loads it from the scene file.</summary>
        public void Load(string scene)
        {
            // Clears every object and the pending scene request and restarts timeSinceLevelLoad,
            // so a reload starts fresh; PlayerPrefs, the clipboard and achievements outlive it.
            Engine.UnloadScene(scene);
            Application.quitRequested = false;
            // Camera.main finds this object by its tag, and the cube scripts reach the scene
            // script through it, so the scene script goes on this same object.
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            script = (MonoBehaviour)camera.AddComponent(Type.GetType(scene + ", Scripts"));
            // The filters start disabled; the scripts switch them on, and Show lists the ones that
            // are enabled.
            camera.AddComponent<CameraFilterPack_FX_Glitch1>().enabled = false;
            camera.AddComponent<CameraFilterPack_Blur_GaussianBlur>().enabled = false;
            camera.AddComponent<CameraFilterPack_Drawing_CellShading2>().enabled = false;
            var cubeScript = Type.GetType("CubeClick" + scene.Substring("SlowTime".Length) + ", Scripts");
            var cellNames = new[] { "cell_white", "cell_green", "cell_blue" };
            var colours = new[] { new Color(1f, 1f, 1f), new Color(0f, 1f, 0f), new Color(0f, 0f, 1f) };
            // Makes 49 cubes named "CubeClick" plus row and column, so row 4, column 7 is
            // CubeClick47. With x = column - 4 and y = 4 - row, row 1, column 1 sits at (-3, 3)
            // and row 7, column 7 at (3, -3). Neighbours are one unit apart, which a one-unit
            // Linecast reaches, and the 0.9 boxes leave a gap between them.
            for (int row = 1; row <= 7; row++)
                for (int column = 1; column <= 7; column++)
                {
                    var cube = new GameObject("CubeClick" + row + column);
                    cube.transform.position = new Vector3(column - 4, 4 - row, 0);
                    cube.AddComponent<Collider>().size = new Vector3(0.9f, 0.9f, 0.9f);
                    cube.AddComponent(cubeScript);
                    // The cell children are made in white, green, blue order, and the cube scripts
                    // read them by child index 0 to 2, so this order is the colour order; only the
                    // white one starts active.
                    for (int group = 0; group < 3; group++)
                    {
                        var cell = Child(cube, cellNames[group]);
                        cell.tag = "cell";
                        cell.SetActive(group == 0);
                        for (int i = 0; i < 3; i++)
                        {
                            var cloud = Child(cell, "cloud" + i);
                            // cloud0 gets no particle system; Show reads the colours of cloud1 and
                            // cloud2 by child index.
                            if (i > 0) cloud.AddComponent<ParticleSystem>().startColor = colours[group];
                        }
                    }
                }
            new GameObject("GameObject_MusicPlayer").AddComponent<AudioSource>().volume = 0.8f;
            foreach (var field in Fields())
            {
                var type = field.FieldType;
                // A GameObject field reuses an object already made with that name, such as a cube,
                // and gets a new one only when none exists.
                if (type == typeof(GameObject))
                    field.SetValue(script, Engine.Objects.FirstOrDefault(g => g.name == field.Name) ?? new GameObject(field.Name));
                else if (typeof(Component).IsAssignableFrom(type))
                {
                    var holder = new GameObject(field.Name);
                    // Button.image reads an Image on the button's own object, so the Image is
                    // added before the button.
                    if (type == typeof(Button)) holder.AddComponent<Image>();
                    field.SetValue(script, holder.AddComponent(type));
                }
                else
                {
                    // Other field types get no object, so continue skips the hiding and spinner
                    // steps below.
                    if (type == typeof(Sprite)) field.SetValue(script, new Sprite { name = field.Name });
                    continue;
                }
                var shown = Engine.Objects.First(g => g.name == field.Name);
                if (HiddenAtLoad.Contains(field.Name) || field.Name.StartsWith("xboxControllerButton")) shown.SetActive(false);
                // && binds tighter than ||, so a spinner child is made for ControllerSelector and
                // for names like Button_Level3, but not for Button_LevelX.
                if (field.Name == "ControllerSelector" || field.Name.StartsWith("Button_Level") && char.IsDigit(field.Name.Last()))
                    Child(shown, field.Name + "_Spinner");
            }
            // This runs only for canvases the script has as a field. Every top-level object whose
            // name is listed, or starts with a listed prefix ending in *, moves under the canvas,
            // so hiding the canvas hides it too. ToList fixes the set of objects before any parent
            // changes.
            foreach (var canvas in CanvasChildren.Where(c => Field(c.Key) != null))
                foreach (var held in Engine.Objects.Where(g => g.transform.parent == null && canvas.Value.Any(n => n == g.name || n.EndsWith("*") && g.name.StartsWith(n.TrimEnd('*')))).ToList())
                    held.transform.SetParent(((Canvas)Field(canvas.Key)).transform);
        }

        static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child;
        }

        IEnumerable<FieldInfo> Fields() { return script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance); }

        object Field(string name)
        {
            return Fields().FirstOrDefault(f => f.Name == name)?.GetValue(script);
        }

        /// <summary>Runs one typed line.</summary>
        public void Execute(string line)
        {
            // Splits into at most three parts, so the text for "type" keeps its spaces: "type
            // TextCode AB CD" gives words[2] = "AB CD".
            var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            var argument = words.Length > 1 ? words[1] : null;
            var command = words[0];
            if (command == "quit") { Ended = true; return; }
            if (command == "load") { if (Scenes.Contains(argument)) Load(argument); else output.WriteLine("no scene named " + argument); return; }
            if (command == "show") { Show(); return; }
            // quit, load and show above work without a scene; every command below needs the scene
            // script.
            if (script == null) { output.WriteLine("no scene is loaded: type load SCENE"); return; }
            switch (command)
            {
                case "frames":
                    if (!int.TryParse(argument, out var count)) { output.WriteLine("frames takes a number"); return; }
                    // A count of zero or less runs no frame. The loop also stops when a frame ends
                    // the game or asks for a scene outside the list.
                    for (int i = 0; i < count && !Ended && script != null; i++)
                    {
                        Engine.Frame(FrameSeconds);
                        // Checked after every frame, so a scene asked for in one frame is loaded
                        // before the next frame runs.
                        AfterStep();
                    }
                    return;
                case "click":
                    // Requiring a Collider limits the match to the cubes; the argument is row then
                    // column, as in "click 47".
                    var cube = Engine.Objects.FirstOrDefault(g => g.name == "CubeClick" + argument && g.GetComponent<Collider>() != null);
                    if (cube == null) output.WriteLine("no cube " + argument);
                    else if (!cube.activeInHierarchy) output.WriteLine("cube " + argument + " is hidden");
                    else cube.SendMessage("OnMouseDown");
                    break;
                case "press":
                    // A public parameterless method of the scene script is tried first and is sent
                    // to every behaviour on the camera object. Otherwise the argument must name a
                    // Button field that is active and interactable.
                    var method = script.GetType().GetMethod(argument ?? "", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
                    if (method != null) script.gameObject.SendMessage(argument);
                    else if (Field(argument) is Button button)
                    {
                        if (!button.gameObject.activeInHierarchy || !button.interactable) output.WriteLine(argument + " can't be pressed now");
                        else button.onClick.Invoke();
                    }
                    else output.WriteLine("no button " + argument);
                    break;
                case "type":
                    if (Field(argument) is Text text) text.text = words.Length > 2 ? words[2] : "";
                    else output.WriteLine("no text field " + argument);
                    break;
                case "key":
                    // The press is queued: GetButtonDown sees it only in the next frame, so a key
                    // needs a following "frames 1" to take effect.
                    if (Keys.Contains(argument)) Input.Press(argument);
                    else output.WriteLine("no key " + argument);
                    break;
                case "axis":
                    if (Axes.Contains(argument) && words.Length > 2 && float.TryParse(words[2], out var value)) Input.SetAxis(argument, value);
                    else output.WriteLine("axis takes one of " + string.Join(", ", Axes) + " and a number");
                    break;
                default:
                    output.WriteLine("unknown command " + command);
                    return;
            }
            // Handles a quit or scene load that the click, press or input above may have
            // requested.
            AfterStep();
        }

        /// <summary>What Unity does once a frame or an input event is over: a scene load or the quit.</summary>
        void AfterStep()
        {
            // A quit wins over a scene request made in the same step.
            if (Application.quitRequested) { output.WriteLine("the game quit"); Ended = true; return; }
            var next = Application.requestedLevel;
            if (next == null) return;
            // Any other requested name is cleared and the scene script dropped, which leaves only
            // load, show and quit usable.
            if (Scenes.Contains(next)) { Load(next); return; }
            output.WriteLine(next + " was asked for; it is not part of this project: type load SCENE");
            Engine.UnloadScene(next);
            script = null;
        }

        /// <summary>Prints what a player sees.</summary>
        public void Show()
        {
            if (script != null)
            {
                // The 49 cubes, made row by row at load.
                var cubes = Engine.Objects.Where(g => g.GetComponent<Collider>() != null).ToList();
                for (int row = 1; row <= 7; row++)
                {
                    var line = "";
                    for (int column = 1; column <= 7; column++)
                    {
                        // The index follows the row-by-row creation order: row 2, column 3 gives
                        // (2 - 1) * 7 + 3 - 1 = 9.
                        var cube = cubes[(row - 1) * 7 + column - 1];
                        var digit = 0;
                        // The digit is 0 for a hidden cube and otherwise the 1-based index of the
                        // last active cell: 1 for white, 2 for green, 3 for blue.
                        for (int i = 0; i < 3 && cube.activeInHierarchy; i++)
                            if (cube.transform.GetChild(i).gameObject.activeSelf) digit = i + 1;
                        line += digit + (Math.Abs(cube.transform.position.z) > 0.001f ? "~" : " ");
                    }
                    output.WriteLine(line.TrimEnd());
                }
                if (Field("ControllerSelector") is GameObject cursor && cursor.activeInHierarchy)
                    output.WriteLine("cursor: " + (4 - cursor.transform.position.y) + (cursor.transform.position.x + 4));
                var shown = new List<string>();
                foreach (var field in Fields().Where(f => !f.Name.StartsWith("CubeClick") && f.Name != "ControllerSelector"))
                {
                    var value = field.GetValue(script);
                    if (value is string code) output.WriteLine(field.Name + ": " + code);
                    var owner = (value as Component)?.gameObject ?? value as GameObject;
                    // Leaves out values not on an active object, as well as values that are
                    // neither a component nor a GameObject.
                    if (owner == null || !owner.activeInHierarchy) continue;
                    // Skips empty texts and escapes newlines, so each field stays on one line.
                    if (value is Text text) { if (text.text != "") output.WriteLine(field.Name + ": " + text.text.Replace("\n", "\\n")); }
                    else if (value is Button button)
                        shown.Add(field.Name + (button.image.overrideSprite != null ? " [" + button.image.overrideSprite.name + "]" : "") + (button.interactable ? "" : " (not interactable)"));
                    else shown.Add(field.Name);
                }
                output.WriteLine("shown: " + string.Join(", ", shown));
                // For each colour group, collects the distinct colours of all cubes' cloud1 and
                // cloud2, joined by "or", with the groups split by "|". At load this prints "1,1,1
                // | 0,1,0 | 0,0,1".
                output.WriteLine("colours: " + string.Join(" | ", Enumerable.Range(0, 3).Select(group => string.Join(" or ", cubes
                    .SelectMany(cube => new[] { 1, 2 }.Select(i => cube.transform.GetChild(group).GetChild(i).GetComponent<ParticleSystem>().startColor))
                    .Select(c => c.r + "," + c.g + "," + c.b).Distinct()))));
                output.WriteLine("filters: " + string.Join(", ", new Behaviour[] { script.GetComponent<CameraFilterPack_FX_Glitch1>(), script.GetComponent<CameraFilterPack_Blur_GaussianBlur>(), script.GetComponent<CameraFilterPack_Drawing_CellShading2>() }.Where(f => f.enabled).Select(f => f.GetType().Name)));
                output.WriteLine("music volume: " + GameObject.Find("GameObject_MusicPlayer").GetComponent<AudioSource>().volume);
            }
            output.WriteLine("prefs: " + string.Join(", ", Engine.Prefs.Select(p => p.Key + "=" + p.Value)));
            output.WriteLine("clipboard: " + GUIUtility.systemCopyBuffer);
            output.WriteLine("achievements: " + string.Join(", ", Steamworks.SteamUserStats.Stored));
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            var scene = args.FirstOrDefault();
            // The scene must be the first argument; any other start prints the usage and exits
            // with 2.
            if (!Game.Scenes.Contains(scene))
            {
                Console.WriteLine("usage: host SCENE [--seed N] [--gamepad], SCENE one of " + string.Join(", ", Game.Scenes));
                return 2;
            }
            var seedAt = Array.IndexOf(args, "--seed");
            // seedAt > 0 because index 0 holds the scene; a seed makes Random.Range give the same
            // sequence on each run.
            if (seedAt > 0 && seedAt + 1 < args.Length) UnityEngine.Random.InitState(int.Parse(args[seedAt + 1]));
            var game = new Game(Console.Out, args.Contains("--gamepad"));
            game.Load(scene);
            string line;
            while (!game.Ended && (line = Console.ReadLine()) != null)
                game.Execute(line);
            return 0;
        }
    }
}
