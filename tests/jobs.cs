/*
 * Runs the example once, in the static constructor, with console output captured. Then checks that
 * the text holds each expected block of lines and that the music object outlives the scene loads.
 */
using UnityEngine;
using Xunit;

public class jobs {
	static string output;

	static jobs () {
		StringWriter writer = new StringWriter ();
		Console.SetOut (writer);
		play.Main ();
		output = writer.ToString ();
	}

	[Theory]
	[InlineData ("at 3.75s scene 2 loads Single\n")] // splash
	[InlineData ("ground bursts\nsparks bursts\ndust kinematic: True\nat 5s scene 6 loads Single\n")] // dust
	[InlineData ("at 5s scene 4 loads Additive\nbat gravity: False\n")] // white room
	[InlineData ("win plays win\nat 8s scene 4 loads Additive\n")] // win
	[InlineData ("music plays desert on loop\n")] // desert music
	public void JobPrints (string lines) {
		// Each block must appear whole and in a row.
		Assert.Contains (lines, output);
	}

	[Fact]
	public void MusicSurvivesSceneLoads () {
		Assert.NotNull (GameObject.Find ("music"));
	}
}
