/*
 * Runs a lesson screen that pages through pictures and shows text boxes, configured from the
 * "lesson-stuntdata" properties: measure, picture count, text box count and background. Start
 * looks up the widgets under "Root", hides every picture but the first, fills the text boxes
 * through setupLessonText and localises the button labels. The previous and next buttons page
 * through the pictures within bounds, and the play button raises onPlayButtonPressed for a
 * listener to act on.
 */
using UnityEngine;
using Dravevia;

//
// Lessons
//

public class Lessons : CustomMonoBehaviour, IBroadcastListener
{
	private static Lessons	m_Component;
	private static GameObject m_GameObject = null;

	private NuiRoot			m_Root;
	private NuiPicture		m_Background;
	private NuiContainer	m_PictureContainer;
	private NuiContainer	m_ButtonsContainer;
	private NuiButton		m_PreviousButton;
	private NuiButton		m_NextButton;
	private NuiButton		m_PlayButton;
	private NuiPicture[]	m_Pictures;
	private int				m_CurrentPicture;
	private int				m_NumPictures;
	private int				m_numtexts;
	private NuiText 		m_Title;
	private NuiFlowingText[] m_text;
	private Stunt.Measure 	m_Measure;
	//hardcoded lesson numbers text positions
	private string[] distancelessonnames=new string[7] {"lesson-0","lesson-3","lesson-7","lesson-10","lesson-13","lesson-18-1","lesson-18-3"};
	/// <summary>
	/// Each coords array is paired by index with the names array before it; a coordinate c gives a
	/// centred last box a width of 0.90 - 2c, so lesson-3 at 0.22 gets 0.46.
	/// </summary>
	private float[] distancelessoncoords=new float[7] {0.2f,0.22f,0.06f,0.1f,-0.05f,0.1f,0.1f};
	private string[] headsuplessonnames=new string[3] {"lesson-1","lesson-5","lesson-11"};
	private float[] headsuplessoncoords=new float[3] {0.2f,0.1f,0.2f};
	private string[] pointslessonnames=new string[8] {"lesson-19","lesson-20","lesson-21","lesson-24","lesson-28","lesson-30","lesson-31","lesson-34"};
	private float[] pointslessoncoords=new float[8] {0.15f,0.05f,0.15f,0.12f,0.12f,0.01f,0.08f,0.01f};
	private string[] timed1lessonnames=new string[7] {"lesson-2","lesson-4","lesson-6","lesson-9","lesson-12","lesson-14","lesson-15"};
	private float[] timed1lessoncoords=new float[7] {-0.05f,0.1f,0.15f,0.15f,0.15f,-0.01f,0.1f};
	private string[] timed2lessonnames=new string[7] {"lesson-17","lesson-23","lesson-25","lesson-26","lesson-27","lesson-29","lesson-32"};
	private float[] timed2lessoncoords=new float[7] {0.1f,0.08f,0.0f,0.1f,-0.05f,0f,-0.05f};
	private string[] steeringlessonnames=new string[5] {"lesson-8","lesson-16","lesson-22","lesson-33","lesson-18-2"};
	private float[] steeringlessoncoords=new float[5] {0.15f,0.18f,0.1f,0.03f,0.02f};
	private string PLAY;
	private string PREVIOUS;
	private string NEXT;
	
	public delegate void EventHandler();
	public event EventHandler onBackButtonPressed = delegate {};
	public event EventHandler onPlayButtonPressed = delegate {};
	
	void Start()
	{
		m_Measure=(Stunt.Measure)Properties.IntValue( "lesson-stuntdata", "measure" );
	
		// Record the count of pictures so we can flip between them
		m_NumPictures=Properties.IntValue( "lesson-stuntdata", "number" );

		// Record the number of text boxes so we can become overly whiffling and add them as necessary
		m_numtexts=Properties.IntValue( "lesson-stuntdata", "texts" );

		m_Root=(NuiRoot)GameObject.Find( "Root" ).GetComponent( "NuiRoot" );
		
		m_Background=(NuiPicture)m_Root.FindElement( "LessonBackground" );
		m_Background.Image( "lesson-stuntdata", "background" );
		
		m_PictureContainer=(NuiContainer)m_Root.FindElement( "PictureContainer" );
		m_ButtonsContainer=(NuiContainer)m_Root.FindElement( "ButtonsContainer" );
		
		m_PreviousButton=(NuiButton)m_Root.FindElement( "PreviousButton" );
		m_NextButton=(NuiButton)m_Root.FindElement( "NextButton" );
		m_PlayButton=(NuiButton)m_Root.FindElement( "PlayButton" );
		m_PreviousButton.onNuiButton=delegate { PreviousPicture(); };
		m_NextButton.onNuiButton=delegate { NextPicture(); };
		m_PlayButton.onNuiButton=OnPlayLessons_NuiButton;
		
        m_Title=(NuiText)m_Root.FindElement("LessonTitle");
		
		m_CurrentPicture=0;
		
		// Only picture 0 is given its image here; the others are only looked up and hidden.
		m_Pictures=new NuiPicture[m_NumPictures];
		
		for ( int ii=0; ii<m_NumPictures; ++ii )
		{
			m_Pictures[ii]=(NuiPicture)m_Root.FindElement( "LessonPicture" + ii );
			m_Pictures[ii].ZOrderAdjust=-1;
			if ( ii == m_CurrentPicture )
			{
				m_Pictures[ii].visible=true;
				m_Pictures[ii].Image( "lesson-stuntdata", "picture" + ii );
			}
			else
				m_Pictures[ii].visible=false;
		}
		
		// Setup the text meassages
		
		m_text=new NuiFlowingText[m_numtexts];
		setupLessonText();

		// Localise the buttons
		PLAY = TextHandler.GetString( "Play" );
		m_PlayButton.text = PLAY; 
		PREVIOUS = TextHandler.GetString( "Previous" );
		m_PreviousButton.text = PREVIOUS; 
		NEXT = TextHandler.GetString( "Next" );
		m_NextButton.text = NEXT; 
		
	}
	
