/*
 * Shared UI constants in the Dravevia namespace: twenty-six single-letter float depths, named
 * integer depth layers and named colours. It also provides a UIHelper whose CalcUVShift returns UV
 * shifts for a width and height. Every depth value shown is 0.
 */
using Dravevia;
using UnityEngine;

public static class UIHelper
{
   /// <summary>
   /// Both outputs are Vector2.zero whatever w and h are, so callers receive no UV shift.
   /// </summary>
   public static void CalcUVShift(float w, float h, out Vector2 uvMinShift, out Vector2 uvMaxShift)
    {
      uvMinShift = Vector2.zero;
      uvMaxShift = Vector2.zero;
    }
}

namespace Dravevia
{
  /// <summary>
  /// Twenty-six fields, A to Z, each initialised to 0f; being static readonly, they cannot be
  /// reassigned outside a static constructor.
  /// </summary>
  public static class UIDEPTH
  {
    public static readonly float A = 0f;
    

    public static readonly float B = 0f;
    public static readonly float C = 0f;
    public static readonly float D = 0f;
    public static readonly float E = 0f;
    public static readonly float F = 0f;
    public static readonly float G = 0f;
    public static readonly float H = 0f;
    public static readonly float I = 0f;
    public static readonly float J = 0f;
    public static readonly float K = 0f;
    public static readonly float L = 0f;
    public static readonly float M = 0f;
    public static readonly float N = 0f;
    public static readonly float O = 0f;
    public static readonly float P = 0f;
    public static readonly float Q = 0f;
    public static readonly float R = 0f;
    public static readonly float S = 0f;
    public static readonly float T = 0f;
    public static readonly float U = 0f;
    public static readonly float V = 0f;
    public static readonly float W = 0f;
    public static readonly float X = 0f;
    public static readonly float Y = 0f;
    public static readonly float Z = 0f;
  }

  public static class UIDepth
  {
    /// <summary>
    /// Both bounds are 0, so MinDepth equals MaxDepth and each named layer below shares that same
    /// depth.
    /// </summary>
    public static readonly int MaxDepth             = 0;
    public static readonly int MinDepth             = 0;
    public static readonly int DefaultBackgroundDepth = 0;
    public static readonly int DefaultSwipeDepth    = 0;
    public static readonly int DefaultButtonDepth   = 0;
    public static readonly int DefaultTextDepth     = 0;
    public static readonly int WidgetButtonDepth    = 0;
    public static readonly int WidgetTextDepth      = 0;
    public static readonly int StoreBackgroundDepth = 0;
    public static readonly int StorePanelDepth      = 0;
    public static readonly int StoreButtonDepth     = 0;
    public static readonly int StoreIconDepth       = 0;
    public static readonly int StoreTextDepth       = 0;
  }

  /// <summary>
  /// Static readonly Color fields with no initializer hold default(Color), which is (0,0,0,0):
  /// fully transparent black.
  /// </summary>
  public static class UIColours
  {
    public static readonly Color RED;
    public static readonly Color LIGHT_BROWN;
    public static readonly Color BROWN;
    public static readonly Color YELLOW;
    public static readonly Color BLUE;
                                            
    /// <summary>
    /// These form success and fail sets of top, middle and back colours; both sets read as the same
    /// default value.
    /// </summary>
    public static readonly Color SUCCESS_TOP;
    public static readonly Color SUCCESS_MID;
    public static readonly Color SUCCESS_BACK;
    public static readonly Color FAIL_TOP;
    public static readonly Color FAIL_MID;
    public static readonly Color FAIL_BACK;
                                               
    /// <summary>
    /// Both damage colours are the same default value, so anything blending between them gets a
    /// constant colour.
    /// </summary>
    public static readonly Color DAMAGE_NONE;
    public static readonly Color DAMAGE_FULL;

    public static readonly Color WIDGETBAR_GETMORE;
    public static readonly Color WIDGETBAR_VIEWERS;

    public static readonly Color VIEWERREWARDS_NORMAL;
    public static readonly Color VIEWERREWARDS_CARPART;
  }
}
