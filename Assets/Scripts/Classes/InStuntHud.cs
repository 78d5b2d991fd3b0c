/*
 * Drives the in-stunt heads-up display. On Start it looks up each NUI widget it needs by name
 * under the scene object called "Root", wires the button touch callbacks and loads the localised
 * result strings. Callers change the display through write-only properties: text, colour and
 * position setters write straight to their widgets, while the boolean and Result setters only
 * record a flag and mark the HUD dirty. Update then rebuilds visibility in a single Refresh pass,
 * so several setter calls in one frame cost one refresh. Button touches are passed on as
 * parameterless events for other code to subscribe to.
 */
using UnityEngine;
using Dravevia;

public class InStuntHud : MonoBehaviour
{
	/// <summary>
	/// Display state written by the setters below and read only by Refresh; a change made here
	/// takes effect only once m_RefreshRequired is also set.
	/// </summary>
	private bool m_Disabled;
	private bool m_Hidden;
	private Result	m_Result;
	private bool m_ShowSpecialButton;
	private bool m_ShowPedalButtons;
	private bool m_ShowPauseButton;
	private bool m_ShowTouchCircle;
	private bool m_ShowExtraBar;
	private bool m_ShowBarsOnly;
	private bool m_ShowBest;
	private bool m_ShowDigitalButtons;
	private bool m_SpecialButtonDisabled;

	private NuiRoot			m_Root;
	private NuiContainer	m_Container;
	private NuiButton		m_AcceleratorButton;
	private NuiButton		m_BrakeButton;
	private NuiButton		m_SpecialButton;
	private NuiButton		m_PauseButton;
	private NuiContainer	m_DigitalButtonContainer;
	private NuiButton		m_LeftButton;
	private NuiButton		m_RightButton;
	private NuiButton		m_UpButton;
	private NuiButton		m_DownButton;
	
	private NuiPicture		m_TitleBar;
	private NuiPicture		m_ScoreBar1;
	private NuiPicture		m_ScoreBar2;
	private NuiPicture		m_ScoreSep1;
	private NuiPicture		m_ScoreSep2;
	private NuiPicture		m_FailX;
	private NuiPicture		m_Speedo;
	private NuiPicture		m_Needle;
	private NuiPicture		m_NeedleCover;
	private NuiPicture		m_Permit;
	private NuiPicture		m_PermitCountBack;
	private NuiPicture		m_DamageCar;
	private NuiPicture		m_DamageRing;
	private NuiPicture		m_ResultBack;
	private NuiPicture		m_TouchCircle;

	private NuiText			m_TitleText;
	private NuiText			m_BestLabelText;
	private NuiText			m_BestText;
	private NuiText			m_ScoreText;
	private NuiText			m_ExtraText1;
	private NuiText			m_ExtraText2;
	private NuiText			m_ExtraText3;
	private NuiText			m_ExtraText4;
	private NuiText			m_PermitsText;
	private NuiText			m_DamageText;
	private NuiText[]		m_ResultText;
	
	/// <summary>
	/// Dirty flag raised by every flag setter and cleared at the end of Refresh, so Refresh runs at
	/// most once per Update.
	/// </summary>
	private bool			m_RefreshRequired;
	
	// Hard NUI Strings
	private string			FAIL;
	private string			SUCCESS;
	private string			STUNTCOMPLETED;

    /// <summary>
    /// Shared parameterless signature for every HUD event; listeners learn which button fired only
    /// from which event they subscribed to.
    /// </summary>
    public delegate void EventHandler();

	public enum Result
	{
		None,
		Fail,
		Success
	}
	
