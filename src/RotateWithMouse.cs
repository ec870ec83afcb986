using UnityEngine;

/// <summary>
/// Turns its object about the vertical axis while the mouse (or a finger) drags across the screen.
/// Only drags that start left of the clip x count, so a menu on the right keeps its own drags.
/// </summary>
public class RotateWithMouse : MonoBehaviour
{
    private static float clipRegionX = Screen.width;

    /// <summary>
    /// Degrees per pixel dragged.
    /// </summary>
    public float speed = 0.5f;

    private bool isDragging = false;
    private float posLastX;

    public static void SetClipRagionX(float x)
    {
        clipRegionX = x;
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            isDragging = Input.mousePosition.x < clipRegionX;
            posLastX = Input.mousePosition.x;
        }
        else if (Input.GetMouseButton(0) && isDragging)
        {
            float dx = Input.mousePosition.x - posLastX;
            transform.Rotate(0f, -dx * speed, 0f);
            posLastX = Input.mousePosition.x;
        }
        else
        {
            isDragging = false;
        }
    }
}
