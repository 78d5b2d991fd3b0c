//
// NuiControlRenderer.cs
//
// Stand-in for the renderer: draws nothing.
//

public class NuiControlRenderer
{
}

public class NuiFontSheet : NuiCompositeTextureAsset
{
}
