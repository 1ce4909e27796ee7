// The start: does Unity's part, creating TruckControl and its parts, then sending Start and FixedUpdate.
using System;
using UnityEngine;
public static class Program {
	// Arguments: StateTrailer StateDoor steps
	public static void Main (string[] args) {
		var truck = new GameObject().AddComponent<TruckControl>();
		truck.trailer = new GameObject().transform;
		truck.door = new GameObject().transform;
		truck.minTrailer = -10;
		truck.maxTrailer = 45;
		truck.minDoor = -90;
		truck.maxDoor = 90;
		truck.StateTrailer = int.Parse(args[0]);
		truck.StateDoor = int.Parse(args[1]);
		truck.SendMessage("Start");
		for (int step = int.Parse(args[2]); step > 0; step--)
			truck.SendMessage("FixedUpdate");
		Console.WriteLine($"trailer {truck.trailer.localEulerAngles.x} door {truck.door.localEulerAngles.x}");
	}
}
