using UnityEngine;
using System.Collections.Generic;


public class PhysicMaterials : MonoBehaviour 
{
	// To dynamically create the lookup table and because we are referencing PhysicMaterial objects that are "external"
	// to the code, reference the PhysicMaterial objects using the editor.
	[System.Serializable] public class Mapping 
	{
		public Id m_Id;
		public PhysicMaterial m_PhysicMaterial;
	}
	
	static private PhysicMaterials m_Component = null;
	
	// An enumeration to unify the referencing to PhysicMaterial objects.
	public enum Id
	{
		/// <summary>
		/// None comes first, so an Id left unset in a Mapping defaults to it.
		/// </summary>
		None,
        DefaultDrivingSurface,
        IceDrivingSurface,
        CarBodyCollider,
        Balloon,
        PreciousCargo
	};
	
	protected Dictionary<Id, PhysicMaterial> m_IdToPhysicMaterial;
	/// <summary>
	/// Reverse of the table above, keyed by int rather than by the PhysicMaterial.
	/// </summary>
	protected Dictionary<int, Id> m_PhysicMaterialToId;
	
	public List<Mapping> m_MappingList = new List<Mapping>();
	
	
	// Use this for initialization
	protected virtual void Start () 
	{
	}
}
