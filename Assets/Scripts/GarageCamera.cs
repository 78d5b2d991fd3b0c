/*
 * Garage camera component storing three speed values, a camera angle and the selected part type.
 */
using UnityEngine;

public class GarageCamera : MonoBehaviour
{
    private static GarageCamera m_Component = null;

    private float camspeed;

    private float camyspeed;

    private float camdspeed;

    private float cameraangle;

    private CarPartData.carpartType m_SelectedPartType;

    /// <summary>
    /// Write-only: the selected part type can be set but not read back through this property.
    /// </summary>
    public CarPartData.carpartType selectedPartType
    {
        set
        {
        }
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }
}
