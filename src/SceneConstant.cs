using UnityEngine;

/// <summary>
/// The CommonScene's inner screens: 0 the main menu, 10 level select, 11 battle level select,
/// 20 the garage (AbstractController.SceneEnum). One screen shows at a time over the CommonScene's
/// car show; replacing it keeps the scene. The branch of a screen is the screen its Back returns
/// to.
/// </summary>
public class SceneConstant
{
    /// <summary>
    /// The screen the CommonScene shows when it is loaded, and then the screen it shows.
    /// </summary>
    public static int sceneIndex = (int)AbstractController.SceneEnum.Primary;

    private static int branchIndex = (int)AbstractController.SceneEnum.Primary;

    /// <summary>
    /// The CommonScene's controller; null in any other scene.
    /// </summary>
    public static CommonController CommonController
    {
        get { return (CommonController)Object.FindObjectOfType(typeof(CommonController)); }
    }

    /// <summary>
    /// The branch under which a screen returns to scene.
    /// </summary>
    public static int getBranchOfScene(int scene)
    {
        return scene;
    }

    /// <summary>
    /// Loads the CommonScene (through the loading scene) showing scene, which returns to branch.
    /// </summary>
    public static void ShowCommonScene(int scene = 0, int branch = 0)
    {
        sceneIndex = scene;
        branchIndex = branch;
        Constant.ReplaceScene(Application.loadedLevelName, "CommonScene");
    }

    /// <summary>
    /// Shows scene's screen over the CommonScene.
    /// </summary>
    public static void CreateScene(int scene)
    {
        sceneIndex = scene;
        CommonController commonController = CommonController;
        switch (scene)
        {
            case (int)AbstractController.SceneEnum.Primary:
                PrimaryController.Create(commonController);
                break;
            case (int)AbstractController.SceneEnum.Level:
                LevelController.Create(commonController);
                break;
            case (int)AbstractController.SceneEnum.BattleLevel:
                BattleLevelController.Create(commonController);
                break;
            case (int)AbstractController.SceneEnum.Car:
                CarController.Create(commonController);
                break;
        }
    }

    /// <summary>
    /// Replaces the controller's screen with scene's, which returns to branch. Outside the
    /// CommonScene the CommonScene is loaded with that screen.
    /// </summary>
    public static void ReplaceScene(AbstractController controller, int branch = 0, int scene = 0)
    {
        if (null == CommonController)
        {
            ShowCommonScene(scene, branch);
            return;
        }
        branchIndex = branch;
        controller.Remove();
        CreateScene(scene);
    }

    /// <summary>
    /// Goes back from the controller's screen to the screen of its branch.
    /// </summary>
    public static void ReplaceLastScene(AbstractController controller)
    {
        ReplaceScene(controller, 0, branchIndex);
    }
}
