/*
 * A camera component that holds a target Transform, a distance and a height, plus private
 * smoothing values. It has overridable Update, LateUpdate and Restart hooks and two static setup
 * methods for alternative camera modes.
 */
using UnityEngine;

public class CarCamera : CustomMonoBehaviour, IBroadcastListener
{
	//
	// Private variables
	//

	private int lastticker;

	private float deltatime;

	private float lastrotdiff;

	private float ideallocalY;

	private float lastlocalY;

	private float heightadder;

	/// <summary>
	/// Static, like failcameracounter, so every CarCamera shares it. These two are the only fields
	/// the static setup methods can reach without an instance.
	/// </summary>
	private static int failcamera;

	private static float failcameracounter;

	//
	// Protected variables
	//

	protected Transform target;

	protected float distance;

	protected float height;

	//
	// Methods
	//

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
	}

	/// <summary>
	/// Unity calls LateUpdate after every Update of the frame, so positions read here already
	/// include that frame's movement.
	/// </summary>
	protected virtual void LateUpdate()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	protected virtual void Restart()
	{
	}

	public static void SetupFailCamera()
	{
	}

	public static void SetupBasketBallCamera()
	{
	}
}
