/*
 * Holds seven part id strings and a build-in-progress flag. It has a public Build entry point, two
 * scene-load starters whose handlers take a SceneLoader.LoadInfo, add-on attach/detach steps,
 * wheel-model create/destroy steps and an onBuildCompleted event.
 */
using System;

using UnityEngine;

public class CarBuilder : CustomMonoBehaviour
{
	//
	// Delegates
	//

	public delegate void EventHandler();


	//
	// Events
	//

	public event CarBuilder.EventHandler onBuildCompleted;


	//
	// Protected variables
	//

	protected string m_BodyId;

	protected string m_WheelId;

	protected string m_RoofId;

	protected string m_FrontId;

	protected string m_BackId;

	protected string m_SideId;

	protected string m_EngineId;


	//
	// Private variables
	//

	private bool m_BuildInProgress;


	//
	// Public properties
	//

	public string bodyId { set { } }

	public string wheelId { set { } }

	public string roofId { set { } }

	public string frontId { set { } }

	public string backId { set { } }

	public string sideId { set { } }

	public string engineId { set { } }


	//
	// Methods
	//

	private void Start()
	{
	}

	private void OnDestroy()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// The onBuildCompleted event uses the class's own no-argument EventHandler, so listeners learn
	/// only that a build finished. An event with no subscribers is null, so raising it needs a null
	/// check.
	/// </summary>
	public void Build()
	{
	}

	private void Rebuild()
	{
	}

	/// <summary>
	/// Has the same parameter type as OnSceneLoaded, so both fit the same SceneLoader.LoadInfo
	/// handler shape.
	/// </summary>
	private void OnBodySceneLoaded(SceneLoader.LoadInfo info)
	{
	}

	private void StartBodyLoad(string scene)
	{
	}

	private void AttachAddOns()
	{
	}

	private void DetachAddOns()
	{
	}

	private void CreateWheelModels()
	{
	}

	private void DestroyWheelModels()
	{
	}

	private void OnSceneLoaded(SceneLoader.LoadInfo info)
	{
	}

	private void StartLoad(string scene)
	{
	}
}
