// Plays Unity's part: builds the scene's objects, sends Start, the clicks and Update, prints the screen.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Runs one scene pass: creates six buttons, a settings object and a score label, then sends Start,
// each click named after the points argument, and Update, and prints each button's state and the
// label text.
GameObject[] buttons = new[] { "SoundBtnOn", "SoundBtnOff", "MusicBtnOn", "MusicBtnOff", "ArrowBtnOn", "ArrowBtnOff" }
	.Select(name => new GameObject(name)).ToArray();
GameObject settings = new GameObject("Settings");
settings.AddComponent<SoundMusicArrowHelpBtns>();
GameObject label = new GameObject("YourScoreTextLabel");
label.AddComponent<Text>();
label.AddComponent<YourScoreTextLabelScript>();

settings.SendMessage("Start");
label.SendMessage("Start");
// args[0] must parse as an int, or int.Parse throws.
CameraMoveScript.playerPoints = int.Parse(args[0]);
foreach(string click in args.Skip(1))
{
	settings.SendMessage(click);
}
label.SendMessage("Update");

foreach(GameObject button in buttons)
{
	Console.WriteLine(button.name + (button.activeSelf ? " shown" : " hidden"));
}
Console.WriteLine(label.GetComponent<Text>().text);
