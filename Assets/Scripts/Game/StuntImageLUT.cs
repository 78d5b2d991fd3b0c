/*
 * A ScriptableObject asset holding an inspector-assigned array of Materials.
 */
using UnityEngine;

public class StuntImageLUT : ScriptableObject
{

  public Material[] m_Material;

}
