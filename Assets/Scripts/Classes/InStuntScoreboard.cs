/*
 * Controls the score panel shown for a stunt. Start looks up its text, bar, trophy, big box and
 * reward widgets by name under the "Root" object and loads localised labels. Text properties write
 * straight to their widgets, while the boolean and integer properties store a value and mark the
 * panel dirty. On the next Update, Refresh switches whole groups of widgets on or off and sets
 * which trophy boxes flash. Every property does nothing once the NUI root has been destroyed.
 */
using UnityEngine;
using Dravevia;

public class InStuntScoreboard : MonoBehaviour
{
	/// <summary>
	/// Display state read by Refresh; each value is changed only through its property, which also
	/// raises m_RefreshRequired.
	/// </summary>
	private bool m_Hidden;
	private bool m_Gold;
	private bool m_Silver;
	private bool m_Bronze;
	private bool m_ExtraBar1On;
	private bool m_ExtraBar2On;
	private bool m_BestBarOn;
	private bool m_ScoreBarOn;
	private bool m_Trophies;
	private bool m_Rewards;
	private bool m_BigBoxOn;
	private int m_Permits;
	private int m_Nuts;
	private int m_Dollars;
	private int m_Viewers;
	private int m_Xp;

	private NuiRoot			m_Root;
	private NuiContainer	m_MainContainer;
	private NuiText			m_LocationText;
	private NuiText			m_StuntText;
	private NuiPicture		m_TitleBar;
	private NuiText			m_TitleText;
	private NuiPicture		m_BestBar;
	private NuiText			m_BestLabel;
	private NuiText			m_BestText;
	private NuiPicture		m_ExtraBar1;
	private NuiText			m_ExtraText1L;
	private NuiText			m_ExtraText1R;
	private NuiPicture		m_ExtraBar2;
	private NuiText			m_ExtraText2L;
	private NuiText			m_ExtraText2R;
	private NuiPicture		m_ScoreBar;
	private NuiText			m_ScoreLabel;
	private NuiText			m_ScoreText;
	private NuiContainer	m_TrophyContainer;
	private NuiMultiPicture	m_BronzeTrophyBox;
	private NuiMultiPicture	m_SilverTrophyBox;
	private NuiMultiPicture	m_GoldTrophyBox;
	private NuiPicture		m_BronzeTrophy;
	private NuiPicture		m_SilverTrophy;
	private NuiPicture		m_GoldTrophy;
	private NuiFlowingText	m_BronzeTrophyText;
	private NuiFlowingText	m_SilverTrophyText;
	private NuiFlowingText	m_GoldTrophyText;
	private NuiPicture		m_BigBox;
	private NuiText			m_BigBoxText;
	public string bigboxstring;
	public string bigboxstring2;		

	private NuiContainer	m_RewardsContainer;
	private NuiPicture[]	m_RewardBoxes;
	private NuiMultiPicture[]	m_RewardIcons;
	private NuiText[]		m_RewardAmounts;
	
	/// <summary>
	/// With a count of 0, the three reward arrays below are created empty and their lookup loops do
	/// not run.
	/// </summary>
	private static readonly int NUM_REWARD_BOXES=0;
	
	/// <summary>
	/// Text setters write immediately and need Start to have run, since they read m_Root and the
	/// widget fields it fills.
	/// </summary>
	public string locationText { set { if( !m_Root.destroyed ) { m_LocationText.labelText=value; } } }
	public string stuntText { set { if( !m_Root.destroyed ) { m_StuntText.labelText=value; } } }
	public string titleText { set { if( !m_Root.destroyed ) { m_TitleText.labelText=value; } } }
	public string bigBoxText { set { if( !m_Root.destroyed ) { m_BigBoxText.labelText=value; } } }
	public string bronzeText { set { if( !m_Root.destroyed ) { m_BronzeTrophyText.labelText=value; } } }
	public string silverText { set { if( !m_Root.destroyed ) { m_SilverTrophyText.labelText=value; } } }
	public string goldText { set { if( !m_Root.destroyed ) { m_GoldTrophyText.labelText=value; } } }
	public string scoreText { set { if( !m_Root.destroyed ) { m_ScoreText.labelText=value; } } }
	public string bestText { set { if( !m_Root.destroyed ) { m_BestText.labelText=value; } } }
	
