using UnityEngine;

public class Electric : EnginePropertiesClass {
	// Use this for initialization
	void Start () {
		espec = (float) 4.55871e6;
		drag = 0.054f;
		grip = (float) 2.7;
		AccPoint[0].x = (float) 0;
		AccPoint[0].y = (float) 2;
		AccPoint[1].x = (float) 16;
		AccPoint[1].y = (float) 3.9;
		AccPoint[2].x = (float) 40;
		AccPoint[2].y = (float) 3.5;
		AccPoint[3].x = (float) 51;
		AccPoint[3].y = (float) 0;
		revs = 0.0f;
		gears = 1;
	
	}
}
