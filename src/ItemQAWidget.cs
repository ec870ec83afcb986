using UnityEngine;

/// <summary>
/// One help entry: its question and its answer, from HelpInfoData.
/// </summary>
public class ItemQAWidget : AbstractWidget
{
    /// <summary>
    /// Distance between two entries.
    /// </summary>
    private const float ITEM_HEIGHT = 100f;

    public UILabel labelQuestion;
    public UILabel labelAnswer;

    public void Init(int index)
    {
        HelpInfo info = HelpInfoData.datas[index];
        labelQuestion.text = i18n.GetString(info.TxtQuestionId);
        labelAnswer.text = i18n.GetString(info.TxtAnswerId);
    }

    /// <summary>
    /// index is the entry's place in HelpInfoData.datas; entries go down from the top of parent.
    /// </summary>
    public static ItemQAWidget Create(GameObject parent, int index)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemQA"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0f, -ITEM_HEIGHT * index, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemQAWidget widget = item.GetComponent<ItemQAWidget>();
        widget.Init(index);
        return widget;
    }
}
