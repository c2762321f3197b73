// The start: it plays the part of the Unity engine and of the editor's scene. It builds the scene in
// code, wires the scripts' fields as the Inspector would, calls each Start (running coroutines on a
// game clock) and turns typed commands into button presses until the input ends.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Runs the game from the console: constructing the Scene builds every object, sets each script's
// fields and runs each Start, and then each input line goes to Press until ReadLine returns null
// at end of input. The game clock moves only on "wait" commands, and coroutines resume only inside
// Wait.
var scene = new Scene();
for (string line; (line = Console.ReadLine()) != null;)
{
    scene.Press(line);
}

public class Scene
{
    float time;
    /// <summary>
    /// Each suspended coroutine is stored with the clock time at which its current WaitForSeconds
    /// ends. Resume adds entries, Wait removes them, and the list is kept unordered.
    /// </summary>
    readonly List<(float at, IEnumerator routine)> waiting = new List<(float, IEnumerator)>();
    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    readonly GameObject canvas = new GameObject("Canvas");

    public Scene()
    {
        // Objects start inactive, so the first SetActive(true) prints a "shown" line.
        GameObject Hidden(string name) => new GameObject(name) { activeSelf = false };
        AudioSource Sound(GameObject on) => on.AddComponent<AudioSource>();
        Text Label(string name) => new GameObject(name).AddComponent<Text>();
        // Scripts go on the canvas unless an object is given. The order of registration sets the
        // order in which Start runs and which script answers a shared button name in Press.
        T Add<T>(GameObject on = null) where T : MonoBehaviour, new()
        {
            var script = (on ?? canvas).AddComponent<T>();
            scripts.Add(script);
            return script;
        }

        var game = Add<NewBehaviourScript>();
        game.text = Label("Coins");
        game.text1 = Label("LevelCoins");
        game.textboost = Label("Boost");
        game.coinsClic = 1;
        game.level = 100;
        game.boosts = new[] { new Vector2(10, 1), new Vector2(100, 15) };
        game.LitlleCoins = Hidden("LitlleCoins");
        game.NewLevel = Hidden("NewLevel");
        game.Sound1 = Hidden("Sound1");
        game.SoundNewLevel11 = Hidden("SoundNewLevel");
        // The AudioSource sits on the hidden object, so its play and stop lines carry that
        // object's name.
        game.SoundNewLevel = Sound(game.SoundNewLevel11);
        game.SoundLitlleC = Hidden("SoundLitlleCoins");
        game.SoundLitlleCM = Sound(game.SoundLitlleC);
        game.SoundBoostBuy = Hidden("SoundBoostBuy");
        game.SoundBoostBuyM = Sound(game.SoundBoostBuy);

        var music = Sound(new GameObject("Music"));
        Add<BackgroundMusic>().BackSource = music;
        Add<Spause>().BackSource = music;
        var buttonSound = Sound(Hidden("ButtonSound"));
        Add<SoundBottom>().BottomSource = buttonSound;
        Add<sound>().Source = buttonSound;
        Add<SoundCoinsClick>().BottomClickMus = Sound(Hidden("ClickSound"));

        var fall = Add<Fallcoins>();
        fall.falcoins = Hidden("FallCoins");
        fall.image = Hidden("FallImage");
        fall.bottom = new GameObject("FallButton");
        Add<Timecoinoff>().autocoins = Hidden("TimeCoins1");
        Add<Timecoinoff2>().autocoins2 = Hidden("TimeCoins2");
        Add<Timecoinoff3>().autocoins3 = Hidden("TimeCoins3");
        // Each coinfaloff is added to the same object it controls.
        Add<coinfaloff>(game.NewLevel).timecoins = game.NewLevel;
        Add<coinfaloff>(game.LitlleCoins).timecoins = game.LitlleCoins;
        Add<myinsta>();
        Add<myvk>();
        Add<myyoutube>();
        Add<yandexm>();

        foreach (var script in scripts)
        {
            // Only a non-public instance Start is found; a script without one gets null and is
            // skipped.
            var start = script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic);
            if (start?.Invoke(script, null) is IEnumerator routine) Resume(routine);
        }
    }

    /// <summary>
    /// First throws if no registered script is of type T.
    /// </summary>
    public T Get<T>() => scripts.OfType<T>().First();

    void Resume(IEnumerator routine)
    {
        // Runs the coroutine to its next yield. A finished coroutine is dropped, and a yield of
        // anything other than WaitForSeconds throws on the cast.
        if (routine.MoveNext()) waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
    }

    // Moves the game clock on, resuming each coroutine whose wait ends on the way, in time order.
    public void Wait(float seconds)
    {
        float end = time + seconds;
        while (waiting.Count > 0)
        {
            // With waits ending at 2 and 5, Wait(3) resumes the first at 2; if it yields 0.5, it
            // is re-added at 2.5 and resumed before the loop stops, the one at 5 stays, and the
            // clock ends at 3.
            var next = waiting.MinBy(w => w.at);
            if (next.at > end) break;
            waiting.Remove(next);
            // The clock is set to the wake time so that a new wait is measured from it rather than
            // from the end.
            time = next.at;
            Resume(next.routine);
        }
        time = end;
    }

    // A typed command: "wait N", or a button, i.e. a public method of a script, with its int argument.
    public void Press(string command)
    {
        var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        if (words[0] == "wait")
        {
            // A "wait" with no number throws on words[1].
            Wait(float.Parse(words[1]));
            return;
        }
        foreach (var script in scripts)
        {
            // DeclaredOnly matches only public methods of the script's own class,
            // case-sensitively, and the first script in registration order wins.
            var button = script.GetType().GetMethod(words[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (button == null) continue;
            // Each further word is parsed as an int, and their count must equal the method's
            // parameter count or Invoke throws.
            button.Invoke(script, words.Skip(1).Select(w => (object)int.Parse(w)).ToArray());
            return;
        }
        Console.WriteLine("No button is called " + words[0]);
    }
}
