/*
 * Plays add-on sounds through an array that pairs each AudioSource with its sfxcontrol mode. A
 * private state enum, a count and pitch and volume values support it, and the clip-setup and
 * per-frame pitch, loop and volume update steps run from Update.
 */
using UnityEngine;

public class AddOnPlayer : CustomMonoBehaviour, IBroadcastListener
{
	//
	// Types
	//

	// State management for this class
	private enum States
	{
		/// <summary>
		/// First member, so an unset m_State reads as Idle.
		/// </summary>
		Idle,
		Waiting,
		SetUpClips,
		KickLoops,
		BigRedButtonPressed,
		StuntComplete,
		StopLoops,
		Paused
	}

	/// <summary>
	/// A struct: reading an array element into a local gives a copy. Writes must go through the
	/// array index, such as addOnPlayerAudioSource[i].Type, to stick.
	/// </summary>
	private struct sourceData
	{
		public AudioSource Source;
		public CarPartData.sfxcontrol Type;
	}


	//
	// Public variables
	//
	
	public GameObject audioHost;


	//
	// Private variables
	//

	private AddOnPlayer.States m_State;
	
	private AddOnPlayer.sourceData[] addOnPlayerAudioSource;
	
	private AudioClip addOnPlayerAudioClip;
	
	
	
	private int numSources;
	
	private float pitch;
	
	private float volume;
	
	

	//
	// Methods
	//

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void UpdatePitch()
	{
	}

	private void UpdateLoopingEffects()
	{
	}

	private void UpdateGarageVolumes()
	{
	}


	
	private void SetUpAllClips()
	{
	}

	
	
	/// <summary>
	/// Takes a clip name together with the control mode to store beside it.
	/// </summary>
	private void SetUpClip(string clipName, CarPartData.sfxcontrol type)
	{
	}
}
