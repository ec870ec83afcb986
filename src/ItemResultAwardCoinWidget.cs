using UnityEngine;

/// <summary>
/// One row of the coin award after a win: what the coins are for and how many (or the bonus rate).
/// </summary>
public class ItemResultAwardCoinWidget : AbstractWidget
{
    public UILabel labelName;
    public UILabel labelValue;

    public void Init(string name, string value)
    {
        labelName.text = name;
        labelValue.text = value;
    }

    /// <summary>
    /// Rows are added under the ones already in parent, 40 units apart from y = 0.
    /// </summary>
    public static void Create(GameObject parent, string name, string value)
    {
        int index = parent.transform.childCount;

        GameObject item = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemResultAwardCoin"));
        item.transform.parent = parent.transform;
        item.transform.localPosition = new Vector3(0, -40 * index, 0);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        item.GetComponent<ItemResultAwardCoinWidget>().Init(name, value);
    }
}
