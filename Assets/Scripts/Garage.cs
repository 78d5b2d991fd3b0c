/*
 * Unity component for the garage, holding a car position Transform and a top menu page, both
 * serialized by Unity as public fields, plus a private backend reference.
 */
using System.Xml.Serialization;
using UnityEngine;

public class Garage : MonoBehaviour
{
    public Transform m_CarPosition;

    /// <summary>
    /// Static, so every Garage instance shares it; it starts null.
    /// </summary>
    private static GameObject m_GameObject = null;

    private static Garage m_Component = null;

    public NewMenuPage m_TopMenuPage;

    private GarageBackend m_Backend;

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }
}