	protected virtual void OnDestroy()
	{
		// Cannot destroy the NUI root object if the game is in the process of shutting down as the NUI script has already been destroyed
		// and the root cannot be found
		if ( IntroApp.component )
		{
		m_Root.Destroy();
		}
	}
	/// <summary>
	/// Chooses which name sets fill the text boxes from the measure and the picture count. For
	/// Metre, up to 5 pictures uses the distance set and more adds the heads-up set. Otherwise 5, 6
	/// or 7 pictures use timed1, timed1 then steering, or timed1, timed2 then steering, and any
	/// other count fills no box. Later sets write over earlier ones box by box.
	/// </summary>
	void setupLessonText()
	{
       if(m_Measure==Stunt.Measure.Metre){
			if(m_NumPictures<=5){
				DosetupLessonText(6,distancelessonnames, distancelessoncoords);
			}else{
				DosetupLessonText(6,distancelessonnames, distancelessoncoords);
				DosetupLessonText(6,headsuplessonnames, headsuplessoncoords);
			}
		}else{
				if(m_NumPictures==5){
					DosetupLessonText(7,timed1lessonnames, timed1lessoncoords);
				}else{
					if(m_NumPictures==6){
						DosetupLessonText(7,timed1lessonnames, timed1lessoncoords);
						DosetupLessonText(7,steeringlessonnames, steeringlessoncoords);
					}else{
						if(m_NumPictures==7){
							DosetupLessonText(7,timed1lessonnames, timed1lessoncoords);
							DosetupLessonText(7,timed2lessonnames, timed2lessoncoords);
							DosetupLessonText(7,steeringlessonnames, steeringlessoncoords);
						}
					}
				}
		}
		
	}
	
	/// <summary>
	/// Fills box jj with the text for names[jj], for each jj below both the box count and
	/// names.Length. The text comes from "lesson-boosttest-no1" when the testto property is 1,
	/// otherwise from "lesson-stuntdata"; num limits how far the width lookup searches names.
	/// </summary>
	void DosetupLessonText(int num, string[] names, float[] coords)
	{
		int ii;
		int test;
		string lesson;
		for ( int jj=0; jj<m_numtexts && jj<names.Length; ++jj ){
            lesson= names[jj];
			test=Properties.IntValue( "lesson-stuntdata", "testto" );
			// a box keeps an earlier name set's text where the lesson data holds none for this name
			if(m_text[jj]!=null && Properties.StringValue(test==1 ? "lesson-boosttest-no1" : "lesson-stuntdata",lesson)=="") continue;
			m_text[jj]=(NuiFlowingText)m_Root.FindElement("LessonText"+jj);
			if(test==1){
				m_text[jj].Localise("lesson-boosttest-no1",lesson);
			}else{
				m_text[jj].Localise("lesson-stuntdata",lesson);
			}
            //centre last textbox for even number of boxes in 2 rows
		    if(m_numtexts%2==0){
		        // Only the last box is resized, and only when the box count is even and its text
		        // fits on one line; for example, with 6 boxes, box 5 showing lesson-18-1 (0.1)
		        // becomes 0.70 wide and 0.122 high.
		        if(m_numtexts-jj==1){
			       if(m_text[jj].lineCount==1){
				        for(ii=0;ii<num && ii<names.Length;ii++){
					        if(lesson==names[ii]){
						        m_text[jj].Size(new Vector2(0.90f-2.0f*coords[ii],0.122f));
					        }   
				        }
				    }  
		        }  
            }       
			// With more than one box, every box is drawn behind (ZOrderAdjust -2), and all but the
			// first are scaled to 20/24, about 0.83.
			if(m_numtexts>1){
				m_text[jj].ZOrderAdjust=-2;
				if(jj>0){
					m_text[jj].scale=new Vector2( 20.0f/24.0f, 20.0f/24.0f );
				}			
			}
		}
	}
	
	void PreviousPicture()
	{
		// Paging stops at both ends: previous does nothing on picture 0 and next does nothing on
		// the last, so the index stays within 0 to m_NumPictures-1.
		if ( m_CurrentPicture > 0 )
		{
			m_Pictures[m_CurrentPicture].visible=false;
			m_CurrentPicture--;
			m_Pictures[m_CurrentPicture].visible=true;
		}
	}
	
	void NextPicture()
	{
		if (m_CurrentPicture<(m_NumPictures-1) )
		{
			m_Pictures[m_CurrentPicture].visible=false;
			m_CurrentPicture++;
			m_Pictures[m_CurrentPicture].visible=true;
		}
	}
    
    void OnCloseLessons_NuiButton(NuiButton a, CustomTouch b)
    {
        onBackButtonPressed();
    }
    
    void OnPlayLessons_NuiButton(NuiButton a, CustomTouch b)
    {
        onPlayButtonPressed();
    }

    void OnCloseLessonsButton_NuiTouchEvent(NuiButton Button, CustomTouch Touch)
    {
    }

}