    /// <summary>
    /// Each event starts out holding an empty delegate, so raising it with no subscribers does
    /// nothing.
    /// </summary>
    public event EventHandler onPauseButtonReleased = delegate {};
    public event EventHandler onLeftButtonDown = delegate {};
    public event EventHandler onLeftButtonReleased = delegate {};
    public event EventHandler onRightButtonDown = delegate {};
    public event EventHandler onRightButtonReleased = delegate {};
    public event EventHandler onUpButtonDown = delegate {};
    public event EventHandler onUpButtonReleased = delegate {};
    public event EventHandler onDownButtonDown = delegate {};
    public event EventHandler onDownButtonReleased = delegate {};
    public event EventHandler onAcceleratorButtonDown = delegate {};
    public event EventHandler onAcceleratorButtonReleased = delegate {};
    public event EventHandler onBrakeButtonDown = delegate {};
    public event EventHandler onBrakeButtonReleased = delegate {};
    public event EventHandler onSpecialButtonPressed = delegate {};
    public event EventHandler onSpecialButtonDown = delegate {};
    public event EventHandler onSpecialButtonReleased = delegate {};

	
	/// <summary>
	/// These setters skip the write once the NUI root has been destroyed; they dereference m_Root
	/// and the widget fields, so they can only be used after Start has filled them.
	/// </summary>
	public string title { set { if(!m_Root.destroyed) { m_TitleText.labelText=value; } } }
	public string permits { set { if(!m_Root.destroyed) { m_PermitsText.labelText=value; } } }
	public string best { set { if(!m_Root.destroyed) { m_BestText.labelText=value; } } }
	public string score { set { m_ScoreText.labelText=value; } }
	public string extra1 { set { m_ExtraText1.labelText=value; } }
	public string extra2 { set { m_ExtraText2.labelText=value; } }
	public string extra3 { set { m_ExtraText3.labelText=value; } }
	public string extra4 { set { m_ExtraText4.labelText=value; } }
	public string damage { set { if(!m_Root.destroyed) { m_DamageText.labelText=value; } } }
	public Color damageColour { set { if(!m_Root.destroyed) { m_DamageText.colour=value; } } }
	public Vector2 touchCirclePosition { set { if(!m_Root.destroyed) { m_TouchCircle.offset=value; } } }
	/// <summary>
	/// The needle and its cover are rotated together by the same value.
	/// </summary>
	public float needleRotation { set { if(!m_Root.destroyed) { m_Needle.rotation=value; m_NeedleCover.rotation=value; } } }
	/// <summary>
	/// Only the vertical offset comes from the caller; the horizontal offset is always 0.
	/// </summary>
	public float titleBarY { set { m_TitleBar.offset=new Vector2( 0, value ); } }
	
	/// <summary>
	/// Flag setters store the value and mark the HUD dirty; widget visibility is untouched until
	/// the next Update calls Refresh.
	/// </summary>
	public bool disabled { set { if(!m_Root.destroyed) { m_Disabled=value; m_RefreshRequired=true; } } }
	
	public bool hidden { set { if(!m_Root.destroyed) { m_Hidden=value; m_RefreshRequired=true; } } }
	public Result result { set { if(!m_Root.destroyed) { m_Result=value; m_RefreshRequired=true; } } }
	public bool showSpecialButton { set { if(!m_Root.destroyed) { m_ShowSpecialButton=value; m_RefreshRequired=true; } } }
	public bool showPedalButtons { set { if(!m_Root.destroyed) { m_ShowPedalButtons=value; m_RefreshRequired=true; } } }
	public bool showPauseButton { set { if(!m_Root.destroyed) { m_ShowPauseButton=value; m_RefreshRequired=true; } } }
	public bool showTouchCircle { set { if(!m_Root.destroyed) { m_ShowTouchCircle=value; m_RefreshRequired=true; } } }
	public bool showExtraBar { set { if(!m_Root.destroyed) { m_ShowExtraBar=value; m_RefreshRequired=true; } } }
	public bool showBarsOnly { set { if(!m_Root.destroyed) { m_ShowBarsOnly=value; m_RefreshRequired=true; } } }
	public bool showBest { set { if(!m_Root.destroyed) { m_ShowBest=value; m_RefreshRequired=true; } } }
	public bool showDigitalButtons { set { if(!m_Root.destroyed) { m_ShowDigitalButtons=value; m_RefreshRequired=true; } } }
	public bool specialButtonDisabled { set { if(!m_Root.destroyed) { m_SpecialButtonDisabled=value; m_RefreshRequired=true; } } }
	
	void RefreshRequired()
	{
		m_RefreshRequired=true;
	}
	
	/// <summary>
	/// Looks up the four directional buttons and their shared container, routing each button's
	/// touch down and touch up to its own handler; it fetches the root itself instead of relying on
	/// m_Root.
	/// </summary>
	void CreateDigitalButtons()
	{
		m_Root=(NuiRoot)GameObject.Find( "Root" ).GetComponent( "NuiRoot" );

		m_DigitalButtonContainer=(NuiContainer)m_Root.FindElement( "DigitalButtonContainer" );
		m_LeftButton=(NuiButton)m_Root.FindElement( "LeftButton" );
		m_LeftButton.onTouchDown=OnLeftButton_Down_NuiTouch;
		m_LeftButton.onTouchUp=OnLeftButton_Up_NuiTouch;
		m_RightButton=(NuiButton)m_Root.FindElement( "RightButton" );
		m_RightButton.onTouchDown=OnRightButton_Down_NuiTouch;
		m_RightButton.onTouchUp=OnRightButton_Up_NuiTouch;
		m_UpButton=(NuiButton)m_Root.FindElement( "UpButton" );
		m_UpButton.onTouchDown=OnUpButton_Down_NuiTouch;
		m_UpButton.onTouchUp=OnUpButton_Up_NuiTouch;
		m_DownButton=(NuiButton)m_Root.FindElement( "DownButton" );
		m_DownButton.onTouchDown=OnDownButton_Down_NuiTouch;
		m_DownButton.onTouchUp=OnDownButton_Up_NuiTouch;
	}

