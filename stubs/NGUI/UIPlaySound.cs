// Stand-in for NGUI's UIPlaySound (plays a click sound at NGUITools.soundVolume): present so the game can find, switch
// and remove it; nothing is heard.
using UnityEngine;

public class UIPlaySound : MonoBehaviour
{
}
