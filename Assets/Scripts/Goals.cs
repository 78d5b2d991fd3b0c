/*
 * Static holder for goal definitions. Each cpgoaldata entry carries up to three availability
 * conditions, each paired with a user value. It also holds scenario, group and challenge
 * identifiers, a title and description, and a car class. Beyond that it has an ID and level for
 * each of nine car parts, a goal type, a stunt measure with a success criterion and four reward
 * amounts. PreParseTGGoals takes a TextAsset, and parsedGoalData is the static array of entries.
 */
using System.Xml.Serialization;
using UnityEngine;

public static class Goals
{
    /// <summary>
    /// NOCOND is 0, so a default cpgoaldata has NOCOND in all three condition slots.
    /// </summary>
    public enum AvConds
    {
		NOCOND,
		BRONZENOVICE,
		BRONZEROOKIE,
		BRONZEEXPERT,
		BRONZEPRO,
		BEATENGOAL
    }

    public struct cpgoaldata
    {
		public int validgoal;
		public Goals.AvConds avcond1;
		public int avuser1;
		public Goals.AvConds avcond2;
		public int avuser2;
		public Goals.AvConds avcond3;
		public int avuser3;
		public string scenarioname;
		public int groupnumber;
		public int challengenumber;
		public string goaltitle;
		public string goaldescription;
		public int carclass;
		public string chassisID;
		public int chassisLevel;
		public string engineID;
		public int engineLevel;
		public string gearboxID;
		public int gearboxLevel;
		public string brakesID;
		public int brakesLevel;
		public string wheelsID;
		public int wheelsLevel;
		public string frontID;
		public int frontLevel;
		public string roofID;
		public int roofLevel;
		public string rearID;
		public int rearLevel;
		public string sidesID;
		public int sidesLevel;
		public string goaltype;
		public Stunt.Measure measure;
		public int highisgood;
		public int successcriteria;
		public int coinsreward;
		public int dollarsreward;
		public int permitsreward;
		public int xppointsreward;
    }

    /// <summary>
    /// Static with no initializer, so it is null until assigned.
    /// </summary>
    private static Goals.cpgoaldata[] parsedGoalData;

    public static void PreParseTGGoals(TextAsset file)
    {
    }
}
