// Stand-in for NGUI's UIAtlas: a named sprite sheet; only its identity matters here, no sprites or art are held.
using UnityEngine;

public class UIAtlas : Object
{
}
