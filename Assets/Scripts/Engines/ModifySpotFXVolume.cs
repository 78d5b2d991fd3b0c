/*
 * Holds one AudioSource and a paused flag, with Start and Update hooks.
 */
using UnityEngine;

public class ModifySpotFXVolume : CustomMonoBehaviour, IBroadcastListener
{
	//
	// Public variables
	//

	public AudioSource sourceIn;
	
	
	//
	// Private variables
	//

	private bool m_Paused;


	//
	// Methods
	//

	private void Start()
	{
	}

	private void Update()
	{
	}
}