	void Start()
	{
		// Widgets are found by their exact layout names and cast directly, so an element found
		// under a name but of another widget type throws here.
		m_Root=(NuiRoot)GameObject.Find( "Root" ).GetComponent( "NuiRoot" );
		m_Container=(NuiContainer)m_Root.FindElement( "Container" );

		// Don't want to destroy it as there might be some items we wish to reference from the next stunt
		m_Container.destroyOnLeave=false;

		// Pedal buttons forward both touch down and touch up, giving listeners the start and end
		// of each press.
		m_AcceleratorButton=(NuiButton)m_Root.FindElement( "AcceleratorButton" );
		m_AcceleratorButton.onTouchDown=OnAcceleratorButton_Down_NuiTouch;
		m_AcceleratorButton.onTouchUp=OnAcceleratorButton_Up_NuiTouch;
		m_BrakeButton=(NuiButton)m_Root.FindElement( "BrakeButton" );
		m_BrakeButton.onTouchDown=OnBrakeButton_Down_NuiTouch;
		m_BrakeButton.onTouchUp=OnBrakeButton_Up_NuiTouch;

		// The special button is wired three ways: a completed button press plus separate touch
		// down and touch up events.
		m_SpecialButton=(NuiButton)m_Root.FindElement( "SpecialButton" );
		m_SpecialButton.onNuiButton=OnSpecialButton_NuiButton;
		m_SpecialButton.onTouchDown=OnSpecialButton_Down_NuiTouch;
		m_SpecialButton.onTouchUp=OnSpecialButton_Up_NuiTouch;
		
		// The pause button forwards only its button press, which is raised as
		// onPauseButtonReleased.
		m_PauseButton=(NuiButton)m_Root.FindElement( "PauseButton" );
		m_PauseButton.onNuiButton=OnPauseButton_NuiButton;
		
		m_TitleBar=(NuiPicture)m_Root.FindElement( "HudTitleBar" );
		m_ScoreBar1=(NuiPicture)m_Root.FindElement( "HudScoreBar1" );
		m_ScoreBar2=(NuiPicture)m_Root.FindElement( "HudScoreBar2" );
		m_ScoreSep1=(NuiPicture)m_Root.FindElement( "ScoreSep1" );
		m_ScoreSep2=(NuiPicture)m_Root.FindElement( "ScoreSep2" );
		m_FailX=(NuiPicture)m_Root.FindElement( "FailX" );
		// FailX starts hidden; after this only the Result switch in Refresh changes it.
		m_FailX.visible=false;
		m_Speedo=(NuiPicture)m_Root.FindElement( "Speedo" );
		m_Needle=(NuiPicture)m_Root.FindElement( "Needle" );
		m_NeedleCover=(NuiPicture)m_Root.FindElement( "NeedleCover" );
		m_Permit=(NuiPicture)m_Root.FindElement( "HudPermit" );
		m_PermitCountBack=(NuiPicture)m_Root.FindElement( "PermitCountBack" );
		m_DamageCar=(NuiPicture)m_Root.FindElement( "HudDamageCar" );
		m_DamageRing=(NuiPicture)m_Root.FindElement( "HudDamageRing" );
		m_ResultBack=(NuiPicture)m_Root.FindElement( "ResultBack" );
		m_TouchCircle=(NuiPicture)m_Root.FindElement( "TouchCircle" );
		
		//hide grey box behind stunt results until score is updated showing success or failure
		m_ResultBack.visible=false;
		
		m_TitleText=(NuiText)m_Root.FindElement( "HudTitleText" );
		m_BestLabelText=(NuiText)m_Root.FindElement( "BestLabelText" );
		m_BestText=(NuiText)m_Root.FindElement( "BestText" );
		m_ScoreText=(NuiText)m_Root.FindElement( "HudScoreText" );
		m_ExtraText1=(NuiText)m_Root.FindElement( "HudExtraText1" );
		m_ExtraText2=(NuiText)m_Root.FindElement( "HudExtraText2" );
		m_ExtraText3=(NuiText)m_Root.FindElement( "HudExtraText3" );
		m_ExtraText4=(NuiText)m_Root.FindElement( "HudExtraText4" );
		m_PermitsText=(NuiText)m_Root.FindElement( "HudPermitsText" );
		m_DamageText=(NuiText)m_Root.FindElement( "HudDamageText" );

		CreateDigitalButtons();

		// Index 0 holds the headline (FAIL or SUCCESS) and index 1 the second line, which only the
		// success case fills.
		m_ResultText=new NuiText[2];
		m_ResultText[0]=(NuiText)m_Root.FindElement( "ResultText0" );
		m_ResultText[1]=(NuiText)m_Root.FindElement( "ResultText1" );

		// The result strings are localised once here and reused by every Refresh.
		FAIL = TextHandler.GetString( "FAIL" );
	
		SUCCESS = TextHandler.GetString( "SUCCESS" );
	
		STUNTCOMPLETED = TextHandler.GetString( "STUNTCOMPLETED" );
	
	}
	
