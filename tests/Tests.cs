/*
 * Captures console output, runs the example with Idle and Walk, and asserts the exact text,
 * expecting time 0 then 1 for each state.
 */
using System;
using System.IO;
using Xunit;

public class Tests {
	[Fact]
	public void ExampleTimesStatesAndTogglesTutorial ()
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (new[] { "Idle", "Walk" });
		Assert.Equal ("state changed\nIdle time 0\nIdle time 1\nstate changed\nWalk time 0\nWalk time 1\n"
			+ "tutorial shown: False\ntutorial shown: True\n", output.ToString ());
	}
}
