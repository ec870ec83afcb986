// Stand-in for NGUI's TweenScale (scales an object over time): present so the game can name it; nothing is scaled.
using UnityEngine;

public class TweenScale : MonoBehaviour
{
}
