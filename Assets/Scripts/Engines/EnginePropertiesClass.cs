/*
 * Per-engine settings: seven loop clips, rev limits, crossfade points and sizes, sweet spots, an
 * ID, a few tuning floats, acceleration points, revs and a gear count.
 */
using UnityEngine;

public class EnginePropertiesClass : MonoBehaviour
{
	//
	// Public variables
	//

	public AudioClip idleLoop;

	public AudioClip lowOff;

	public AudioClip lowOn;

	public AudioClip midOff;

	public AudioClip midOn;

	public AudioClip highOff;

	public AudioClip highOn;

	public int UpperRevLimit;
	
	public int LowerRevLimit;

	public int idleCrossFadeSpot;

	public int lowCrossFadeSpot;
	
	public int midCrossFadeSpot;
	
	public int highCrossFadeSpot;
	
	public int idlecrossFadeSize;
	
	public int lowcrossFadeSize;
	
	public int midcrossFadeSize;
	
	public int highcrossFadeSize;

	public int idleSweetSpot;

	public int lowSweetSpot;

	public int midSweetSpot;

	public int highSweetSpot;

	public int ID;

	public float espec;

	public float drag;

	public float grip;

	/// <summary>
	/// Starts as four zero vectors; a serialized inspector value replaces this array.
	/// </summary>
	public Vector2[] AccPoint = new Vector2[4];

	public float revs;

	public int gears;
}
