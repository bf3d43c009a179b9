/*
 * Keeps three settings in static fields shared by every instance; Save writes them as three lines
 * and Load reads them back in that order.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// Holds the player's settings and saves them as plain text in Application.persistentDataPath.
/// </summary>
public class GameControl
{
	public static GameControl control = new GameControl();
	public static bool soundOn = true;
	public static bool musicOn = true;
	public static bool movingUsingArrows;

	public void Save()
	{
		string path = Path.Combine(Application.persistentDataPath, "settings.txt");
		File.WriteAllLines(path, new[] { soundOn.ToString(), musicOn.ToString(), movingUsingArrows.ToString() });
	}

	public void Load()
	{
		string path = Path.Combine(Application.persistentDataPath, "settings.txt");
		// Without a file the defaults stay: sound and music on, arrows off.
		if(File.Exists(path))
		{
			string[] lines = File.ReadAllLines(path);
			// A short or unparsable file throws here.
			soundOn = bool.Parse(lines[0]);
			musicOn = bool.Parse(lines[1]);
			movingUsingArrows = bool.Parse(lines[2]);
		}
	}
}
