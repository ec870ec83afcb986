using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every screen's controller. Controllers shown on top of each other are kept on one view
/// stack; the device Back key goes to the top one only.
/// </summary>
public class AbstractController : MonoBehaviour
{
    /// <summary>
    /// The CommonScene's inner screens, as SceneConstant numbers them.
    /// </summary>
    public enum SceneEnum
    {
        Primary = 0, Level = 10, BattleLevel = 11, Car = 20
    }

    private static readonly List<AbstractController> viewStack = new List<AbstractController>();

    /// <summary>
    /// Puts a controller on top of the view stack, so Back goes to it until it is removed.
    /// </summary>
    public void PushView(AbstractController controller)
    {
        viewStack.Remove(controller);
        viewStack.Add(controller);
    }

    /// <summary>
    /// The topmost controller still alive; destroyed ones (a replaced scene) are dropped.
    /// </summary>
    public static AbstractController TopView()
    {
        viewStack.RemoveAll(c => c == null);
        return viewStack.Count > 0 ? viewStack[viewStack.Count - 1] : null;
    }

    /// <summary>
    /// Takes this controller off the stack and destroys its screen.
    /// </summary>
    public virtual void Remove()
    {
        viewStack.Remove(this);
        Destroy(gameObject);
    }

    public virtual void Back(GameObject button)
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && TopView() == this)
        {
            Back(null);
        }
    }
}
