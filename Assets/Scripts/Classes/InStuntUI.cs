/*
 * Manages the end-of-stunt button bar. Start finds the play, play again, options, next, challenge
 * and social buttons under the "Root" object and routes each button press to a matching public
 * event. Callers control the bar through write-only hidden flags and a disabled flag, each of
 * which marks the bar dirty. Update then calls Refresh, which maps the flags onto the buttons'
 * visibility and places the social container.
 */
using UnityEngine;

//
// Class InStuntUI
//

public class InStuntUI : MonoBehaviour
{
	// Hideys
	private bool m_PlayButtonHidden;
	private bool m_OptionsButtonHidden;
	private bool m_PlayAgainButtonHidden;
	private bool m_NextButtonHidden;
	private bool m_ChallengeButtonHidden;
	private bool m_FacebookButtonHidden;
	private bool m_TwitterButtonHidden;
	private bool m_Disabled;
	
	// UI widgets
	private NuiRoot			m_Root;
	private NuiContainer	m_Container;
	private NuiButton		m_PlayButton;
	private NuiButton		m_PlayAgainButton;
	private NuiButton		m_OptionsButton;
	private NuiButton		m_NextButton;
	private NuiButton		m_ChallengeButton;
	private NuiContainer	m_SocialContainer;
	private NuiButton		m_FacebookButton;
	private NuiButton		m_TwitterButton;

	private bool			m_RefreshRequired;

    public delegate void EventHandler();

    public event EventHandler onPlay = delegate {};
    public event EventHandler onOptions = delegate {};
    public event EventHandler onPlayAgain = delegate {};
    public event EventHandler onNext = delegate {};
    public event EventHandler onChallengeFriends = delegate {};
    public event EventHandler onFacebook = delegate {};
    public event EventHandler onTwitter = delegate {};


	
	/// <summary>
	/// Setters store the flag and request a refresh, but do nothing once the NUI root is destroyed;
	/// they read m_Root, so they need Start to have run.
	/// </summary>
	public bool playButtonHidden { set { if ( !m_Root.destroyed) { m_PlayButtonHidden=value; m_RefreshRequired=true; } } }
	public bool optionsButtonHidden { set { if ( !m_Root.destroyed) { m_OptionsButtonHidden=value; m_RefreshRequired=true; } } }
	public bool playAgainButtonHidden { set { if ( !m_Root.destroyed) { m_PlayAgainButtonHidden=value; m_RefreshRequired=true; } } }
	public bool nextButtonHidden { set { if ( !m_Root.destroyed) { m_NextButtonHidden=value; m_RefreshRequired=true; } } }
	public bool challengeButtonHidden { set { if ( !m_Root.destroyed) { m_ChallengeButtonHidden=value; m_RefreshRequired=true; } } }
	public bool facebookButtonHidden { set { if ( !m_Root.destroyed) { m_FacebookButtonHidden=value; m_RefreshRequired=true; } } }
	public bool twitterButtonHidden { set { if ( !m_Root.destroyed) { m_TwitterButtonHidden=value; m_RefreshRequired=true; } } }
    public bool disabled { set { if (!m_Root.destroyed) { m_Disabled = value; m_RefreshRequired = true; } } }
	void Start()
	{
		// Flags
		m_RefreshRequired=false;

		m_Root=(NuiRoot)GameObject.Find( "Root" ).GetComponent( "NuiRoot" );
		
		m_Container=(NuiContainer)m_Root.FindElement( "Container" );
		m_PlayButton=(NuiButton)m_Root.FindElement( "PlayButton" );
		m_PlayButton.onNuiButton=OnPlayButton_NuiButton;
		
		m_PlayAgainButton=(NuiButton)m_Root.FindElement( "PlayAgainButton" );
		m_PlayAgainButton.onNuiButton=OnPlayAgainButton_NuiButton;
		
		m_OptionsButton=(NuiButton)m_Root.FindElement( "OptionsButton" );
		m_OptionsButton.onNuiButton=OnOptionsButton_NuiButton;

		m_NextButton=(NuiButton)m_Root.FindElement( "NextButton" );
		m_NextButton.onNuiButton=OnNextButton_NuiButton;

		m_ChallengeButton=(NuiButton)m_Root.FindElement( "ChallengeButton" );
		m_ChallengeButton.onNuiButton=OnChallengeButton_NuiButton;
		
		m_SocialContainer=(NuiContainer)m_Root.FindElement( "SocialContainer" );
		m_FacebookButton=(NuiButton)m_Root.FindElement( "FacebookButton" );
		m_FacebookButton.onNuiButton=OnFacebookButton_NuiButton;
		m_TwitterButton=(NuiButton)m_Root.FindElement( "TwitterButton" );
		m_TwitterButton.onNuiButton=OnTwitterButton_NuiButton;
	}
	
