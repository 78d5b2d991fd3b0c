// Stand-in for the OpenFeint SDK, a sign-in and social service that is not rebuilt: no user is ever logged in,
// and it only remembers what it was asked.
using System.Collections.Generic;

namespace com.openfeint.api
{
	public enum ScreenOrientationOption
	{
		Portrait,
		Landscape
	}

	public class OpenFeintSettings
	{
		public const string ScreenOrientation = "ScreenOrientation";
		public const string DisableUserGeneratedContent = "DisableUserGeneratedContent";

		public readonly string productKey;
		public readonly string productSecret;
		public readonly Dictionary<string, object> options;

		public OpenFeintSettings(string productKey, string productSecret, Dictionary<string, object> options)
		{
			this.productKey = productKey;
			this.productSecret = productSecret;
			this.options = options;
		}
	}

	public class OpenFeintLeaderboard
	{
		public readonly long id;

		public OpenFeintLeaderboard(long id)
		{
			this.id = id;
		}
	}
}

namespace com.openfeint.api.ui
{
}

public partial class OpenFeint
{
	public static com.openfeint.api.OpenFeintSettings initialisedWith;
	public static bool dashboardLaunched;
	public static bool shutDown;

	public static bool IsUserLoggedIn { get { return false; } }

	public static void Initialize(com.openfeint.api.OpenFeintSettings settings, Dictionary<string, object> options)
	{
		initialisedWith = settings;
	}

	public static void LaunchDashboard(bool animated)
	{
		dashboardLaunched = true;
	}

	public static void Shutdown()
	{
		shutDown = true;
	}
}
