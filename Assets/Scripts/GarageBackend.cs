/*
 * Holds garage part state as a MonoBehaviour: a current and a proposed PartDataSet, two goal
 * dictionaries keyed by part type, a goal PartSet, a CarBuilder, the vehicle class, a stunt number
 * and two flags. Its public part methods take a part type and an index, and the owning and
 * proposing ones also take a level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GarageBackend : MonoBehaviour
{
    public delegate void EventHandler();

    private PartDataSet m_CurrentPartDataSet;

    private PartDataSet m_ProposedPartDataSet;

    /// <summary>
    /// Both goal dictionaries are keyed by CarPartData.carpartType, so each part type holds at most
    /// one int in each.
    /// </summary>
    private Dictionary<CarPartData.carpartType, int> m_GoalParts;

    private Dictionary<CarPartData.carpartType, int> m_GoalPartLevels;

    private PartSet m_GoalPartSet;

    private CarBuilder m_CarBuilder;

    private bool m_PartAttachmentInProgress;

    private int m_Stunt;

    private CarPartData.vehicleClasses m_VehicleClass;

    private bool recalccarflag = false;

    private static GarageBackend m_Component = null;

    /// <summary>
    /// Starts with an empty delegate, so the event is never null and can be raised with no
    /// subscribers.
    /// </summary>
    public event GarageBackend.EventHandler onPartsAttached = delegate { };

    private void Awake()
    {
    }

    protected virtual void Start()
    {
    }

    protected virtual void OnDestroy()
    {
    }

    protected virtual void Update()
    {
    }

    public static void Destroy()
    {
    }

    public void SetPlayerToHavePartSelected(CarPartData.carpartType partType, int index)
    {
    }

    public void SetPlayerToOwnPart(CarPartData.carpartType partType, int index, int level)
    {
    }

    public void UpdateProposedPartDataSet(CarPartData.carpartType partType, int index, int level)
    {
    }

    private void RecalculateCarProperties()
    {
    }

    public void ShowProposedParts()
    {
    }

    public void ShowCurrentParts()
    {
    }

    private void AttachCarParts(PartDataSet dataSet)
    {
    }
}
