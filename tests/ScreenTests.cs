/*
 * Runs the example's entry point with a given settings folder and arguments, captures its printed
 * output, and checks the button states and label text it ends with.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests
{
	private static string Run(string folder, params string[] args)
	{
		// GameControl reads and writes settings.txt here, so runs on one folder share saved
		// settings.
		Application.persistentDataPath = folder;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		typeof(GameControl).Assembly.EntryPoint.Invoke(null, new object[] { args });
		return output.ToString();
	}

	[Theory]
	[InlineData("Sound")]
	[InlineData("Music")]
	[InlineData("Arrow")]
	public void ButtonsSwapAndTheChoiceIsSavedAndShownAgain(string setting)
	{
		string off = $"{setting}BtnOn hidden\n{setting}BtnOff shown";
		string on = $"{setting}BtnOn shown\n{setting}BtnOff hidden";
		string offFolder = Directory.CreateTempSubdirectory().FullName;
		string onFolder = Directory.CreateTempSubdirectory().FullName;
		Assert.Contains(off, Run(offFolder, "0", "On" + setting + "Click"));
		Assert.Contains(on, Run(onFolder, "0", "Off" + setting + "Click"));
		// Runs with no clicks must show the state saved by the earlier run in each folder.
		Assert.Contains(off, Run(offFolder, "0"));
		Assert.Contains(on, Run(onFolder, "0"));
	}

	[Fact]
	public void LabelShowsPointsTimes100()
	{
		Assert.EndsWith("\n300\n", Run(Directory.CreateTempSubdirectory().FullName, "3"));
	}
}
