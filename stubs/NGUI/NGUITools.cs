// Stand-in for NGUI's NGUITools helpers: the interface sound volume (kept in PlayerPrefs, as NGUI keeps it) and adding a
// sprite child.
using UnityEngine;

public static class NGUITools
{
    private const string SoundKey = "Sound";

    /// <summary>Volume of interface sounds, 0 to 1; it persists across runs.</summary>
    public static float soundVolume
    {
        get { return PlayerPrefs.GetFloat(SoundKey, 1f); }
        set { PlayerPrefs.SetFloat(SoundKey, value); }
    }

    /// <summary>A new child "Sprite" of parent with a UISprite showing spriteName from atlas, drawn above the parent's other widgets.</summary>
    public static UISprite AddSprite(GameObject parent, UIAtlas atlas, string spriteName)
    {
        int depth = 0;
        foreach (UIWidget w in parent.GetComponentsInChildren<UIWidget>(true))
        {
            if (w.depth + 1 > depth) depth = w.depth + 1;
        }
        GameObject go = new GameObject("Sprite");
        go.transform.parent = parent.transform;
        UISprite sprite = go.AddComponent<UISprite>();
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        sprite.depth = depth;
        return sprite;
    }
}
