/*
 * Keeps static lookup tables for car part types and vehicle classes, plus a purchase entry point
 * that the garage page calls with a part, vehicle class, slot, level and currency. Init fills
 * every table from the enums, so it must run before any table is read; until then all fields are
 * null.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

public static class GarageHelper
{
	#region Types

	#endregion

	#region Private Members

	private static CarPartData.vehicleClasses[] m_VehicleClasses;
	private static CarPartData.carpartType[] m_PartTypes;
	private static string[] m_PartTypeNames;
	private static Dictionary<CarPartData.carpartType, int> m_PartTypeToIndexMap;

	#endregion

	#region Util Functions

	#endregion

	#region Public Functions

	public static void Init()
	{
		m_PartTypes = (CarPartData.carpartType[])Enum.GetValues( typeof(CarPartData.carpartType) );
		m_PartTypeNames = new string[]{ "Body", "Engine", "Gearbox", "Tyre", "Paint" };
		m_VehicleClasses = (CarPartData.vehicleClasses[])Enum.GetValues( typeof(CarPartData.vehicleClasses) );

		// Create map between part type and index
		{
			m_PartTypeToIndexMap = new Dictionary<CarPartData.carpartType, int>(); 

			for( int i = 0; i < m_PartTypes.Length; i++ )
			{
				// Each part type maps to its position in Enum.GetValues order, which sorts by
				// numeric value. Add throws if two enum members share a value, because they would
				// give the same key twice.
				m_PartTypeToIndexMap.Add( m_PartTypes[i], i );
			}
		}
	}

	public static void BuyPart( CarPartData.carpartType partType, CarPartData.vehicleClasses vehicleClass, int index, int level, BankAccount.BalanceType balance )
	{
	}

	#endregion

	#region Private Functions

	#endregion
}
