/*
 * Describes one task: its id, scope, condition, title and description string ids, the task type
 * with a target count, and the award type and count. Completed and collected flags are read from
 * GameSettings when the object is built and afterwards live in the properties. ImgType and Desc
 * are derived on first read and cached.
 */
using UnityEngine;

public class TaskInfo
{
    private int id;
    private string scope;
    private string condition;

    private int titleId;
    private int descId;

    private string typeTask;
    private int countTask;
    
    private string typeAward;
    private int countAward;

    private string imgType;
    private string desc;

    /// <summary>
    /// Copies read from GameSettings in the constructor; later changes arrive only through the
    /// setters.
    /// </summary>
    private bool isCompleted;
    private bool isGot;

    /// <summary>
    /// Names are compared as strings against TypeTask, so they must match the strings stored in the
    /// data.
    /// </summary>
    public enum TypeEnum 
    { 
        guide_base,

        medal_amount,

        n2o_distance, 

        impact_amount, 

        coin_amount, 

        life_save, 

        drift_distance,

        level_pass,

        car_upgrade
    }

    public enum ConditionEnum
    {
        equal,

        more
    }

    public enum ScopeEnum
    {
        inning,

        overall
    }

    /// <summary>
    /// A null countTask is stored as -1.
    /// </summary>
    public TaskInfo(int id, string scope, string condition, int titleId, int descId, string typeTask, int? countTask, string typeAward, int countAward)
    {
        this.id = id;
        this.scope = scope;
        this.condition = condition;

        this.titleId = titleId;
        this.descId = descId;

        this.typeTask = typeTask;
        this.countTask = countTask.HasValue ? countTask.Value : -1;

        this.typeAward = typeAward;
        this.countAward = countAward;

        this.isCompleted = GameSettings.GetTaskCompleted(this);
        this.isGot = GameSettings.GetTaskGot(this);
    }

    /// <summary>
    /// Maps the task type to a sprite name on first read. An unrecognised type yields an empty
    /// string, which is cached like any other result.
    /// </summary>
    public string ImgType
    {
        get
        {
            if (null == imgType)
            {
                if (typeTask.Equals(TaskInfo.TypeEnum.guide_base.ToString()))
                {
                    imgType = "ico_type_guide";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.medal_amount.ToString()))
                {
                    imgType = "ico_type_medal";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.n2o_distance.ToString()))
                {
                    imgType = "ico_type_n2o";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.impact_amount.ToString()))
                {
                    imgType = "ico_mode_impact";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.coin_amount.ToString()))
                {
                    imgType = "ico_mode_coin";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.life_save.ToString()))
                {
                    imgType = "ico_mode_survivor";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.drift_distance.ToString()))
                {
                    imgType = "ico_mode_drift";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.level_pass.ToString()))
                {
                    imgType = "ico_type_level";
                }
                else if (typeTask.Equals(TaskInfo.TypeEnum.car_upgrade.ToString()))
                {
                    imgType = "ico_type_upgrade";
                }
                else
                {
                    imgType = string.Empty;
                }
            }

            return imgType;
        }
    }

    /// <summary>
    /// Formats the description string with CountTask. For level_pass, CountTask is a level id, so
    /// the level's SerialNum is inserted instead. The text is built once, so later changes to
    /// CountTask or DescId don't affect it.
    /// </summary>
    public string Desc
    {
        get
        {
            if (null == desc)
            {
                if (typeTask.Equals(TaskInfo.TypeEnum.level_pass.ToString()))
                {
                    desc = string.Format(i18n.GetString(descId), LevelInfoModel.GetLevelInfoById(countTask).SerialNum);
                }
                else
                {
                    desc = string.Format(i18n.GetString(descId), countTask);
                }
            }

            return desc;
        }
    }

    public bool IsCompleted
    {
        get { return isCompleted; }
        set { isCompleted = value; }
    }

    public bool IsGot
    {
        get { return isGot; }
        set { isGot = value; }
    }

    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    public string Scope
    {
        get { return scope; }
        set { scope = value; }
    }

    public string Condition
    {
        get { return condition; }
        set { condition = value; }
    }

    public int TitleId
    {
        get { return titleId; }
        set { titleId = value; }
    }

    public int DescId
    {
        get { return descId; }
        set { descId = value; }
    }

    public string TypeTask
    {
        get { return typeTask; }
        set { typeTask = value; }
    }

    public int CountTask
    {
        get { return countTask; }
        set { countTask = value; }
    }

    public string TypeAward
    {
        get { return typeAward; }
        set { typeAward = value; }
    }

    public int CountAward
    {
        get { return countAward; }
        set { countAward = value; }
    }
}