	public string extraText1L { set { if( !m_Root.destroyed ) { m_ExtraText1L.labelText=value; } } }
	public string extraText1R { set { if( !m_Root.destroyed ) { m_ExtraText1R.labelText=value; } } }
	public string extraText2L { set { if( !m_Root.destroyed ) { m_ExtraText2L.labelText=value; } } }
	public string extraText2R { set { if( !m_Root.destroyed ) { m_ExtraText2R.labelText=value; } } }
	
	/// <summary>
	/// Flag and count setters only record the value and set the dirty flag; Refresh applies them on
	/// the next Update.
	/// </summary>
	public bool hidden { set { if( !m_Root.destroyed ) { m_Hidden=value; m_RefreshRequired=true; } } }
	public bool gold { set { if( !m_Root.destroyed ) { m_Gold=value; m_RefreshRequired=true; } } }
	public bool silver { set { if( !m_Root.destroyed ) { m_Silver=value; m_RefreshRequired=true; } } }
	public bool bronze { set { if( !m_Root.destroyed ) { m_Bronze=value; m_RefreshRequired=true; } } }
	public bool extraBar1 { set { if( !m_Root.destroyed ) { m_ExtraBar1On=value; m_RefreshRequired=true; } } }
	public bool extraBar2 { set { if( !m_Root.destroyed ) { m_ExtraBar2On=value; m_RefreshRequired=true; } } }
	public bool bestBar { set { if( !m_Root.destroyed ) { m_BestBarOn=value; m_RefreshRequired=true; } } }
	public bool scoreBar { set { if( !m_Root.destroyed ) { m_ScoreBarOn=value; m_RefreshRequired=true; } } }
	public bool trophies { set { if( !m_Root.destroyed ) { m_Trophies=value; m_RefreshRequired=true; } } }
	public bool rewards { set { if( !m_Root.destroyed ) { m_Rewards=value; m_RefreshRequired=true; } } }
	public bool bigBox { set { if( !m_Root.destroyed ) { m_BigBoxOn=value; m_RefreshRequired=true; } } }
	public int permits { set { if( !m_Root.destroyed ) { m_Permits=value; m_RefreshRequired=true; } } }
	public int nuts { set { if( !m_Root.destroyed ) { m_Nuts=value; m_RefreshRequired=true; } } }
	public int dollars { set { if( !m_Root.destroyed ) { m_Dollars=value; m_RefreshRequired=true; } } }
	public int viewers { set { if( !m_Root.destroyed ) { m_Viewers=value; m_RefreshRequired=true; } } }
	public int xp { set { if( !m_Root.destroyed ) { m_Xp=value; m_RefreshRequired=true; } } }

	
	private string SCORE;
	private string BEST;

	/// <summary>
	/// Set by the property setters and cleared at the end of Refresh.
	/// </summary>
	private bool m_RefreshRequired;
	
	// Stunt Measure: 0 for metres; 1 for second
	private int m_mtype;
	
	void RefreshRequired()
	{
		m_RefreshRequired=true;
	}
	