	void Update()
	{
		// Refresh runs only in frames where a setter has raised the dirty flag since the last
		// refresh.
		if ( m_RefreshRequired )
		{
			Refresh();
		}
	}
	
	void Refresh()
	{
		// The directional buttons need all three conditions: requested, HUD not hidden and HUD not
		// disabled. This check sits outside the hidden branch, so it also hides them when the rest
		// of the HUD is hidden.
		if ( m_ShowDigitalButtons && !m_Hidden && !m_Disabled )
		{
			m_DigitalButtonContainer.visible=true;
		}
		else
		{
			m_DigitalButtonContainer.visible=false;
		}
		
		// When not hidden, each element is recomputed from the flags; m_Disabled hides readouts
		// such as the touch circle, score bars and best text, but leaves the special, pause and
		// pedal buttons to their own flags.
		if ( !m_Hidden )
		{
			if ( m_ShowSpecialButton )
			{
				m_SpecialButton.visible=true;
			}
			else
			{
				m_SpecialButton.visible=false;
			}
			
				if ( m_ShowPauseButton )
					m_PauseButton.visible=true;
				else
			m_PauseButton.visible=false;

			
			if ( m_ShowTouchCircle )
			{
				// Shown only while the HUD is enabled, so disabling hides the circle without
				// clearing m_ShowTouchCircle.
				m_TouchCircle.visible=!m_Disabled;
			}
			else
			{
				m_TouchCircle.visible=false;
			}
			
			if ( m_ShowExtraBar )
			{
				m_ScoreBar2.visible=!m_Disabled;
				m_ScoreSep2.visible=!m_Disabled;
			}
			else
			{
				m_ScoreBar2.visible=false;
				m_ScoreSep2.visible=false;
			}	
			
			if ( m_ShowBest )
			{
				m_BestText.visible=!m_Disabled;
				m_BestLabelText.visible=!m_Disabled;
			}
			else
			{
				m_BestText.visible=false;
				m_BestLabelText.visible=false;
			}
			
			// Bars-only mode keeps the first score bar (when enabled) and hides the title, score
			// text, permit display and speedometer.
			if ( m_ShowBarsOnly )
			{
				m_ScoreBar1.visible=!m_Disabled;
				m_ScoreText.visible=false;
				m_TitleBar.visible=false;
				m_TitleText.visible=false;
				m_Permit.visible=false;
				m_PermitCountBack.visible=false;
				m_PermitsText.visible=false;
				m_Speedo.visible=false;
			}
			else
			{
				m_ScoreBar1.visible=!m_Disabled;
				m_ScoreText.visible=true;
				m_TitleBar.visible=true;
				m_TitleText.visible=true;
				m_Permit.visible=true;
				m_PermitCountBack.visible=true;
				m_PermitsText.visible=true;
				m_Speedo.visible=true;
			
				// Repeats the extra-bar rule so the second bar and its separator follow
				// m_ShowExtraBar in the full layout as well; in bars-only mode they keep the
				// values set earlier in this pass.
				m_ScoreSep2.visible=m_ShowExtraBar&&!m_Disabled;
				m_ScoreBar2.visible=m_ShowExtraBar&&!m_Disabled;
			}
			
			if ( m_ShowPedalButtons )
			{
				m_AcceleratorButton.visible=true;
				m_BrakeButton.visible=true;
			}
			else
			{
				m_AcceleratorButton.visible=false;
				m_BrakeButton.visible=false;
			}
			
			// Disabling the special button is separate from hiding it; the two flags apply
			// independently.
			if ( m_SpecialButtonDisabled )
			{
				m_SpecialButton.disabled=true;
			}
			else
			{
				m_SpecialButton.disabled=false;
			}
			
			// None clears the result panel and FailX; Fail shows only the headline plus FailX;
			// Success shows both text lines and no FailX.
			switch ( m_Result )
			{
			case Result.None:
				m_ResultBack.visible=false;
				m_ResultText[0].visible=false;
				m_ResultText[1].visible=false;
				m_FailX.visible=false;
				break;
			case Result.Fail:
				m_ResultBack.visible=true;
				m_ResultText[0].labelText=FAIL;
				m_ResultText[0].visible=true;
				// The second line is emptied as well as hidden, so no success text remains on it.
				m_ResultText[1].labelText="";
				m_ResultText[1].visible=false;
				m_FailX.visible=true;
				break;
			case Result.Success:
				m_ResultBack.visible=true;
				m_ResultText[0].labelText=SUCCESS;
				m_ResultText[0].visible=true;
				m_ResultText[1].labelText=STUNTCOMPLETED;
				m_ResultText[1].visible=true;
				m_FailX.visible=false;
				break;
			}
		}
		else
		{
			
				
			
				
			// While hidden, only the pause button, the special button and the main container are
			// switched off; the other widgets keep their last visibility until the next refresh
			// with hidden cleared recomputes them.
			m_PauseButton.visible=false;
				
			m_Container.visible=false;
			m_SpecialButton.visible=false;
		}
			

		m_RefreshRequired=false;
	}

