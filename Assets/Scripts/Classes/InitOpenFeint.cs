/*
 * Sets up OpenFeint for the scene. Awake turns on PanicManager log output. Start configures
 * OpenFeint for landscape with user-generated content disabled, registers one leaderboard under
 * key 0, and then either opens the dashboard for a user who is not logged in or asks the ServerOSS
 * component to validate. OnDestroy shuts OpenFeint down.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.openfeint.api;
using com.openfeint.api.ui;

public class InitOpenFeint : MonoBehaviour
{
    void Awake() { PanicManager.panic.EnableAddLogOutput(); }				// replace in release
	
    void Start()
    {
        GameObject[] scripts = GameObject.FindGameObjectsWithTag("ServerOSS");

        // Nothing is initialised when no object carries the ServerOSS tag; only the first tagged
        // object's component is used.
        if (scripts.Length > 0)
        {
            ServerOSS oss = scripts[0].GetComponent("ServerOSS") as ServerOSS;
            try
            {
                OpenFeintSettings settings = new OpenFeintSettings("YOUR_PRODUCT_KEY", "YOUR_PRODUCT_SECRET",
					new Dictionary<string, object>
                        {
							{OpenFeintSettings.ScreenOrientation, ScreenOrientationOption.Landscape},
							{OpenFeintSettings.DisableUserGeneratedContent, true}
					
                        });
                Dictionary<string, object> options = new Dictionary<string, object>();
                OpenFeint.Initialize(settings, options);
                
				var highscores = new Dictionary<int, OpenFeintLeaderboard>();

                int LeaderboardId = 912913;
                highscores.Add(0, new OpenFeintLeaderboard(LeaderboardId));

                OpenFeintLeaderboard leaderboard;
                highscores.TryGetValue(0, out leaderboard);
				if (leaderboard == null)
				{
                    PanicManager.panic.AddLog(0, 0, "NULL");
				}

				if(!OpenFeint.IsUserLoggedIn) {
					OpenFeint.LaunchDashboard(true);
				} else {
					oss.Validate();
				}
				
			}
            catch (Exception e)
            {
                // Any exception during setup is reduced to its message in the panic log, and Start
                // carries on.
                PanicManager.panic.AddLog(0, 0, e.Message);
            }
        }
    }
	
 	void OnDestroy()
    {
        OpenFeint.Shutdown();
    }
}
