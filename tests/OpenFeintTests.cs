/*
 * Checks that InitOpenFeint acts only when an object tagged ServerOSS with a ServerOSS component
 * exists, reading the static fields in which the OpenFeint class records its calls.
 */
using UnityEngine;
using Xunit;

public class OpenFeintTests : World
{
	/// <summary>
	/// The recorded fields are static, so each test clears them before it starts.
	/// </summary>
	public OpenFeintTests()
	{
		OpenFeint.initialisedWith = null;
		OpenFeint.dashboardLaunched = false;
		OpenFeint.shutDown = false;
	}

	[Fact]
	public void WithAServerItInitialisesOpenFeintOpensTheDashboardAndShutsDownOnDestroy()
	{
		GameObject server = new GameObject("Server");
		server.tag = "ServerOSS";
		server.AddComponent<ServerOSS>();
		InitOpenFeint init = new GameObject("OpenFeint").AddComponent<InitOpenFeint>();
		Frames();

		Assert.Equal("YOUR_PRODUCT_KEY", OpenFeint.initialisedWith.productKey);
		Assert.Equal(true, OpenFeint.initialisedWith.options[com.openfeint.api.OpenFeintSettings.DisableUserGeneratedContent]);
		Assert.True(OpenFeint.dashboardLaunched);
		Assert.False(OpenFeint.shutDown);

		// Destroying the object is expected to shut down at once, with no frame in between.
		Object.Destroy(init.gameObject);
		Assert.True(OpenFeint.shutDown);
	}

	[Fact]
	public void WithoutAServerNothingIsInitialised()
	{
		new GameObject("OpenFeint").AddComponent<InitOpenFeint>();
		Frames();

		Assert.Null(OpenFeint.initialisedWith);
		Assert.False(OpenFeint.dashboardLaunched);
	}
}