	void Start()
	{
		// Widgets are fetched by exact layout name and cast directly, so an element found under a
		// name but of another widget type throws here.
		m_Root=(NuiRoot)GameObject.Find( "Root" ).GetComponent( "NuiRoot" );

		m_MainContainer=(NuiContainer)m_Root.FindElement( "MainContainer" );
		
		// Don't want to destroy it as there might be some items we wish to reference from the next stunt
		m_MainContainer.destroyOnLeave=false;
		
		m_LocationText=(NuiText)m_Root.FindElement( "LocationText" );
		m_StuntText=(NuiText)m_Root.FindElement( "StuntText" );
		m_TitleBar=(NuiPicture)m_Root.FindElement( "ScoreTitleBar" );
		m_TitleText=(NuiText)m_Root.FindElement( "ScoreTitleText" );
		m_BestBar=(NuiPicture)m_Root.FindElement( "ScoreBestBar" );
		m_BestLabel=(NuiText)m_Root.FindElement( "ScoreBestLabel" );
		m_BestText=(NuiText)m_Root.FindElement( "ScoreBestText" );
		m_ScoreBar=(NuiPicture)m_Root.FindElement( "ScoreScoreBar" );
		m_ScoreLabel=(NuiText)m_Root.FindElement( "ScoreScoreLabel" );
		m_ScoreText=(NuiText)m_Root.FindElement( "ScoreScoreText" );
		m_ExtraBar1=(NuiPicture)m_Root.FindElement( "ScoreExtraBar1" );
		m_ExtraText1L=(NuiText)m_Root.FindElement( "ScoreExtraText1L" );
		m_ExtraText1R=(NuiText)m_Root.FindElement( "ScoreExtraText1R" );
		m_ExtraBar2=(NuiPicture)m_Root.FindElement( "ScoreExtraBar2" );
		m_ExtraText2L=(NuiText)m_Root.FindElement( "ScoreExtraText2L" );
		m_ExtraText2R=(NuiText)m_Root.FindElement( "ScoreExtraText2R" );
		m_BigBox=(NuiPicture)m_Root.FindElement( "ScoreBigBox" );
		m_BigBoxText=(NuiText)m_Root.FindElement( "ScoreBigBoxText" );

		m_TrophyContainer=(NuiContainer)m_Root.FindElement( "TrophyContainer" );
		m_BronzeTrophyBox=(NuiMultiPicture)m_Root.FindElement( "BronzeTrophyBox" );
		m_SilverTrophyBox=(NuiMultiPicture)m_Root.FindElement( "SilverTrophyBox" );
		m_GoldTrophyBox=(NuiMultiPicture)m_Root.FindElement( "GoldTrophyBox" );
		m_BronzeTrophy=(NuiPicture)m_Root.FindElement( "BronzeTrophy" );
		m_SilverTrophy=(NuiPicture)m_Root.FindElement( "SilverTrophy" );
		m_GoldTrophy=(NuiPicture)m_Root.FindElement( "GoldTrophy" );
		m_BronzeTrophyText=(NuiFlowingText)m_Root.FindElement( "BronzeTrophyText" );
		m_SilverTrophyText=(NuiFlowingText)m_Root.FindElement( "SilverTrophyText" );
		m_GoldTrophyText=(NuiFlowingText)m_Root.FindElement( "GoldTrophyText" );

		m_RewardsContainer=(NuiContainer)m_Root.FindElement( "RewardsContainer" );
		// Reward widgets are named by index, for example "RewardBox0", "RewardIcon0" and
		// "RewardAmount0"; the arrays are sized by NUM_REWARD_BOXES, so the names need only exist
		// below that count.
		m_RewardBoxes=new NuiPicture[NUM_REWARD_BOXES];

		for ( int ii=0; ii<NUM_REWARD_BOXES; ++ii )
			m_RewardBoxes[ii]=(NuiPicture)m_Root.FindElement( "RewardBox" + ii );

        m_RewardIcons = new NuiMultiPicture[NUM_REWARD_BOXES];

		for ( int ii=0; ii<NUM_REWARD_BOXES; ++ii )
			m_RewardIcons[ii]=(NuiMultiPicture)m_Root.FindElement( "RewardIcon" + ii );

		m_RewardAmounts=new NuiText[NUM_REWARD_BOXES];

		for ( int ii=0; ii<NUM_REWARD_BOXES; ++ii )
			m_RewardAmounts[ii]=(NuiText)m_Root.FindElement( "RewardAmount" + ii );
	
		// Casting Stunt.Measure.Metre gives 0, the metre value named in the comment on m_mtype.
		m_mtype=(int)Stunt.Measure.Metre;

		// The labels are localised once at start.
		SCORE = TextHandler.GetString( "SCORE" );
		BEST = TextHandler.GetString( "BEST" );
	}
	
	void Update()
	{
		// One Refresh covers any number of setter calls made since the last frame.
		if ( m_RefreshRequired )
		{
			Refresh();
		}
	}
	
