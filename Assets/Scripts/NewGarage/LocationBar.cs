/*
 * Drives a row of touchable location buttons on the garage page. Start looks up the bar and each
 * element's widgets by name. A touch pulses the tapped element, moves the highlight overlay to it
 * and tells onSelectedLocationChanged listeners the new index. Enable only raises a flag, and
 * Update does the refresh on the next frame, so several Enable calls in one frame give a single
 * refresh.
 */
using UnityEngine;

public class LocationBar : CustomMonoBehaviour
{
	#region Constants

	private static readonly int NUM_ELEMENTS = 0;

	#endregion

	#region Types

	public delegate void OnSelectedLocationChanged( int location );
	private class Element
	{
		public NuiContainer container;
		public NuiTouchArea touchArea;
		public NuiPicture overlay;
		public NuiText label;
	}

	#endregion

	#region Util Functions

	#endregion

	#region Callbacks

	public event OnSelectedLocationChanged onSelectedLocationChanged;

	#endregion

	#region Public Members

	/// <summary>
	/// This property can only be set. Setting the current value does nothing; a change hides both
	/// text fields when locking and shows them again when unlocking.
	/// </summary>
	public bool locked
	{
		set
		{
			if( m_Locked != value )
			{
				m_Locked = value;
				if( m_Locked )
				{
					GetChild( "Label-Text-Field" ).SetActive( false );
					GetChild( "Value-Text-Field" ).SetActive( false );
				}
				else
				{
					GetChild( "Label-Text-Field" ).SetActive( true );
					GetChild( "Value-Text-Field" ).SetActive( true );
				}
			}
		}
	}

	#endregion

	#region Private Members

	private NewTopGarageMenuPage m_MenuPage;

	private NuiContainer m_Container;
	private NuiPicture m_Bar;

	private Element[] m_Elements;

	private int m_SelectedLocation;

	private bool m_RefreshRequired;

	private bool m_Locked;

	#endregion

	#region MonoBehaviour Functions

	protected virtual void Start()
	{
		if( m_MenuPage == null )
		{
			m_MenuPage = FindUpwards<NewTopGarageMenuPage>();
		}

		if( m_Container == null )
		{
			m_Container = GetNui<NuiContainer>( "Loc-Bar-Container" );
		}

		if( m_Bar == null )
		{
			m_Bar = GetNui<NuiPicture>( "Loc-Bar" );
		}

		// Widgets are found by the pattern "Loc-<i>-<Part>", so the scene objects must use the
		// same numbering as the loop.
		m_Elements = new Element[ NUM_ELEMENTS ];
		for( int i = 0; i < NUM_ELEMENTS; i++ )
		{
			m_Elements[i] = new Element();
			m_Elements[i].container = GetNui<NuiContainer>( "Loc-" + i + "-Container" );
			m_Elements[i].touchArea = GetNui<NuiTouchArea>( "Loc-" + i + "-Touchzone" );
			m_Elements[i].overlay = GetNui<NuiPicture>( "Loc-" + i + "-Selected" );
			m_Elements[i].label = GetNui<NuiText>( "Loc-" + i + "-Text" );

			m_Elements[i].touchArea.onTouchEnded += delegate(NuiTouchArea a, CustomTouch b)
			{
				int temp;
				// The index is read back from the touch area's own name:
				// "Loc-3-Touchzone".Substring(4, 1) gives "3". Only single-digit indices parse,
				// and a name shorter than five characters makes Substring throw.
				if( int.TryParse( a.name.Substring( 4, 1 ), out temp ) )
				{
					ElementTouched( temp );
				}
			};
		}
	}

	protected virtual void Update()
	{
		if( m_RefreshRequired)
		{
			// The flag is cleared before Refresh runs, so a refresh requested during Refresh is
			// kept for the next frame.
			m_RefreshRequired = false;

			Refresh();
		}
	}

	#endregion

	#region Public Functions

	public virtual void Enable()
	{
		m_RefreshRequired = true;
	}

	public virtual void Disable()
	{
	}

	#endregion

	#region Private Functions

	private void Create()
	{
	}

	private void Refresh()
	{
	}

	private void ElementTouched( int index )
	{
		// This is a press pulse: the element shrinks to 0.75 over 0.1 s, then grows back to full
		// size over another 0.1 s. It plays even when the element is already selected.
		LeanTween.scale( m_Elements[ index ].container, new Vector3( 0.75f, 0.75f ), 0.1f ).setOnComplete(
		delegate
		{
			LeanTween.scale( m_Elements[ index ].container, new Vector3( 1.0f, 1.0f ), 0.1f ).setOnComplete(
			delegate
			{
			} );
		} );

		// Tapping the element that is already selected changes nothing and raises no event.
		if( index != m_SelectedLocation )
		{
			// -1 means nothing is selected. The old overlay is hidden by setting its opacity to 0,
			// and the new one is shown white at 0.25 opacity.
			if( m_SelectedLocation != -1 && m_Elements[m_SelectedLocation].overlay != null )
			{
				m_Elements[m_SelectedLocation].overlay.tint = Color.black;
				m_Elements[m_SelectedLocation].overlay.opacity = 0.0f;
			}

			m_SelectedLocation = index;

			m_Elements[index].overlay.tint = Color.white;
			m_Elements[index].overlay.opacity = 0.25f;

			if( onSelectedLocationChanged != null )
			{
				onSelectedLocationChanged( m_SelectedLocation );
			}
		}
	}

	#endregion
}