	void Update()
	{
		if ( m_RefreshRequired )
		{
			Refresh();
		}
	}
	
	public void Show()
	{
	}
	
	public void Hide()
	{
	}
	
	/// <summary>
	/// Goes through the setters, so the refresh request and the destroyed-root guard apply to each
	/// button.
	/// </summary>
	public void AllButtonsHidden()
	{
		playButtonHidden= true;
		optionsButtonHidden=true;
		playAgainButtonHidden=true;
		nextButtonHidden=true;
		challengeButtonHidden=true;
		facebookButtonHidden=true;
		twitterButtonHidden=true;
	}
	
	/// <summary>
	/// Every flag is applied on each pass, so the result depends only on the current flags and not
	/// on the order they were set.
	/// </summary>
	void Refresh()
	{
		if ( m_PlayButtonHidden )
		{
			m_PlayButton.visible=false;
		}
		else
		{
			m_PlayButton.visible=true;
		}

		if ( m_OptionsButtonHidden )
		{
			m_OptionsButton.visible=false;
		}
		else
		{
			m_OptionsButton.visible=true;
		}
		if ( m_PlayAgainButtonHidden )
		{
			m_PlayAgainButton.visible=false;
		}
		else
		{
			m_PlayAgainButton.visible=true;
		}
		if ( m_NextButtonHidden )
		{
			m_NextButton.visible=false;
		}
		else
		{
			m_NextButton.visible=true;
		}
		if ( m_ChallengeButtonHidden )
		{
			m_ChallengeButton.visible=false;
		}
		else
		{
			m_ChallengeButton.visible=true;
		}

 		if ( m_FacebookButtonHidden )
		{
			m_FacebookButton.visible=false;
		}
		else
		{
			// Only the social buttons honour m_Disabled; an unhidden social button stays invisible
			// while the bar is disabled.
			m_FacebookButton.visible=!m_Disabled;
		}
		if ( m_TwitterButtonHidden )
		{
			m_TwitterButton.visible=false;
		}
		else
		{
			m_TwitterButton.visible=!m_Disabled;
		}
		// The social container sits at position 0 when neither play again nor next is shown, and
		// at -0.8 when either one is; for example, play again shown with next hidden gives -0.8.
		if (m_PlayAgainButtonHidden && m_NextButtonHidden)
		{
			m_SocialContainer.position=0;
		}
		else
		{
			m_SocialContainer.position=-0.8f;	
		}
		
		m_RefreshRequired=false;
	}

	/// <summary>
	/// Each press handler ignores its arguments and raises the event for its button; the challenge
	/// button raises onChallengeFriends.
	/// </summary>
	private void OnPlayButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onPlay!=null )
			onPlay();
	}
	
	private void OnPlayAgainButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onPlayAgain!=null )
			onPlayAgain();
	}
	
	private void OnOptionsButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onOptions!=null )
			onOptions();
	}
	
	private void OnNextButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onNext!=null )
			onNext();
	}
	
	private void OnChallengeButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onChallengeFriends!=null )
			onChallengeFriends();
	}
	
	private void OnFacebookButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onFacebook!=null )
			onFacebook();
	}
	
	private void OnTwitterButton_NuiButton(NuiButton a,CustomTouch b) 
	{
		if ( onTwitter!=null )
			onTwitter();
	}
}
