// The player: does Unity's part for the game's scripts. It builds each scene's objects when the scene is loaded
// (Scenes.cs), runs frames and takes typed commands, one a line, from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class Player
{
    /// <summary>
    /// Reads one command a line until the engine is quit or standard input ends, when ReadLine
    /// gives null. Quit is tested first, so no line is read after a command quits. Each answer is
    /// written as it is, since it either ends in its own newline or is empty.
    /// </summary>
    public static void Main()
    {
        Player player = new Player();
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Console.Write(player.Run(line));
        }
    }

    /// <summary>
    /// The builder is set before the first LoadScene so the Logo scene can be built through it, and
    /// the frame after the load shows Logo, as Run does for any new scene.
    /// </summary>
    public Player()
    {
        Engine.buildScene = Build;
        Engine.LoadScene("Logo");
        Engine.Frame();
    }

    // One typed command; what it shows or why it was refused comes back. A refused command changes nothing.
    public string Run(string line)
    {
        // Runs of spaces count as one, so "tap  Play" still has two words. A blank or all-space
        // line gives no words and returns "" at once, running no frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        // The scene before the command, compared afterwards to tell whether the command loaded
        // another.
        string scene = Engine.scene;
        string answer = Command(words, line);
        // A new scene is shown after its first frame, as Unity shows it.
        if (Engine.scene != scene && !Engine.quit) Engine.Frame();
        return answer;
    }

    /// <summary>
    /// Chooses the branch by the first word and the word count. A taken command answers "", and
    /// each refusal is one line ending in a newline, returned before any frame is run.
    /// </summary>
    static string Command(string[] words, string line)
    {
        string command = words[0];
        string name = words.Length > 1 ? words[1] : null;
        float number = 0;
        // True only for exactly three words whose third parses in invariant form, so "drag
        // TouchControl -50" gives -50 on any locale, while "drag TouchControl left" falls through
        // to unknown command.
        bool numbered = words.Length == 3 && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out number);

        // show only reads the objects and runs no frame, so it can be asked between any other
        // commands.
        if (words.Length == 1 && command == "show") return Show();
        // The rest is one if-else chain: words that fit no branch, such as wait with a word that
        // is not a number, reach the last else.
        if (words.Length == 1 && command == "quit") Application.Quit();
        else if (words.Length == 1 && (command == "pause" || command == "resume")) Engine.SendAll("OnApplicationPause", command == "pause");
        else if (words.Length == 2 && command == "wait" && float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            Frames(number, null);
        else if (words.Length == 2 && command == "key" && name == "escape")
        {
            // The key is set before the frame, so scripts running in that frame can see escape
            // pressed.
            Engine.keyDown = KeyCode.Escape;
            Engine.Frame();
        }
        else if (words.Length == 2 && command == "tap")
        {
            // Only an active object with that exact name counts, so a button that exists but is
            // hidden is "not on screen".
            Button button = OnScreen<Button>(name);
            if (button == null) return "no button " + name + " on screen\n";
            // Both checks come before any frame, so a refused tap runs none; a taken tap runs one
            // frame with onClick as its input.
            if (!button.enabled || !button.interactable) return name + " does not respond\n";
            Engine.Frame(button.onClick);
        }
        else if (words.Length == 2 && command == "toggle")
        {
            Toggle toggle = OnScreen<Toggle>(name);
            if (toggle == null) return "no toggle " + name + " on screen\n";
            if (!toggle.enabled || !toggle.interactable) return name + " does not respond\n";
            // A toggle is only ever turned on: toggling one that is already on is taken but does
            // nothing, because the stub's isOn setter returns early on an equal value.
            Engine.Frame(() => toggle.isOn = true);
        }
        else if (numbered && command == "drag")
        {
            // Any component implementing IDragHandler qualifies; it is cast back to Component so
            // Drag can look up begin and end handlers on the same object.
            IDragHandler handler = OnScreen<IDragHandler>(name);
            if (handler == null) return "nothing to drag named " + name + " on screen\n";
            Engine.Frame(() => Drag((Component)handler, number));
        }
        else if (numbered && command == "hold")
        {
            GameObject held = GameObject.Find(name);
            if (held == null) return "no " + name + " on screen\n";
            // hold needs only an object found by GameObject.Find, not a button, and sends
            // OnMouseDrag in every frame of the given time.
            Frames(number, () => held.SendMessage("OnMouseDrag"));
        }
        else return "unknown command: " + line + "\n";
        return "";
    }

    static void Frames(float seconds, Action input)
    {
        // The count is seconds over Time.deltaTime, rounded to the nearest whole number: with a
        // deltaTime of 0.02, "wait 0.5" runs 25 frames. Zero or negative seconds run none, and the
        // loop stops early once the engine quits.
        for (int i = 0; i < Math.Round(seconds / Time.deltaTime) && !Engine.quit; i++) Engine.Frame(input);
    }

    // A sideways drag of dx pixels from the middle of the screen: begin, drag, the finger stops, end.
    static void Drag(Component target, float dx)
    {
        // 540, 960 is the middle of the 1080 by 1920 screen that the stub camera maps to world
        // points.
        PointerEventData data = new PointerEventData { position = new Vector2(540, 960), pressPosition = new Vector2(540, 960) };
        // Begin and end handlers are optional; an object with only IDragHandler gets the single
        // OnDrag.
        if (target.GetComponent<IBeginDragHandler>() is IBeginDragHandler begin) begin.OnBeginDrag(data);
        // For dx = 50, position.x becomes 590 while pressPosition.x stays 540, so a handler can
        // measure the swipe from the delta or from the two positions.
        data.position.x += dx;
        data.delta = new Vector2(dx, 0);
        data.dragging = true;
        target.GetComponent<IDragHandler>().OnDrag(data);
        data.delta = new Vector2(0, 0);
        data.dragging = false;
        if (target.GetComponent<IEndDragHandler>() is IEndDragHandler end) end.OnEndDrag(data);
    }

    /// <summary>
    /// Returns the first match in Engine.objects order. The class constraint lets T be an interface
    /// such as IDragHandler and lets null mean not found.
    /// </summary>
    static T OnScreen<T>(string name) where T : class
    {
        foreach (GameObject gameObject in Engine.objects)
        {
            if (gameObject.name == name && gameObject.activeInHierarchy && gameObject.GetComponent<T>() is T found) return found;
        }
        return null;
    }

    // The scene's name, then each active object that shows something.
    static string Show()
    {
        StringBuilder shown = new StringBuilder(Engine.scene + "\n");
        foreach (GameObject gameObject in Engine.objects)
        {
            // Inactive objects, and active ones with nothing to describe, are left out of the
            // listing.
            string described = gameObject.activeInHierarchy ? Describe(gameObject) : "";
            if (described != "") shown.Append("  " + gameObject.name + ": " + described + "\n");
        }
        return shown.ToString();
    }

    /// <summary>
    /// Parts come in a fixed order, joined by ", ": text, image, button, toggle, renderer colour or
    /// texture with position and turn, a disabled collider, audio, last trigger. A map image with
    /// one trigger reads "sprite Hardcore, trigger Appear".
    /// </summary>
    static string Describe(GameObject gameObject)
    {
        List<string> parts = new List<string>();
        if (gameObject.GetComponent<Text>() is Text text) parts.Add("\"" + text.text + "\"");
        Button button = gameObject.GetComponent<Button>();
        // A sprite-less image on a button is skipped, so a plain button reads only "button"; a
        // sprite-less image anywhere else reads "panel".
        if (gameObject.GetComponent<Image>() is Image image && (image.sprite != null || button == null))
            parts.Add(image.sprite == null ? "panel" : "sprite " + image.sprite.name);
        if (button != null) parts.Add(button.enabled && button.interactable ? "button" : "button off");
        // A toggle that is off and not interactable reads "off, locked".
        if (gameObject.GetComponent<Toggle>() is Toggle toggle) parts.Add((toggle.isOn ? "on" : "off") + (toggle.interactable ? "" : ", locked"));
        if (gameObject.GetComponent<Renderer>() is Renderer renderer)
        {
            if (renderer is SpriteRenderer sprite)
                parts.Add("color " + Number(sprite.color.r) + " " + Number(sprite.color.g) + " " + Number(sprite.color.b) + " " + Number(sprite.color.a));
            else parts.Add("texture " + renderer.material.mainTexture.name);
            Vector3 p = gameObject.transform.position;
            parts.Add("at " + Number(p.x) + " " + Number(p.y) + " " + Number(p.z));
            // The turn is shown only when it is not zero, and is taken modulo 360.
            if (gameObject.transform.rotation.eulerAngles.z != 0) parts.Add("turned " + Number(gameObject.transform.rotation.eulerAngles.z % 360));
        }
        if (gameObject.GetComponent<Collider2D>() is Collider2D collider && !collider.enabled) parts.Add("collider off");
        if (gameObject.GetComponent<AudioSource>() is AudioSource audio)
            parts.Add((audio.isPlaying ? "playing" : "stopped") + (audio.mute ? ", muted" : "") + ", played " + audio.timesPlayed);
        if (gameObject.GetComponent<Animator>() is Animator animator && animator.triggers.Count > 0)
            parts.Add("trigger " + animator.triggers[animator.triggers.Count - 1]);
        return string.Join(", ", parts);
    }

    static string Number(float value)
    {
        // At most two decimals, with trailing zeros dropped and a point as separator: 1.6 gives
        // "1.6", 2 gives "2", 0.756 gives "0.76".
        return value.ToString("0.##", CultureInfo.InvariantCulture);
    }
}
