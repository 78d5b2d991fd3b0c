/*
 * Static catalogue types for car parts. Enums name part kinds, vehicle classes, special abilities,
 * unlock conditions and sound settings, and a struct groups one part's stats. Parsed records go
 * into a static jagged array, and six string-to-int dictionaries sit beside it.
 * PreParseTG_CarAssets reads a TextAsset, and SelectPart picks by type, class, index and level.
 */
using System.Collections.Generic;
using UnityEngine;

static public class CarPartData 
{
	/// <summary>
	/// No values are given, so members count up from 0: T_Chassis is 0 and T_Roof is 8. Any stored
	/// or parsed int must use this order.
	/// </summary>
	public enum carpartType {
		T_Chassis,
		T_Engine,
		T_Gearbox,
		T_Tyres,
		T_Brakes,
		T_Sides,
		T_Front,
		T_Rear,
		T_Roof
	}

	public enum vehicleClasses {
		C_Compact,
		C_Sports,
		C_Utility,
		cruiser
	}

	public enum specialType {
		S_None,
		S_Glide,
		S_Jet,
		S_Ram,
		S_TwoWheels,
		S_Dart,
		S_Thrower,
		S_ReduceDamage
	}

	public enum availabilityCondition {
		A_None,
		A_Coins,
		A_Dollars,
		A_XPLevel,
		A_Viewers
	}

	public enum sfxNames {
		SFX_None,
		SFX_UtilityEngine,
		SFX_CompactEngine, 
		SFX_SportEngine,
		SFX_ElectricEngine,
		SFX_Dart,
		SFX_Jet,
		SFX_Prop,
		SFX_Rocket,
		SFX_SwampBoat,
		SFX_Cow
	}

	public enum sfxcontrol {
		SFXControl_Null,
		SFXControl_OneShotRedStart,
		SFXControl_OneShotEnd,
		SFXControl_LoopPitchBend
	}

	/// <summary>
	/// A struct, so assigning or passing one copies every field. Editing a copy leaves the array
	/// entry unchanged.
	/// </summary>
	public struct carpartdata
	{
		public int releaseweek;
		public string IDstring;
		public vehicleClasses carclass;
		public carpartType parttype;
		public sfxNames sfxname;
		public sfxcontrol sfxcontrol;
		public string partname;
		public string partdescription;
		public int isopen;
		public int ishidden;
		public availabilityCondition avcond1;
		public int avuser1;
		public int power;
		public int drygrip;
		public int wetgrip;
		public int icegrip;
		public int drag;
		public int brakes;
		public int weight;
		public int percentatfront;
		public int viewerappeal;
		public specialType specialtype;
		public int specialvar;
	}

	/// <summary>
	/// Pairs one sound name with one control mode, both from the enums above.
	/// </summary>
	public struct sfxdata
	{
		public sfxNames name;
		public sfxcontrol control;
	}

	private const int MAXCARPARTS = 200;
	private const int NumFields = 92;


	//
	// Private variables
	//

	private static CarPartData.carpartdata[][] CPD; 
	
	/// <summary>
	/// Static and starts at 0, so it keeps its value across every call for as long as the class is
	/// loaded.
	/// </summary>
	static int numcarpartsfound = 0;


	/// <summary>
	/// Each of these maps a string key to an int. Dictionary.Add throws on a duplicate key, and the
	/// indexer throws KeyNotFoundException on a missing one; TryGetValue avoids both.
	/// </summary>
	private static Dictionary<string, int> TG_EngineDictionary;
	private static Dictionary<string, int> TG_GearBoxDictionary;
	private static Dictionary<string, int> TG_TypeDictionary;
	private static Dictionary<string, int> TG_ChassisDictionary;
	private static Dictionary<string, int> TG_WheelsDictionary;
	private static Dictionary<string, int> TG_BrakesDictionary;


	//
	// Methods
	//

	public static void PreParseTG_CarAssets(TextAsset file)
	{

	}

	public static void SelectPart(carpartType partType, vehicleClasses vehicleClass, int index, int level)
	{
	}
}
