/*
 * UI component showing car property values. It has static int indices named for grip, power, drag,
 * brakes, weight and viewer appeal, and a float[,] of values that SetValue addresses by row and
 * column. There is one element per entry, each with an icon button and two texts, and a separate
 * special element that can be hidden. Icon clicks are reported through two events that pass an int
 * index.
 */
using System;
using UnityEngine;

public class PartProperties : CustomMonoBehaviour
{
    public delegate void EventHandler(int index);

    private class Element
    {
        public NuiContainer container;

        public NuiButton icon;

        public NuiText text1;

        public NuiText text2;

        public NuiMultiPicture text2Back;
    }

    public static readonly int GRIP;

    public static readonly int POWER;

    public static readonly int DRAG;

    public static readonly int BRAKES;

    public static readonly int WEIGHT;

    public static readonly int VIEWER_APPEAL;

    private static readonly int NUM_ELEMENTS;

    public static readonly int NUM_PROPERTIES;

    private NewTopGarageMenuPage m_MenuPage;

    private NuiContainer m_Container;

    private PartProperties.Element[] m_Elements;

    private PartProperties.Element m_SpecialElement;

    private bool m_RefreshRequired;

    /// <summary>
    /// Rectangular two-dimensional array; SetValue takes its row and column as separate ints.
    /// </summary>
    private float[,] m_Values;

    private bool m_SpecialHidden;

    /// <summary>
    /// Both events start with an empty delegate, so neither is ever null.
    /// </summary>
    public event PartProperties.EventHandler onPropertyIconClicked = delegate { };

    public event PartProperties.EventHandler onSpecialIconClicked = delegate { };

    private void RefreshRequired()
    {
    }

    public void SetValue(int row, int column, float val)
    {
    }

    /// <summary>
    /// Write-only: the special element's hidden state can be set but not read through this
    /// property.
    /// </summary>
    public bool specialHidden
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

    public void UpdatePartProperties()
    {
    }

    public virtual void Enable()
    {
    }

    public virtual void Disable()
    {
    }

    private void Create()
    {
    }

    private void Refresh()
    {
    }

    private void ContainerEnabled(NuiBaseControl sender)
    {
    }

    private void SpecialIconClicked(NuiButton sender, CustomTouch touch)
    {
    }
}
