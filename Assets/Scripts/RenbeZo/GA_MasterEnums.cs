/*
 * Declares the byte-sized and integer value sets for goal flags, mission states, version and
 * install markers, upload modes and gender.
 */
using UnityEngine;

namespace RenbeZo
{
	/// <summary>
	/// Each goal flag occupies its own bit, so flags combine with bitwise OR; for example SCORE |
	/// LEVEL gives 0x0003.
	/// </summary>
	public enum GA_GOAL_TYPE_FLAG
	{ 
		SCORE         = 0x0001,
		LEVEL         = 0x0002,
		EXPERIENCE_POINTS = 0x0004,
		PAID_CURRENCY     = 0x0008,
		GRIND_CURRENCY    = 0x0010,
		GOAL_COUNT_1      = 0x0020,
		GOAL_COUNT_2      = 0x0040,
		GOAL_COUNT_3      = 0x0080,
		GOAL_COUNT_4      = 0x0100,
		GOAL_COUNT_5      = 0x0200,
		GOAL_COUNT_6      = 0x0400,
		GOAL_COUNT_7      = 0x0800,
		GOAL_COUNT_8      = 0x1000,
		GOAL_COUNT_9      = 0x2000,
		GOAL_COUNT_10     = 0x4000,
	}

	public enum GA_MISSION_STATE : byte
	{ 
		STARTED = 1,
		COMPLETE_SUCCESS = 2,
		COMPLETE_FAILED = 3,
		ABORTED = 4,
		/// <summary>
		/// COMPLETED and FAILED share values 2 and 3 with COMPLETE_SUCCESS and COMPLETE_FAILED, so
		/// each pair compares equal.
		/// </summary>
		COMPLETED = COMPLETE_SUCCESS,
		FAILED = COMPLETE_FAILED,
		OPEN = 5
	}

	public enum GA_HAS_VERSION_FLAG : byte
	{ 
		NO  = 0x00,
		YES = 0x02,
	}

	public enum GA_INSTALLED_STATE : byte
	{ 
		NOT_INSTALLED = 0x00,
		INSTALLED     = 0x01,
	}
	public enum GA_UPLOAD_MODE
	{
		CONTINUOUS    = 0,
		BURST         = 1
	}
	public enum GA_ENGAGE_MODE
	{
	}
	public enum GA_GENDER
	{
		MALE,
		FEMALE
	}
}
