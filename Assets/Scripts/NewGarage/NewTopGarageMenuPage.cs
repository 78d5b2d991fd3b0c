/*
 * Garage menu page that wires together the location bar, part chooser, part properties panel and
 * an optional info popup. Start finds the sibling components above this object, runs the base
 * setup, and then CreatePage subscribes this page's handlers to their events. The part use and buy
 * handlers change the car data and then redraw the page, and a location change leads to a stunt
 * screen. Enable and Disable pass through to each child panel that was found.
 */
using UnityEngine;
using System.Timers;

public class NewTopGarageMenuPage : NewMenuPage 
{
	#region Public members

	// Part properties info popup
	public PartPropertiesInfoPopup m_PartPropertiesInfoPopup = null;

	#endregion

	#region Private members

	// Loc bar
	private LocationBar m_LocationBar = null;

	// Part chooser
	private PartChooser m_PartChooser = null;

	// Part properties panel
	private PartProperties m_PartProperties = null;

	// Stunt panel
	private StuntPanel m_StuntPanel = null;
	/// <summary>
	/// This indexes GameData.StuntIds. Its starting value of 0 also marks that the first location
	/// event has not arrived yet.
	/// </summary>
	private int m_Stunt = 0;
	
	// Current vehicle class
	private CarPartData.vehicleClasses m_VehicleClass = CarPartData.vehicleClasses.cruiser;

	#endregion

	#region MonoBehaviour Functions

	protected override void Start()
	{
		// Set up members

		// Find loc bar
		m_LocationBar = FindUpwards<LocationBar>();

		// Find part properties
		m_PartProperties = FindUpwards<PartProperties>();

		// Find part chooser
		m_PartChooser = FindUpwards<PartChooser>();

		m_StuntPanel = FindUpwards<StuntPanel>();

		/* Call base function */
		base.Start();

		/* Create page */
		CreatePage();
	}

	protected override void Update()
	{
		/* Update page */
		UpdatePage();
	}

	void UpdatePartProperties()
	{
		m_PartProperties.UpdatePartProperties();
	}

	void OnUsePart( CarPartData.carpartType partType, int index, int level )
	{
		CarPartData.SelectPart( partType, m_VehicleClass, index, level );

		UpdatePage();
	}

	/// <summary>
	/// Chassis parts are paid for from the Keys balance; every other part type uses Money.
	/// </summary>
	void OnBuyPart( CarPartData.carpartType partType, int index, int level )
	{
		BankAccount.BalanceType balance = BankAccount.BalanceType.Money;
		
		if( partType == CarPartData.carpartType.T_Chassis )
		{
			balance = BankAccount.BalanceType.Keys;
		}

		GarageHelper.BuyPart( partType, m_VehicleClass, index, level, balance );
		
		UpdatePage();		
	}

	void OnShowBuyPanel( bool buyAllowed, CarPartData.carpartType partType, int index, int level )
	{
		PlayerData.tutorial tutorialData = PlayerData.GetTutorialFlags();
		// The tutorial moves on only for a chassis part above level 0, and only while the tutorial
		// flags are exactly body_customisable.
		if(  partType == CarPartData.carpartType.T_Chassis && level > 0 && tutorialData == PlayerData.tutorial.body_customisable )
		{
			TutorialManager.instance.TriggerEvent( TutorialManager.Event.CUSTOMISEENGINE_KEY_OUT, this.m_PartProperties.gameObject );
		}

	}
	
	void OnHideBuyPanel( CarPartData.carpartType partType, int index )
	{
	}

	#endregion

	#region Page Functions

	/// <summary>
	/// The first event only sets m_Stunt to 1 and does not navigate. After that, an even location
	/// picks stunt location/2 (4 gives 2), while an odd one keeps the previous stunt. Navigation
	/// then goes to that stunt's id.
	/// </summary>
	void OnSelectedLocationChanged( int location )
	{
		if( m_Stunt == 0 )
		{
			m_Stunt = 1;
			return;
		}

		if( location % 2 == 0 )
		{
			m_Stunt = location / 2;
		}

		Navigation.NavigateTo( GameData.StuntIds[m_Stunt] );
	}



	private void CreatePage()
	{
		// The location bar and part chooser are used here without null checks, so Start must have
		// found both. The popup is optional.
		m_LocationBar.onSelectedLocationChanged += OnSelectedLocationChanged;
		m_PartChooser.onUsePart += OnUsePart;
		m_PartChooser.onShowBuyPanel += OnShowBuyPanel;
		m_PartChooser.onHideBuyPanel += OnHideBuyPanel;
		m_PartChooser.onBuyPart += OnBuyPart;

		if( m_PartPropertiesInfoPopup != null )
		{
			m_PartPropertiesInfoPopup.InfoClicked += UpdatePartProperties;
		}
	}
	
	private void UpdatePage()
	{
	}
	
	public override void Enable()
	{
		if( m_LocationBar != null )
		{
			m_LocationBar.Enable();
		}

		if( m_PartChooser != null )
		{
			m_PartChooser.RepositionCarParts();
		}

		if( m_PartProperties != null )
		{
			m_PartProperties.Enable();
		}
	}

	public override void Disable()
	{
		if( m_PartProperties != null )
		{
			m_PartProperties.Disable();
		}

		if( m_LocationBar != null )
		{
			m_LocationBar.Disable();
		}
	}

	#endregion
}       
