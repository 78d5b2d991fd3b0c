/*
 * Engine and effect audio. Seven looping layers (idle, plus on and off for low, mid and high) each
 * have an AudioSource with a target volume and pitch, plus one-shot sources for collision,
 * explosion, landing, splash, take-off and skids. Input state lives in static fields, and public
 * static setters and triggers let callers reach it without an instance. Per-instance clips,
 * sources, targets and gear data are driven from Update through the rev, gear, crossfade, load,
 * pitch, volume and fader steps.
 */
using UnityEngine;

public class EnginePlayer : CustomMonoBehaviour, IBroadcastListener
{
	//
	// Types
	//

	public enum EngineModes
	{
		/// <summary>
		/// Explicit values 0 to 3; the static mode fields store these as plain ints.
		/// </summary>
		Neutral = 0,
		Driving = 1,
		Flying = 2,
		Reverse = 3,
	}


	//
	// Public variables
	//

	public EnginePropertiesClass[] m_EngineProperties;
	
	/// <summary>
	/// These seven loop clips share their names with EnginePropertiesClass fields, as do the
	/// rev-limit, crossfade and sweet-spot values below. EnginePropertiesClass is the type
	/// ImportEngineProperties takes.
	/// </summary>
	private AudioClip idleLoop;
	
	private AudioClip lowOff;
	
	private AudioClip lowOn;
	
	private AudioClip midOff;
	
	private AudioClip midOn;
	
	private AudioClip highOff;
	
	private AudioClip highOn;
	
	public AudioClip collisionClip;
	
	public AudioClip landingClip;
	
	public AudioClip splashClip;
	
	public AudioClip takeOffClip;
	
	public AudioClip explosionClip;
	
	public AudioClip skidClip;
	
	
	
	/// <summary>
	/// Static and fixed at 0 here, while EnginePropertiesClass keeps its own per-instance
	/// LowerRevLimit.
	/// </summary>
	private static int LowerRevLimit = 0;
	
	private int UpperRevLimit;
	
	private int idleCrossFadeSpot;
	
	private int lowCrossFadeSpot;
	
	private int midCrossFadeSpot;
	
	private int highCrossFadeSpot;
	
	private int idlecrossFadeSize;
	
	private int lowcrossFadeSize;
	
	private int midcrossFadeSize;
	
	private int highcrossFadeSize;
	
	private int idleSweetSpot;
	
	private int lowSweetSpot;
	
	private int midSweetSpot;
	
	private int highSweetSpot;
	
	private int currentID;
	
	public GameObject audioHost;
	
	/// <summary>
	/// One source per loop layer; the seven Target fields below hold a volume and a pitch for each.
	/// </summary>
	private AudioSource audioPlayerIdle;
	
	private AudioSource audioPlayerLowOn;
	
	private AudioSource audioPlayerMidOn;
	
	private AudioSource audioPlayerHighOn;
	
	private AudioSource audioPlayerLowOff;
	
	private AudioSource audioPlayerMidOff;
	
	private AudioSource audioPlayerHighOff;
	
	private AudioSource audioPlayerCollision;
	
	private AudioSource audioPlayerExplosion;
	
	private AudioSource audioPlayerLanding;
	
	private AudioSource audioPlayerSplash;
	
	private AudioSource audioPlayerTakeOff;
	
	private AudioSource audioPlayerSkids;
	
	
	
	private float audioPlayerIdleTargetVolume;
	
	private float audioPlayerLowOnTargetVolume;
	
	private float audioPlayerMidOnTargetVolume;
	
	private float audioPlayerHighOnTargetVolume;
	
	private float audioPlayerLowOffTargetVolume;
	
	private float audioPlayerMidOffTargetVolume;
	
	private float audioPlayerHighOffTargetVolume;
	
	private float audioPlayerIdleTargetPitch;
	
	private float audioPlayerLowOnTargetPitch;
	
	private float audioPlayerMidOnTargetPitch;
	
	private float audioPlayerHighOnTargetPitch;
	
	private float audioPlayerLowOffTargetPitch;
	
	private float audioPlayerMidOffTargetPitch;
	
	private float audioPlayerHighOffTargetPitch;
	
	
	
	/// <summary>
	/// Everything from here to globalFadeStep that is marked static is shared by every
	/// EnginePlayer, so two engine players would read the same revs, flags and volumes.
	/// </summary>
	private static float engineLoad;
	
	private static float engineLoadApplied;
	
	private static float engineRevs;
	
	private static float engineRevsPrev;
	
	private static bool idleChannelOn;
	
	private static bool lowChannelOn;
	
	private static bool midChannelOn;
	
