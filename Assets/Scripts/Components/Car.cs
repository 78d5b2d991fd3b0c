/*
 * Declares the state of the player's car: wheel colliders and their surface materials, drive
 * inputs, stunt counters for two-wheel driving, flying and barrel rolls, damage values, and
 * per-add-on animation values keyed by hash codes. The lifecycle, collision and stunt methods have
 * empty bodies, so the working code is the write-only properties through which other code hands in
 * wheel colliders, input axes and the car body. The static component and game object fields are
 * shared by every Car instance.
 */
using UnityEngine;

public class Car : CustomMonoBehaviour, IBroadcastListener
{
	private static Car m_Component;
	private static GameObject m_GameObject = null;

	/// <summary>
	/// Wheel counts per axle; the LEFT and RIGHT indexes below address the two slots of each wheel
	/// array.
	/// </summary>
	private const uint NumFrontWheels = 2;
	private const uint NumBackWheels = 2;

	protected float m_drivetime;
	protected int m_Driveontwowheels;
	protected int m_Avoidoverturning;
	protected int m_Flying;
	protected float flytime;
	protected int m_Touchdown;
	protected int m_AllowBarrelRoll;
	protected float m_BarrelAngle;
	protected float m_BarrelPitchAngle;
	protected float m_BarrelTime;
	protected float m_BarrelY;
	public float resettimer;
	protected float damage;
	protected float damagefailedcount;
	public Transform m_CameraTarget;

	protected static readonly int LEFT = 0;
	protected static readonly int RIGHT = 1;

	/// <summary>
	/// These arrays must exist with at least two slots before any collider setter runs, since each
	/// setter writes by index and would throw on a null or shorter array.
	/// </summary>
	protected WheelCollider[] m_FrontWheels;
	protected WheelCollider[] m_BackWheels;
	protected int m_NumWheelsOnGround;

	protected PhysicMaterials.Id[] FrontWheelsMaterial;
	protected PhysicMaterials.Id[] BackWheelsMaterial;

	protected float m_Torque;
	protected float m_Brake;
	protected float m_MinBrake;
	protected float m_Steer;

	private float storedDrag;
	private float m_quickstartcontrol;

	private float m_InputVertical;
	private float m_InputHorizontal;

	public int m_ticker;
	protected FlyingBehaviour m_flyingbehaviour;
	private float lastframesteerangle;
	private float justcollidedcount;
	public bool makecarstop;

	private float m_TwoWheelsControl;

	protected CarBody m_CarBody;
	protected CarAddOns m_CarAddOns;

	protected CarSpeed m_CarSpeed;

	private int idluggagehashcode;
	private float luggageopenedangle;

	private int idrudderhashcode;
	private float rudderangle;

	private int idairboatengine;
	private float airboatenginespeed;

	private int idfrontprop;
	private float frontpropspeed;

	private int idpianohashcode;
	private float pianoopenedangle;
	private float pianokeyboardangle;

	private int idramonroofhashcode;
	private float ramonroofheight;
	private int ramonroofjusttriggered;

	private int idrocketmotorhascode;
	private float rocketmotorcontrol;
	private float rocketmotorgaugeangle;

	private int idwheeliebinhashcode;
	private float wheeliebinopenedangle;
	private float wheeliebinopenedangle2;

	private int idswampboatprophashcode;
	private float swampboatpropspeed;
	private float swampboatpropangle;

	private int idplanewinghashcode;
	private float planewingangle;

	private int idsportswingshashcode;

	/// <summary>
	/// Write-only; the Dev.Assert null check compiles away unless ASSERT is defined and has an
	/// empty body anyway, so a null collider is stored as given.
	/// </summary>
	public WheelCollider colliderFL { set { Dev.Assert(value!=null); m_FrontWheels[LEFT] = value; } }
	public WheelCollider colliderFR { set { Dev.Assert(value!=null); m_FrontWheels[RIGHT] = value; } }
	public WheelCollider colliderBL { set { Dev.Assert(value!=null); m_BackWheels[LEFT] = value; } }
	public WheelCollider colliderBR { set { Dev.Assert(value!=null); m_BackWheels[RIGHT] = value; } }
	public float inputVertical { set { m_InputVertical = value; } }
	public float inputHorizontal { set { m_InputHorizontal = value; } }
	public CarBody carBody { set { m_CarBody = value; } }

	// Pseudo lifecycle

	protected virtual void Start()
	{
	}
	protected virtual void Update()
	{
	}
	protected virtual void FixedUpdate()
	{
	}
	protected virtual void LateUpdate()
	{
	}
	protected virtual void OnDestroy()
	{
	}

	//new anims
	private void DealWithAnimatedAddOns()
	{}

	public void SetRamJustTriggered()
	{}

	private void OnCollisionEnter(Collision collision)
	{}

    /// <summary>
    /// Member order fixes the underlying values, from 0 for NOTHING to 4 for BARRELROLL.
    /// </summary>
    public enum FlyingBehaviour
    {
		NOTHING,//still damage for crash landing (so default for damage tests)
		INCREASEDDRAG,//testing value: no damage for crash landing
		LANDFLAT,//old: flatten out on landing
		LANDNOSEFIRST,//correct method: should always land on nose
		BARRELROLL,
	}

	public void SetFlying(int flag)
	{}

	public void clearTouchdown()
	{}
	public void SetupCarPhysicsProperties()
	{}

	//define all the vars here - they aren't initialised directly in instantiated prefab, but by methods in code from variables in cars anyway
	protected void SetupAnimHashCodesAndZeroControlVars()
	{}
	protected void SetupCarAudioProperties()
	{}

    public void ResetCar(Vector3 position, Quaternion rotation)
	{}

	public void StartDrivingOnTwoWheels()
	{}
	public void StartBarrelRolling()
	{}
	public static void Destroy()
	{}
}
