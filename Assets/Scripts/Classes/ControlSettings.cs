/*
 * Holds the player's input tuning values (acceleration and steering gains, a steering transform
 * index, a pair of deadzone bounds for each of accelerate, brake and steer, and rest points for
 * the two pedals) and keeps them in PersistentStorage as strings. Each field is stored under a key
 * made of "ControlSettings." and its own name. The constructor fills in defaults and then reads
 * storage, so a new instance reflects whatever was last saved.
 */
using System.Xml.Serialization;

public class ControlSettings
{
	
	public float gain_accel;
	public float gain_steer;
	public int transform_steer;
	
	public float deadzone0_accel;
	public float deadzone1_accel;
	
	public float deadzone0_brake;
	public float deadzone1_brake;
	
	public float deadzone0_steer;
	public float deadzone1_steer;
	
	public float restpoint_accel;
	public float restpoint_brake;

	/// <summary>
	/// Writes each field as its ToString() text; the keys here must match InitFromStorage exactly,
	/// or a saved value is never read back.
	/// </summary>
	public void SaveToStorage()
	{
		PersistentStorage.Write( "ControlSettings.gain_accel", gain_accel.ToString() );
		PersistentStorage.Write( "ControlSettings.gain_steer", gain_steer.ToString() );
		PersistentStorage.Write( "ControlSettings.transform_steer", transform_steer.ToString() );
		PersistentStorage.Write( "ControlSettings.deadzone0_accel", deadzone0_accel.ToString() );
		PersistentStorage.Write( "ControlSettings.deadzone1_accel", deadzone1_accel.ToString() );
		PersistentStorage.Write( "ControlSettings.deadzone0_brake", deadzone0_brake.ToString() );
		PersistentStorage.Write( "ControlSettings.deadzone1_brake", deadzone1_brake.ToString() );
		PersistentStorage.Write( "ControlSettings.deadzone0_steer", deadzone0_steer.ToString() );
		PersistentStorage.Write( "ControlSettings.deadzone1_steer", deadzone1_steer.ToString() );
		PersistentStorage.Write( "ControlSettings.restpoint_accel", restpoint_accel.ToString() );
		PersistentStorage.Write( "ControlSettings.restpoint_brake", restpoint_brake.ToString() );
	}	

	/// <summary>
	/// Assigns every field from its stored string, floats through Str.ToFloat and transform_steer
	/// through Str.ToInt, so no field set before this call keeps its earlier value.
	/// </summary>
	public void InitFromStorage()
	{
		gain_accel=Str.ToFloat( PersistentStorage.Read( "ControlSettings.gain_accel" ) );
		gain_steer=Str.ToFloat( PersistentStorage.Read( "ControlSettings.gain_steer" ) );
		transform_steer=Str.ToInt( PersistentStorage.Read( "ControlSettings.transform_steer" ) );
		deadzone0_accel=Str.ToFloat( PersistentStorage.Read( "ControlSettings.deadzone0_accel" ) );
		deadzone1_accel=Str.ToFloat( PersistentStorage.Read( "ControlSettings.deadzone1_accel" ) );
		deadzone0_brake=Str.ToFloat( PersistentStorage.Read( "ControlSettings.deadzone0_brake" ) );
		deadzone1_brake=Str.ToFloat( PersistentStorage.Read( "ControlSettings.deadzone1_brake" ) );
		deadzone0_steer=Str.ToFloat( PersistentStorage.Read( "ControlSettings.deadzone0_steer" ) );
		deadzone1_steer=Str.ToFloat( PersistentStorage.Read( "ControlSettings.deadzone1_steer" ) );
		restpoint_accel=Str.ToFloat( PersistentStorage.Read( "ControlSettings.restpoint_accel" ) );
		restpoint_brake=Str.ToFloat( PersistentStorage.Read( "ControlSettings.restpoint_brake" ) );
	}
	
	/// <summary>
	/// Gains start at 1 and each deadzone pair spans 0 to 1; the brake rest point defaults to 1,
	/// the accelerator's to 0.
	/// </summary>
	public void SetDefaults()
	{
		gain_accel=1;
		gain_steer=1;
		transform_steer=0;
	
		deadzone0_accel=0;
		deadzone1_accel=1;
		
		deadzone0_brake=0;
		deadzone1_brake=1;
		
		deadzone0_steer=0;
		deadzone1_steer=1;
		
		restpoint_accel=0;
		restpoint_brake=1;
	}	
	
	public ControlSettings()
	{
		// Defaults come first so every field has a value, then InitFromStorage replaces each one
		// from storage.
		SetDefaults();
		InitFromStorage();
	}
}