	private static bool highChannelOn;
	
	private static bool lowChannelOff;
	
	private static bool midChannelOff;
	
	private static bool highChannelOff;
	
	private static bool accelPressed;
	
	private static bool brakePressed;
	
	/// <summary>
	/// Starts at 0, the value of EngineModes.Neutral.
	/// </summary>
	private static int mode = 0;

	private static int prevMode = 0;
	
	private static float speed;
	
	private static int resetEngineID = 0;
	
	/// <summary>
	/// Per-instance, unlike the static gear and speed.
	/// </summary>
	private int rpm;
	
	private static int gear;
	
	private bool shifting;
	
	/// <summary>
	/// The four gear arrays stay null until assigned, so reading them before then throws.
	/// </summary>
	private float[] gearRatios;
	
	private int[] gearlimitsLower;
	
	private int[] gearlimitsUpper;
	
	private float[] speedRpmGradients;
	
	public float idleVOL;
	
	private static bool enableLanding;
	
	private static bool triggerLanding;

	private static bool enableSplash;
	
	private static bool triggerSplash;

	private static bool triggerTakeOff;

	private static bool triggerCollision;

	private static bool enableExplosion;
	
	private static bool triggerExplosion;

	

	private static float collisionVol;

	private static float skidVol;

	private static float overAllVolume;

	
	
	
	private static float globalFadeUp;

	private static float globalFadeUpVol;

	private static float globalFadeStep;
	

	//
	// Methods
	//

	private void Start()
	{
	}


	
	private void Update()
	{
	}


	
	private void UpdateEngineType()
	{
	}
	
	

	
	private void UpdateGears()
	{
	}
	
	private void UpdateRevs()
	{
	}
	
	
	/// <summary>
	/// Static, so it can set only static state such as triggerCollision and collisionVol.
	/// </summary>
	public static void TriggerCollision(float vol)
	{
	}
	
	public static void TriggerLanding()
	{
	}

	public static void TriggerSplash()
	{
	}

	public static void TriggerTakeOff()
	{
	}
	
	public static void TriggerExplosion()
	{
	}
	

	private void UpdateCollisions()
	{
	}

	
	/// <summary>
	/// Static like the triggers, so callers need no EnginePlayer reference.
	/// </summary>
	public static void SetSkidVolume(float vol)
	{
	}


	private void UpdateSkids()
	{
	}
	
	
	private void ManageCrossFades()
	{
	}
	
	
	
	private void ManageLoadFades()
	{
	}
	
	
	
	private void ManagePitches()
	{
	}
	
	
	private void ManageOverallVolume()
	{
	}
	
	
	private void ManageFaders()
	{
	}
	
	

	/// <summary>
	/// Takes one entry, as from m_EngineProperties.
	/// </summary>
	private void ImportEngineProperties(EnginePropertiesClass engineProperties)
	{
	}

	
	
	
	/// <summary>
	/// Inside this static method the name rpm means the parameter; the per-instance rpm field
	/// cannot be reached without an instance.
	/// </summary>
	public static void setRPM(int rpm)
	{
	}
	
	
	
	/// <summary>
	/// Static and writes shared state, unlike the instance setEngineType below.
	/// </summary>
	public static void ResetEngineType(int type)
	{
	}
	
	
	public void setEngineType(int type)
	{
	}
	
	
	private void setClips()
	{
	}
	
	
	
	/// <summary>
	/// These seven setters are instance methods, yet the channel flags named after them are static.
	/// </summary>
	public void setIdleChannel(bool on)
	{
	}
	
	public void setLowChannelOn(bool on)
	{
	}
	
	public void setMidChannelOn(bool on)
	{
	}
	
	public void setHighChannelOn(bool on)
	{
	}
	
	public void setLowChannelOff(bool on)
	{
	}
	
	public void setMidChannelOff(bool on)
	{
	}
	
	public void setHighChannelOff(bool on)
	{
	}
	
	
	public static void SetAccelerating(bool isAccelerating)
	{
	}
	
	
	
	public static void SetBraking(bool isBraking)
	{
	}
	
	
	public static void SetMode(int modeIn)
	{
	}
	
	public static void SetPrevMode(int modeIn)
	{
	}
	
	/// <summary>
	/// The parameter prevMode hides the static field of the same name here, so the field must be
	/// written as EnginePlayer.prevMode.
	/// </summary>
	public static void UpdateModeChangeVars(int prevMode, int newMode)
	{
	}
	
	
	public static void setSpeed(float speedIn)
	{
	}


	public static void SwitchOnOffEngine(bool onoroff)
	{
	}


	public static void ResetVolumes()
	{
	}
}
