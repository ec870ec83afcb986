/*
 * Builds and drives one row of the task list. Create instantiates the row prefab under a parent
 * and stacks it by index, and Init loads the task with that same index and picks one of three
 * looks. A collected task loses its award widgets and shows the collected label. A completed but
 * uncollected task shows the get button and wires it to GetReward. Any other task shows its award
 * with the button hidden. GetReward records the collection, switches the row to the collected
 * look, then notifies the caller through the callback saved in Init.
 */
using UnityEngine;

public class ItemTaskWidget : AbstractWidget
{
    public UISprite imgType;

    public UILabel labelTitle;
    public UILabel labelDesc;

    public UILabel labelAward;
    public UISprite imgAward;
    public UILabel  labelAwardCount;

    public LabelButtonWidget btnGet;

    public UILabel labelGot;
    public GameObject imgGot;

    private int index;
    
    private TaskInfo taskInfo;

    /// <summary>
    /// Callback from Init, run at the end of GetReward after the reward is recorded and shown; may
    /// be null.
    /// </summary>
    private Constant.VoidVoidDelegate delGet;

    public override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Button feedback is turned off and the award widgets are destroyed rather than hidden, so a
    /// row in this state can't return to another look.
    /// </summary>
    private void Show4Got()
    {
        GetComponent<UIButtonScale>().enabled = false;
        GetComponent<UIPlaySound>().enabled = false;

        Destroy(labelAward.gameObject);
        Destroy(imgAward.gameObject);
        Destroy(labelAwardCount.gameObject);

        btnGet.Remove();
        
        this.labelGot.text = i18n.GetString(686);
        this.labelGot.gameObject.SetActive(true);
        this.imgGot.SetActive(true);

        Disabled();
    }

    private void Show4Completed()
    {
        // Only place that re-enables the scale and sound feedback turned off in Init, and it
        // attaches GetReward as the row's click handler.
        GetComponent<UIButtonScale>().enabled = true;
        GetComponent<UIPlaySound>().enabled = true;

        btnGet.Show();
        SetDelegate(GetReward);
    }

    public void GetReward(GameObject button)
    {   
        // The collection is recorded through GameSettings first; the row change, toast, title bar
        // refresh and the caller's callback all come after it.
        GameSettings.GotTask(taskInfo);
        Show4Got();

        string item = BuyInfoModel.GetItem(taskInfo.TypeAward, taskInfo.CountAward);
        ToastWidget.Toast(item);

        TitleBarInfoWidget.UpdateDataAfterGetReward();

        if (null != delGet)
        {
            delGet();
        }
    }

    public void Init(int index, Constant.VoidVoidDelegate delGet)
    {
        this.taskInfo = TaskInfoModel.GetTaskInfoById(index);
        this.delGet = delGet;

        GetComponent<UIButtonScale>().enabled = false;
        GetComponent<UIPlaySound>().enabled = false;

        imgType.spriteName = taskInfo.ImgType;

        labelTitle.text = i18n.GetString(taskInfo.TitleId);
        labelDesc.text = taskInfo.Desc;

        // The else branch sets every award widget, the button and the got marker explicitly, so
        // the row's look doesn't depend on the prefab's saved state; the get button starts hidden
        // and only Show4Completed reveals it.
        if (taskInfo.IsGot)
        {
            Show4Got();
        }
        else
        {
            labelAward.text = i18n.GetString(687);
            imgAward.spriteName = "item_" + taskInfo.TypeAward;
            labelAwardCount.text = taskInfo.CountAward.ToString();
            labelAward.gameObject.SetActive(true);
            imgAward.gameObject.SetActive(true);
            labelAwardCount.gameObject.SetActive(true);

            btnGet.SetLabel(688);
            btnGet.Hide();

            labelGot.gameObject.SetActive(false);
            imgGot.SetActive(false);

            if (taskInfo.IsCompleted)
            {
                Show4Completed();
            }
        }
    }

    public static void Create(GameObject parent, int index, Constant.VoidVoidDelegate delGet)
    {
        GameObject item = Instantiate(Resources.Load("Prefab/Component/ItemTask")) as GameObject;
        item.transform.parent = parent.transform;
        // Rows are 100 units apart going down: index 0 sits at y 125, index 1 at 25, index 2 at
        // -75.
        item.transform.localPosition = new Vector3(0, 100 * (1 - index) + 25, 0);

        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        // The row index doubles as the task id passed to Init.
        item.GetComponent<ItemTaskWidget>().Init(index, delGet);
    }
}
