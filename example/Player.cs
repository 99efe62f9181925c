// Does the Unity player's part: builds a scene from the real scripts and runs one frame for each
// line of standard input.
using System;
using System.Reflection;
using UnityEngine;

public static class Player {
    /// <summary>
    /// The order of the returned array is fixed: Main and the tests read the workout's animation
    /// from index 0 and the help GUIText from index 1. Any name other than "buttons" builds Dance.
    /// </summary>
    public static MonoBehaviour[] Scene(string name) {
        // The help test expects a pixel offset computed from these two sizes.
        Screen.width = 1280;
        Screen.height = 720;
        MonoBehaviour workout;
        if (name == "buttons")
            workout = new buttons { animation = new Animation("Animation", "front", "side", "back", "shrugs") };
        else
            workout = new Dance { animation = new Animation("Take 001", "altcurl", "hammer", "triext", "tri", "lyingtri", "forarmback", "forarmfrnt") };
        return new MonoBehaviour[] { workout, new text { guiText = new GUIText() }, new url(), new escape() };
    }

    public static void Frame(MonoBehaviour[] scene, string line) {
        string[] words = line.Split(' ');
        float x, y;
        KeyCode key;
        // Only an exact "click X Y" line with two parsable floats sets a click. Any other line
        // clears it, so GUI.Button returns false for every button that frame.
        Input.click = words.Length == 3 && words[0] == "click" && float.TryParse(words[1], out x) && float.TryParse(words[2], out y)
            ? new Vector2(x, y) : (Vector2?)null;
        // Enum.TryParse also accepts the number "0" as Escape, so the name round-trip check
        // rejects numeric input and "key 0" sets no key.
        Input.key = words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out key) && key.ToString() == words[1] ? key : (KeyCode?)null;
        // Cleared each frame so Main prints "opened:" only for the frame that opened a URL.
        Application.openedURL = null;
        // Every script gets Update before any gets OnGUI. The lookup finds only non-public
        // instance methods, and scripts without one are skipped.
        foreach (string message in new[] { "Update", "OnGUI" })
            foreach (MonoBehaviour script in scene) {
                MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic);
                if (method != null) method.Invoke(script, null);
            }
    }

    static void Main(string[] args) {
        MonoBehaviour[] scene = Scene(args.Length > 0 ? args[0] : "Dance");
        string line;
        // Ends at end of input or after any script calls Application.Quit.
        while (!Application.quitting && (line = Console.ReadLine()) != null) {
            Frame(scene, line);
            GUIText help = scene[1].guiText;
            // Prints "none" until a button has played a clip.
            Console.WriteLine("clip: " + (scene[0].animation.playing ?? "none"));
            Console.WriteLine("help: " + (help.enabled ? help.text : "hidden"));
            if (Application.openedURL != null) Console.WriteLine("opened: " + Application.openedURL);
        }
    }
}