	void RepositionExtraBar1()
	{
	}

	void RepositionExtraBar2()
	{
	}

	void RepositionScoreBar()
	{
	}
	
	void RepositionBigBox()
	{
	}

	void Refresh()
	{
		// The visible branch recomputes every group from the current flags, so the order of setter
		// calls before a frame does not matter.
		if ( !m_Hidden )
		{
			m_MainContainer.visible=true;
			
			if (m_BigBoxOn)
			{
				if ( m_ScoreBarOn ) RepositionScoreBar();
				if ( m_ExtraBar1On && m_ExtraBar2On ) RepositionExtraBar1();
				if ( m_ExtraBar2On ) RepositionExtraBar2();
				RepositionBigBox();
			}
			else
			{
				if ( m_ScoreBarOn ) RepositionScoreBar();
				if ( m_ExtraBar1On && m_ExtraBar2On ) RepositionExtraBar1();
				if ( m_ExtraBar2On ) RepositionExtraBar2();
			}
		
			// The trophy, big box and rewards groups are each shown or hidden as a block by their
			// own flag.
			if ( m_Trophies )
			{
				m_TrophyContainer.visible=true;
			}
			else
			{
				m_TrophyContainer.visible=false;
			}	

			if ( m_BigBoxOn )
			{
				m_BigBox.visible=true;
				m_BigBoxText.visible=true;
			}
			else
			{
				m_BigBox.visible=false;
				m_BigBoxText.visible=false;				
			}
			
			if ( m_Rewards )
			{
				m_RewardsContainer.visible=true;
			}
			else
			{
				m_RewardsContainer.visible=false;				
			}
			
			// Each medal flag sets flashing on its own trophy box, so any mix of gold, silver and
			// bronze can flash at once; whether the trophies are visible at all is decided by
			// m_Trophies.
			if ( m_Gold )
			{
				m_GoldTrophyBox.flashing=true;				
			}
			else
			{
				m_GoldTrophyBox.flashing=false;				
			}
			if ( m_Silver )
			{
				m_SilverTrophyBox.flashing=true;				
			}
			else
			{
				m_SilverTrophyBox.flashing=false;				
			}
			if ( m_Bronze )
			{
				m_BronzeTrophyBox.flashing=true;				
			}
			else
			{
				m_BronzeTrophyBox.flashing=false;				
			}
			
			// Each bar flag shows or hides the bar together with its label and value texts.
			if ( m_ExtraBar1On )
			{
				m_ExtraBar1.visible=true;
				m_ExtraText1L.visible=true;
				m_ExtraText1R.visible=true;
			}
			else
			{
				m_ExtraBar1.visible=false;
				m_ExtraText1L.visible=false;
				m_ExtraText1R.visible=false;
			}
			if ( m_ExtraBar2On )
			{
				m_ExtraBar2.visible=true;
				m_ExtraText2L.visible=true;
				m_ExtraText2R.visible=true;
			}
			else
			{
				m_ExtraBar2.visible=false;
				m_ExtraText2L.visible=false;
				m_ExtraText2R.visible=false;
			}
			if ( m_BestBarOn )
			{
				m_BestBar.visible=true;
				m_BestLabel.visible=true;
				m_BestText.visible=true;
			}
			else
			{
				m_BestBar.visible=false;
				m_BestLabel.visible=false;
				m_BestText.visible=false;
			}
			if ( m_ScoreBarOn )
			{
				m_ScoreBar.visible=true;
				m_ScoreLabel.visible=true;
				m_ScoreText.visible=true;
			}
			else
			{
				m_ScoreBar.visible=false;
				m_ScoreLabel.visible=false;
				m_ScoreText.visible=false;
			}
		}
		else
		{
			// Hiding switches off only the three containers; the per-widget visibility and
			// flashing set before are left as they were and are recomputed on the next visible
			// refresh.
			m_MainContainer.visible=false;
			m_TrophyContainer.visible=false;
			m_RewardsContainer.visible=false;
		}
		
		m_RefreshRequired=false;
	}
}
