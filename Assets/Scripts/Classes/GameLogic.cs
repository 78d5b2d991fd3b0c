using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System;
using UnityEngine;

//
// This class when initialised with an XmlDocument will enumerate and
// maintain a set of urls
//

public class UrlRotation
{
 	List<string>	m_Names; // Names
	List<string>	m_Urls; // equivalent URLs
	int				m_Index; // Index for the first element in the lists above that should be displayed
	
	public int		Count { get { return m_Names.Count; } }
	
	/// <summary>
	/// Offset counts from the current rotation and wraps. With m_Index 2, Offset 3 and four names,
	/// this reads index 1. An empty list throws on the modulo, and a negative Offset can give a
	/// negative index.
	/// </summary>
	public string GetNameAt( int Offset )
	{
		return m_Names[ ( m_Index + Offset ) % m_Names.Count ];
	}
	
	/// <summary>
	/// This wraps by the url count, not the name count, so a name and a url line up by position
	/// only while both lists are the same length.
	/// </summary>
	public string GetUrlAt( int Offset )
	{
		return m_Urls[ ( m_Index + Offset ) % m_Urls.Count ];
	}
	
	public void	Rotate()
	{
		// The guard skips the modulo on an empty list, where it would divide by zero.
		if ( m_Names.Count > 0 )
			m_Index = ( m_Index + 1 ) % m_Names.Count;
	}
	
	public UrlRotation() {}
	
	public UrlRotation( XmlDocument xml )
	{
		GameLogic.MaintainanceUrls maint=new GameLogic.MaintainanceUrls(xml);
		m_Names = maint.names;
		m_Urls = maint.urls;
	}
}

public class Stunt
{
	public enum State
	{
		Init,
		Faceoff,
		TitleMove,
		Title,
		Play,
		Result,
		Viewers,
		Reward,
		Finished
	}
	
	public enum Measure
	{
		Metre,
		Second,
		Fastest,
		TopSpeed,
		TotalAirTime,
		NumFlagsCollected,
		LongestJump,
		HighestJump,
		TargetsHit,
		RampsHit,
		BoostsHit,
		AccuracyFans,
		FuelPercentageAtFinish,
		LogosHit,
		TotalAirTimeInLongestJump,
		BonusPoints,
		Distance
	}
	
	public enum StuntType
	{
		TimeTrialsTimed,
		TimeTrialUnlimitedLaps,
		LandingTimed,
		LandingCollectFlags,
		Driving,
		Jump,
		ImpalingProps,
		Boost,
		TimedEnduro,
		TargetZones,
		LongJump,
		LogoThemedStunts,
		DistWithTricks,
		Distance
	}
	
	public State	state;
	public float	elapsed;
	public int		xpEarned;
	public int		currrecidd;
	public int		tutorialCameFrom; // if > 0 it's the idd of the manual or new player tutorial that got us here and so we must go back there, not to the intro tooltorials
	public bool		dialogOK;
	
	public Stunt()
	{
		state = State.Init;
	}
}

public class SpecialPermitSettings
{
	public List<string> names;
	public int markerCount;
	public int selectedMarker;
	public string specialPermitName;
	
	public void SaveToStorage()
	{
		string valstring;
		
		// Write the permit names
		if ( names == null || names.Count == 0 )
		{
			valstring="";
		}
		else
		{
			valstring=names[0];
			// Names are joined with newlines, so "A","B" becomes "A\nB". A name that itself
			// contains a newline comes back as two names.
			for ( int ii=1; ii<names.Count; ++ii )
				valstring=valstring+'\n'+names[ii];
		}
		PersistentStorage.Write( "SpecialPermitSettings.names", valstring );
	
		PersistentStorage.Write( "SpecialPermitSettings.markerCount", markerCount.ToString() );
		PersistentStorage.Write( "SpecialPermitSettings.selectedMarker", selectedMarker.ToString() );
		PersistentStorage.Write( "SpecialPermitSettings.specialPermitName", specialPermitName );
	}
	
