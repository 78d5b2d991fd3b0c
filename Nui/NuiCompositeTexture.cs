//
// NuiCompositeTexture.cs
//

using UnityEngine;

/// <summary>
/// A MonoBehaviour base that holds a texture together with a text asset.
/// </summary>
public abstract class NuiCompositeTexture : NuiMonoBehaviour
{
    public Texture              m_Texture;
    public TextAsset            m_TextAsset;

    protected NuiCompositeTexture()
    {
    }
}

/// <summary>
/// The same texture and text-asset pair, but as a ScriptableObject, so it can exist as a project
/// asset.
/// </summary>
public abstract class NuiCompositeTextureAsset : NuiScriptableObject
{
    public Texture              m_Texture;
    public TextAsset            m_TextAsset;

    protected NuiCompositeTextureAsset()
    {
    }
}
