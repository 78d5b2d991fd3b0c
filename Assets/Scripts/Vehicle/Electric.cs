/*
 * Sets engine constants for an electric car in Start: energy, drag and grip values, a four-point
 * AccPoint table, zero revs and a single gear.
 */
using UnityEngine;

public class Electric : EnginePropertiesClass {
	// Use this for initialization
	void Start () {
		espec = 4.55871e6f;
		drag = 0.054f;
		grip = 2.7f;
		// AccPoint must already hold at least four elements when Start runs, or these writes
		// throw.
		AccPoint[0].x = 0;
		AccPoint[0].y = 2;
		AccPoint[1].x = 16;
		AccPoint[1].y = 3.9f;
		AccPoint[2].x = 40;
		AccPoint[2].y = 3.5f;
		AccPoint[3].x = 51;
		AccPoint[3].y = 0;
		revs = 0.0f;
		gears = 1;
	
	}
}
