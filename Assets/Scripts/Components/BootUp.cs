/*
 * Holds two splash GUITextures assigned in the inspector; Awake does nothing with them.
 */
using UnityEngine;

public class BootUp : MonoBehaviour
{
    public GUITexture m_LegalSplash;
    public GUITexture m_RalvibexSplash;
	
	// Pseudo lifecycle

    void Awake()
    {}
}