	/// <summary>
	/// Each touch handler ignores its button and touch arguments and raises the matching event.
	/// </summary>
	private void OnLeftButton_Down_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onLeftButtonDown!=null )
			onLeftButtonDown();
	}

	private void OnRightButton_Down_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onRightButtonDown!=null )
			onRightButtonDown();
	}

	private void OnUpButton_Down_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onUpButtonDown!=null )
			onUpButtonDown();
	}

	private void OnDownButton_Down_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onDownButtonDown!=null )
			onDownButtonDown();
	}

	private void OnLeftButton_Up_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onLeftButtonReleased!=null )
			onLeftButtonReleased();
	}

	private void OnRightButton_Up_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onRightButtonReleased!=null )
			onRightButtonReleased();
	}

	private void OnUpButton_Up_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onUpButtonReleased!=null )
			onUpButtonReleased();
	}

	private void OnDownButton_Up_NuiTouch(NuiButton a, CustomTouch b)
	{
		if ( onDownButtonReleased!=null )
			onDownButtonReleased();
	}

	private void OnBrakeButton_Down_NuiTouch(NuiButton a, CustomTouch b)
    {
		if ( onBrakeButtonDown!=null )
			onBrakeButtonDown();
    }
	
	private void OnBrakeButton_Up_NuiTouch(NuiButton a, CustomTouch b)
    {
		if ( onBrakeButtonReleased!=null )
			onBrakeButtonReleased();
    }

	private void OnAcceleratorButton_Down_NuiTouch(NuiButton a, CustomTouch b)
    {
		if ( onAcceleratorButtonDown!=null )
			onAcceleratorButtonDown();
    }
	
	private void OnAcceleratorButton_Up_NuiTouch(NuiButton a, CustomTouch b)
    {
		if ( onAcceleratorButtonReleased!=null )
			onAcceleratorButtonReleased();
    }

	/// <summary>
	/// Raised on a completed button press, in addition to the down and up events from the same
	/// button.
	/// </summary>
	private void OnSpecialButton_NuiButton(NuiButton a, CustomTouch b)
    {
		if ( onSpecialButtonPressed!=null )
			onSpecialButtonPressed();
    }

	private void OnSpecialButton_Down_NuiTouch(NuiButton a, CustomTouch b)
    {
		if ( onSpecialButtonDown!=null )
			onSpecialButtonDown();
    }
	
	private void OnSpecialButton_Up_NuiTouch(NuiButton a, CustomTouch b)
    {
		if ( onSpecialButtonReleased!=null )
			onSpecialButtonReleased();
    }
	
	/// <summary>
	/// Fires onPauseButtonReleased from the button-press callback; the pause button has no touch
	/// down or up wiring.
	/// </summary>
	private void OnPauseButton_NuiButton(NuiButton a, CustomTouch b)
    {
		if ( onPauseButtonReleased!=null )
			onPauseButtonReleased();
    }
}
