/*
 * Holds two sets of three far lightmap textures and swaps the scene's first three lightmap slots
 * between the platform set and the garage set when the matching view is shown.
 */
using UnityEngine;

public class CommonView : AbstractView {

	// lightmap
	public Texture2D lightmapGarageFar0;
	public Texture2D lightmapGarageFar1;
	public Texture2D lightmapGarageFar2;

    // lightmap
    public Texture2D lightmapPlatformFar0;
    public Texture2D lightmapPlatformFar1;
    public Texture2D lightmapPlatformFar2;
	
	public CommonView()
	{}
	
	private void Awake()
	{
	}
	
	private void Start()
	{
	}

    /// <summary>
    /// Only the first two textures are null-checked. The scene needs at least three lightmap slots,
    /// and writing the edited array back to LightmapSettings.lightmaps is what applies the change.
    /// </summary>
    public void ShowOperateView()
    {
        if (null != lightmapPlatformFar0 && null != lightmapPlatformFar1)
        {
            LightmapData[] lightmaps = LightmapSettings.lightmaps;
            lightmaps[0].lightmapFar = lightmapPlatformFar0;
            lightmaps[1].lightmapFar = lightmapPlatformFar1;
            lightmaps[2].lightmapFar = lightmapPlatformFar2;
            LightmapSettings.lightmaps = lightmaps;
        }
    }

    public void ShowBackgroundView()
    {
        if (null != lightmapGarageFar0 && null != lightmapGarageFar1)
        {
            LightmapData[] lightmaps = LightmapSettings.lightmaps;
            lightmaps[0].lightmapFar = lightmapGarageFar0;
            lightmaps[1].lightmapFar = lightmapGarageFar1;
            lightmaps[2].lightmapFar = lightmapGarageFar2;
            LightmapSettings.lightmaps = lightmaps;
        }
    }

}
