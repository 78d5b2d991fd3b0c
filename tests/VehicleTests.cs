/*
 * Checks vehicle parts: ApplyForce's push when a body enters its trigger, CarAddOnManager's calls
 * into an add-on, the Electric engine's figures after Start and the Accelerometer's tilt reading.
 * Frames run through Host.Frame, with a fixed step of 0.25 where velocities depend on time.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class VehicleTests : World
{
	/// <summary>
	/// Records the manager's calls into the add-on as text, so order and location can be checked in
	/// one string.
	/// </summary>
	private class HookedAddOn : CarAddOn
	{
		public string calls = "";

		public override void AttachToCar(CarLocators.Location location)
		{
			calls += "attach:" + location + " ";
		}

		public override void DetachFromCar()
		{
			calls += "detach";
		}
	}

	private static Rigidbody Body(string name)
	{
		GameObject car = new GameObject(name);
		car.AddComponent<Collider>();
		Rigidbody body = car.AddComponent<Rigidbody>();
		// A mass of 2 turns the ramp's forces into the velocities the test expects.
		body.mass = 2;
		return body;
	}

	[Fact]
	public void ApplyForcePushesTheAffectedBodyOnEntryAndForItsDuration()
	{
		ApplyForce ramp = new GameObject("Ramp").AddComponent<ApplyForce>();
		ramp.m_EntryForceDirection = new GameObject("Forward").transform;
		ramp.m_EntryForce = 10;
		ramp.m_SustainedEntryForce = 6;
		ramp.m_SustainedEntryForceDuration = 0.5f;
		Rigidbody car = Body("Car");
		Rigidbody other = Body("Other");
		ramp.m_AffectRigidbody = car;
		// The first frame starts the ramp before any trigger message arrives.
		Host.Frame(0.25f);

		ramp.gameObject.SendMessage("OnTriggerEnter", car.GetComponent<Collider>());
		ramp.gameObject.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
		// The entry force 10 on mass 2 gives 5; the sustained force 6 over a 0.25 frame on mass 2
		// adds 0.75, and the next frame adds another 0.75.
		Assert.Equal(new Vector3(0, 0, 5 + 0.75f), car.velocity);
		Host.Frame(0.25f);
		Assert.Equal(new Vector3(0, 0, 5 + 1.5f), car.velocity);
		// After the 0.5 duration, which is two frames of 0.25, the sustained force stops, and the
		// other body, which is not m_AffectRigidbody, has never moved.
		Host.Frame(0.25f);
		Host.Frame(0.25f);
		Assert.Equal(new Vector3(0, 0, 5 + 1.5f), car.velocity);
		Assert.Equal(Vector3.zero, other.velocity);
	}

	[Fact]
	public void TheAddOnManagerRegistersAttachesAndDetachesAddOns()
	{
		CarAddOnManager manager = new GameObject("AddOns").AddComponent<CarAddOnManager>();
		HookedAddOn addOn = new GameObject("Roof box").AddComponent<HookedAddOn>();
		Frames();

		manager.RegisterAddOn(addOn);
		manager.AttachAddOnToCar(addOn, CarLocators.Location.Top);
		manager.DetachAddOnFromCar(addOn);

		Assert.Equal(new CarAddOn[] { addOn }, Field<List<CarAddOn>>(manager, "m_AddOns"));
		// Detaching leaves m_Location at the location last attached.
		Assert.Equal(CarLocators.Location.Top, Field<CarLocators.Location>(addOn, "m_Location"));
		Assert.Equal("attach:Top detach", addOn.calls);
	}

	[Fact]
	public void TheElectricEngineSetsItsFiguresOnStart()
	{
		Electric electric = new GameObject("Engine").AddComponent<Electric>();
		Frames();

		Assert.Equal(new[] { new Vector2(0, 2), new Vector2(16, 3.9f), new Vector2(40, 3.5f), new Vector2(51, 0) }, electric.AccPoint);
		Assert.Equal((4.55871e6f, 0.054f, 2.7f, 1), (electric.espec, electric.drag, electric.grip, electric.gears));
	}

	[Fact]
	public void TheAccelerometerTakesTheTiltAngleOnlyPastItsHorizontalThreshold()
	{
		Accelerometer accelerometer = new GameObject("Accelerometer").AddComponent<Accelerometer>();
		try
		{
			Input.acceleration = new Vector3(0.9f, 0.3f, 0);
			Frames();
			// The tilt 0.9,0.3 is expected to pass the threshold and give its angle in degrees,
			// while 0.5,0.3 does not pass it and leaves m_Horizontal at 0.
			Assert.Equal(Mathf.Atan2(0.9f, 0.3f) * Mathf.Rad2Deg, Field<float>(accelerometer, "m_Horizontal"));

			Input.acceleration = new Vector3(0.5f, 0.3f, 0);
			Frames();
			Assert.Equal(0.0f, Field<float>(accelerometer, "m_Horizontal"));
		}
		finally
		{
			// Input.acceleration is static and World's Dispose doesn't reset it, so the test
			// restores it here.
			Input.acceleration = Vector3.zero;
		}
	}
}
