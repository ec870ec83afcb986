// Stand-in for NGUI's UIButtonScale (scales a button while pressed): present so the game can find and switch it; nothing is scaled.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
