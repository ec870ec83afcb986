using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every screen's controller. A controller that manages the device Back key pushes itself
/// on its own view stack and the screens and dialogs opened over it are pushed there too; its
/// Update sends Back to the top one only.
/// </summary>
public class AbstractController : MonoBehaviour
{
    /// <summary>
    /// The CommonScene's inner screens, as SceneConstant numbers them.
    /// </summary>
    public enum SceneEnum
    {
        Primary = 0,
        Level = 10,
        BattleLevel = 11,
        Car = 20
    }

    private List<AbstractController> viewStack = new List<AbstractController>();

    /// <summary>
    /// The controller whose stack holds this one.
    /// </summary>
    private AbstractController stackOwner;

    /// <summary>
    /// Set by Retain: the popup keeps the views under it disabled until it is removed.
    /// </summary>
    private bool isRetained = false;

    public void PushView(AbstractController controller)
    {
        viewStack.Remove(controller);
        viewStack.Add(controller);
        controller.stackOwner = this;
    }

    /// <summary>
    /// Takes this controller off its view stack and destroys its screen.
    /// </summary>
    public virtual void Remove()
    {
        if (isRetained)
        {
            EnableStoreView();
            EnableLevelView();
            EnableCarView();
        }
        if (null != stackOwner)
        {
            stackOwner.viewStack.Remove(this);
        }
        Destroy(gameObject);
    }

    public virtual void Back(GameObject button)
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackTopView(null);
        }
    }

    /// <summary>
    /// Sends Back to the topmost screen of this stack still alive; screens destroyed without Remove
    /// (a replaced scene, DestroyImmediate) are dropped first.
    /// </summary>
    public void BackTopView(GameObject button)
    {
        viewStack.RemoveAll(c => c == null);
        if (viewStack.Count > 0)
        {
            viewStack[viewStack.Count - 1].Back(button);
        }
    }

    /// <summary>
    /// Marks this controller as a popup over the store, level and car views: Remove enables them
    /// again.
    /// </summary>
    public void Retain()
    {
        isRetained = true;
    }

    /// <summary>
    /// An open store stops paging by swipe while something covers it.
    /// </summary>
    public void DisableStoreView()
    {
        GameObject viewStore = GameObject.FindGameObjectWithTag("ViewStore");
        if (null != viewStore)
        {
            viewStore.GetComponent<StoreController>().TouchEnable = false;
        }
    }

    public void EnableStoreView()
    {
        GameObject viewStore = GameObject.FindGameObjectWithTag("ViewStore");
        if (null != viewStore)
        {
            viewStore.GetComponent<StoreController>().TouchEnable = true;
        }
    }

    /// <summary>
    /// The level screen, when it is the current screen, hides its pages under a screen opened over
    /// it, as it does under a level's detail.
    /// </summary>
    public void HideLevelView()
    {
        LevelView levelView = GetRootComponent<LevelView>();
        if (null != levelView)
        {
            levelView.panMain.SetActive(false);
        }
    }

    public void ShowLevelView()
    {
        LevelView levelView = GetRootComponent<LevelView>();
        if (null != levelView)
        {
            levelView.ShowPanMain();
        }
    }

    /// <summary>
    /// The level pages stop following swipes while a popup covers them.
    /// </summary>
    public void DisableLevelView()
    {
        LevelView levelView = GetRootComponent<LevelView>();
        if (null != levelView)
        {
            levelView.IsMoveable = false;
        }
    }

    public void EnableLevelView()
    {
        LevelView levelView = GetRootComponent<LevelView>();
        if (null != levelView)
        {
            levelView.IsMoveable = true;
        }
    }

    /// <summary>
    /// The car on the garage screen stops following drags while a popup covers it.
    /// </summary>
    public void DisableCarView()
    {
        CarView carView = GetRootComponent<CarView>();
        if (null != carView)
        {
            carView.carShowWidget.Disabled();
        }
    }

    public void EnableCarView()
    {
        CarView carView = GetRootComponent<CarView>();
        if (null != carView)
        {
            carView.carShowWidget.Enabled();
        }
    }

    /// <summary>
    /// The car on show belongs to the hub and the garage; the level screens hide it.
    /// </summary>
    public bool IsNeedSwitchCarView()
    {
        return SceneConstant.sceneIndex != (int)SceneEnum.Level && SceneConstant.sceneIndex != (int)SceneEnum.BattleLevel;
    }

    /// <summary>
    /// A component of the current screen's root, the object tagged UIRoot; null when there is none.
    /// </summary>
    private static T GetRootComponent<T>() where T : Component
    {
        GameObject uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
        if (null == uiRoot)
        {
            return null;
        }
        return uiRoot.GetComponent<T>();
    }
}
