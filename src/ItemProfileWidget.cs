/*
 * Profile panel for the player's name and head icon. Start records the current name and head,
 * fills the name input and turns on the first head toggle whose child sprite matches the stored
 * head. OnNameSubmit cleans and saves the typed name. Callback reports the change against the
 * recorded values and refreshes the hero info on the title bars, the level detail view and the
 * battle matching view, wherever they exist.
 */
using UnityEngine;


public class ItemProfileWidget : AbstractWidget
{
    /// <summary>
    /// Name and head at the time Start ran, compared later by Callback.
    /// </summary>
    private string nameOriginal;
    private string headOriginal;
    
    // Use this for initialization
    public override void Start()
    {
        // 个人资料设置
        UMengConstant.CheckFirstPersonalView();

        nameOriginal = GameSettings.HeroName;
        headOriginal = GameSettings.HeroHead;

        inputName.value = GameSettings.HeroName;

        UIToggle[] toggles = panIconHeadList.GetComponentsInChildren<UIToggle>();
        foreach (UIToggle toggle in toggles)
        {
            // The loop stops at the first match; if none matches, the toggles are left as they
            // are.
            if (GameSettings.HeroHead.Equals(toggle.GetComponentInChildren<UISprite>().spriteName))
            {
                toggle.value = true;
                break;
            }
        }
    }

    public UILabel labelName;
    public UIInput inputName;

    // 图标
    public UILabel labelIconHead;
    public GameObject panIconHeadList;

    private void Awake()
    {
        labelName.text = i18n.GetString(426);
        labelIconHead.text = i18n.GetString(427);
    }

    public void OnNameSubmit()
    {
        // NGUI symbol markup is stripped before the name is checked or stored.
        string text = NGUIText.StripSymbols(inputName.value);

        if (!string.IsNullOrEmpty(text))
        {
            // Names are cut to 8 characters and the input is updated to show it: "ABCDEFGHIJ"
            // becomes "ABCDEFGH".
            if (text.Length > 8)
            {
                text = text.Substring(0, 8);
                inputName.value = text;
            }

            GameSettings.HeroName = text;
        }
        else
        {
            // An empty result after stripping is rejected, and the input is restored to the stored
            // name.
            inputName.value = GameSettings.HeroName;
        }
    }

    public void Init()
    {
        this.AdaptView();
    }

    public void Callback()
    { 
        // 个人资料设置
        UMengConstant.CheckFirstPersonalChange(nameOriginal, headOriginal);

        // 更新TitleInfo
        GameObject[] objs = GameObject.FindGameObjectsWithTag("TitleBarInfo");
        // Every object tagged TitleBarInfo must carry a TitleBarInfoWidget, or GetComponent
        // returns null and the call throws.
        if (null != objs && objs.Length > 0)
        {
            foreach (GameObject obj in objs)
            {
                obj.GetComponent<TitleBarInfoWidget>().UpdateHeroInfo(null);
            }
        }

        // 更新LevelDetailView
        GameObject objLevelDetail = GameObject.FindGameObjectWithTag("ViewLevelDetail");
        // Each view is refreshed only if an object with its tag is currently active in the scene.
        if (null != objLevelDetail)
        {
            objLevelDetail.GetComponent<LevelDetailView>().UpdateHeroInfo();
        }

        // 更新BattleMatchingView
        objLevelDetail = GameObject.FindGameObjectWithTag("ViewBattleMatching");
        if (null != objLevelDetail)
        {
            objLevelDetail.GetComponent<BattleMatchingView>().UpdateHeroInfo();
        }
    }

    public static ItemProfileWidget Create(GameObject parent)
    {
        GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemProfile"));
        item.transform.parent = parent.transform;
        // Created at the parent's origin with the parent's scale and rotation, then view-adapted
        // through Init.
        item.transform.localPosition = new Vector3(0f, 0f, 0f);
        item.transform.localScale = parent.transform.localScale;
        item.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemProfileWidget widget = item.GetComponent<ItemProfileWidget>();
        widget.Init();

        return widget;
    }
}
