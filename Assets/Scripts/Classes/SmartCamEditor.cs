//
// SmartCamEditor
//

public static class SmartCamEditor
{
	/// <summary>
	/// One process-wide flag, false until some code sets it.
	/// </summary>
	public static bool aprilFools;
}
