/*
 * Builds ten named objects, puts the scripts on them, and then drives them from text. For each
 * input line it sends one message to one object, sends one Update to main, and prints which
 * objects are active.
 */
using System;
using System.IO;
using UnityEngine;

// The engine's part for one scene: each input line "object Message" is sent, then one frame runs.
public class Example
{
    public static void Main(string[] args)
    {
        Run(args.Length > 0 ? args[0] : "Menu", Console.In);
    }

    public static void Run(string levelName, TextReader input)
    {
        GameObject[] scene = Array.ConvertAll("main levelSelect game level0 level1 level2 item0 item1 item2 button".Split(' '),
            name => new GameObject(name));
        GameObject main = scene[0];
        SelectLevel selectLevel = main.AddComponent<SelectLevel>();
        selectLevel.levelSelectContainer = scene[1];
        selectLevel.gameContainer = scene[2];
        // Ranges leave out their end, so scene[3..6] is level0 to level2 and scene[6..9] is item0
        // to item2.
        selectLevel.levels = scene[3..6];
        GameScript gameScript = main.AddComponent<GameScript>();
        gameScript.items = scene[6..9];
        gameScript.sounds = new AudioClip[] { new AudioClip { name = "magnet" } };
        main.AddComponent<SoundPlayer>();
        main.AddComponent<WebCamHandler>();
        scene[9].AddComponent<LoadLevel>().levelName = levelName;

        // Only main gets Awake and Start, and every one of its components gets Awake before any
        // gets Start.
        main.SendMessage("Awake");
        main.SendMessage("Start");
        string line;
        while ((line = input.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            // An unknown object name makes Array.Find return null, which throws here, and a line
            // with no space fails at words[1].
            Array.Find(scene, o => o.name == words[0]).SendMessage(words[1]);
            main.SendMessage("Update");
            Console.WriteLine("shown: " + string.Join(" ", Array.ConvertAll(Array.FindAll(scene, o => o.activeSelf), o => o.name)));
        }
    }
}