	public void InitFromStorage()
	{
		// Read the permit names
		string valstring = PersistentStorage.Read("SpecialPermitSettings.names");
		
		// An empty stored string means no names. A null list, an empty list and a list holding one
		// empty name all reload as null.
		if ( valstring.Equals("") )
		{	
			names=null;
		} 
		else
		{
			names=new List<string>();
			names.AddRange( valstring.Split('\n') );
		}
			
		//Read the permit settings
		markerCount=Str.ToInt( PersistentStorage.Read( "SpecialPermitSettings.markerCount" ) );
 		selectedMarker=Str.ToInt( PersistentStorage.Read( "SpecialPermitSettings.selectedMarker" ) );
		specialPermitName=PersistentStorage.Read( "SpecialPermitSettings.specialPermitName" );
	}
	
	public SpecialPermitSettings()
	{
		// Every construction reads persistent storage, so building a GameLogic loads the saved
		// permit settings.
		InitFromStorage();
	}
}
	
public class Award
{
	public enum Type
	{
		Gold,
		Silver,
		Bronze,
		None
	}
	
	public Award()
	{
		award=Type.None;
		permits=0;
		dollars=0;
		nuts=0;
		viewers=0;
		xp=0;
	}
	
	public void Accumulate( Award source )
	{
		// get the highest award
		if ( award == Award.Type.None || ( source.award != Award.Type.None && source.award < award ) )
		{
			award = source.award;
		}
		
		permits += source.permits;
		dollars += source.dollars;
		nuts += source.nuts;
		viewers += source.viewers;
		xp += source.xp;
	}
	
	public void Init( Award source )
	{
		award = source.award;
		permits = source.permits;
		dollars = source.dollars;
		nuts = source.nuts;
		viewers = source.viewers;
		xp = source.xp;
	}
	
	public Type		award;
	public int		permits;
	public int		dollars;
	public int		nuts;
	public int		viewers;
	public int		xp;
}

/// <summary>
/// All the Game Data. 
/// </summary>

public class GameLogic : MonoBehaviour
{
	// the list of individual stunts, in order
	public List<string>	stuntList;
	
	// The Value of the next Award
	public Award		nextStuntsValue;
	
	// list of Url's. We Need two if we are going back to
	// test our functions via www or /assets/TestUrls. Its
	// only a minor thing as the request times out it is
	// kind of annoying if that feature is there for a long
	// scripting process. The ability to switch url's based
	// on running from within the unity editor or from a webplayer
	// is just an example of what can be done with it.
	public UrlRotation urlRotation;    // maintainance urls
	
	// support sites esp. facebook
	public SupportUrls supportUrls;

	public	int		itemCount;

	// current stunt, full of state and award information
	public Stunt		stunt;
	
	public SpecialPermitSettings specialPermitSettings;
	
	public ControlSettings	controlSettings;
	
	//
	// Serialise the maintainance task
	//
	
	public class MaintainanceUrls
	{
		[XmlElement("url")]
		public List<string> urls;
		[XmlElement("name")]
		public List<string> names;
		
		public MaintainanceUrls()
		{
			urls = new List<string>();
			names = new List<string>();
		}
		
		public MaintainanceUrls( XmlDocument xml )
		{
			urls = new List<string>();
			names = new List<string>();
			
			// Get the name and the URLs
			foreach ( XmlNode Child in xml.ChildNodes[0].ChildNodes )
			{
				switch ( Child.Name )
				{
					case "name":
						names.Add( Child.InnerText );
						break;
					case "url":
						urls.Add( Child.InnerText );
						break;
				}
			}
		}
	}

	// facebooky friendly messages
	public class SupportUrls
	{
		[XmlElement("support")]
		public List<Support> items;
		
		public SupportUrls()
		{
	
				items = new List<Support>();

		}
		

	}
	
	public class Support
	{
		[XmlElement("name")]
		public string name;
		[XmlElement("title")]
		public string title;
		[XmlElement("text")]
		public string text;
	}

	
	public GameLogic()
	{
		stunt = new Stunt();
		specialPermitSettings=new SpecialPermitSettings();
		controlSettings=new ControlSettings();
	}

}
