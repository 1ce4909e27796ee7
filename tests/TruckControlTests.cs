/*
 * Runs Program.Main with trailer state, door state and step count, captures the console, and
 * checks the printed angles and the sound line.
 */
using System;
using System.IO;
using Xunit;
public class TruckControlTests {
	static string Run (params string[] args) {
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}
	[Fact]
	public void TrailerAndDoorReachTheirLimitsWithSound () {
		Assert.Equal("sound\ntrailer 45.298157 door 0\n", Run("1", "0", "200"));
		// 349.8004 is -10.1996 wrapped into 0 to 360 by the stub, just as door -90 prints 270
		// below.
		Assert.Equal("sound\ntrailer 349.8004 door 0\n", Run("-1", "0", "200"));
		Assert.Equal("sound\ntrailer 0 door 90\n", Run("0", "1", "200"));
		Assert.Equal("sound\ntrailer 0 door 270\n", Run("0", "-1", "200"));
	}
	[Fact]
	public void IdleTruckStaysStillAndSilent () {
		Assert.Equal("trailer 0 door 0\n", Run("0", "0", "200"));
	}
}
