/*
 * Shows the assistant's current level, its bonus bars, and the gain and price of the next level,
 * and handles buying upgrades. Awake lays out and labels the bars, scaled to the top level's
 * bonuses, then calls UpdateInfo. The upgrade button starts a purchase through BuyInfoModel; its
 * success callback raises the level, redraws everything and swaps the chat line, and half a second
 * later plays the effect and sound.
 */
using UnityEngine;

public class AssistantUpgradeView : AbstractView {

    private AbstractController parentController;

    private ItemAssistantWidget itemAssistantWidget;

    /// <summary>
    /// Particle effect from the last upgrade; a new upgrade destroys it before spawning the next
    /// one.
    /// </summary>
    private GameObject effect;

    public AudioSource soundUpgrade;

    public UILabel labelLevel;
    public UILabel labelLevelCurrent;
    public UILabel labelLevelMax;
	public UIWidget levelDetailBG;
    public AssistantUpgradeProgressWidget progressN2O;
    public AssistantUpgradeProgressWidget progressDash;
    public AssistantUpgradeProgressWidget progressMagnet;
	public AssistantUpgradeProgressWidget progressCross;
    public AssistantUpgradeProgressWidget progressCoin;
    public GameObject imgLine;
    public GameObject panLevelNext;
    public UILabel labelLevelNext;
    public UILabel labelItem;
    public UILabel labelItemAdd;
    public UILabel labelNeed;
    public UISprite imgCost;
    public UILabel labelCost;
    public LabelButtonWidget btnUpgrade;

    public AssistantUpgradeView()
    {
    }

    void Awake()
    {
		// The cross bar is hidden, so the coin bar and divider move up 60 units and the background
		// shrinks by the same 60 to close the gap.
		this.progressCross.Hide();
		this.progressCoin.transform.localPosition += new Vector3(0, 60f, 0);
		this.imgLine.transform.localPosition += new Vector3(0, 60f, 0);
		this.levelDetailBG.height -= 60;
        this.labelLevel.text = i18n.GetString(456);
        this.btnUpgrade.SetLabel(464);
        this.labelNeed.text = i18n.GetString(463);
        labelLevelMax.text = "/ " + AssistantInfoModel.MaxLevel;

        AssistantInfo maxAssistantInfo = AssistantInfoModel.MaxAssistantInfo;

        //气球
        this.progressN2O.Init(GameData.ItemImgEnum.item_n2o.ToString(), i18n.GetString(457), maxAssistantInfo.AdditionN2O);

        //冲刺
        this.progressDash.Init(GameData.ItemImgEnum.item_dash.ToString(), i18n.GetString(458), maxAssistantInfo.AdditionDash);

		//磁铁
        this.progressMagnet.Init(GameData.ItemImgEnum.item_magnet.ToString(), i18n.GetString(459), maxAssistantInfo.AdditionMagnet);
		
		//十字架
        this.progressCross.Init(GameData.ItemImgEnum.item_cross.ToString(), i18n.GetString(460), maxAssistantInfo.AdditionCross);
		
		//金币加成
        this.progressCoin.Init(i18n.GetString(461));


        // This also reads CurrentAssistantInfo, which caches the copy that
        // AssistantInfoModel.UpgradeAssistant later writes into.
        UpdateInfo();
    }

    void Start()
    {
        btnUpgrade.SetDelegate(UpgradeAssistant);
    }

    private void UpgradeAssistant(GameObject button)
    {
        AssistantInfo info = AssistantInfoModel.NextAssistantInfo();
        if (info != null)
        {
            // Buys the next level's purchase id; the level is raised only in the success callback.
            BuyInfoModel.Buy(info.BuyId, null, parentController, UpgradeAssistantSuccess, null);
        }
    }

    private void UpgradeAssistantSuccess(string msg)
    {
		if (null == GameObject.FindGameObjectWithTag ("ViewGuide")) 
		{
			UMengConstant.CheckFirstAssistUp();
		}

        if(effect != null)
        {
            Destroy(effect);
        }
        // Must come before UpdateInfo so the labels and bars read the raised level.
        AssistantInfoModel.UpgradeAssistant();
        UpdateInfo();
		UMengConstant.OnEvent("CarUp", string.Format("GirlUp_{0}_{1}", Utils.FormatDoubleDigit(0), Utils.FormatDoubleDigit(GameSettings.AssistantLevel - 1)));
        if (itemAssistantWidget != null)
        {
            itemAssistantWidget.SetChat(AssistantChatInfoModel.GetChatInfo(AssistantChatInfo.SceneEnum.upgrade.ToString(),
                                                            AssistantChatInfo.MethodEnum.random.ToString()));
        }
        // Invoke finds PlayUpgradeSound by name. That method uses itemAssistantWidget without a
        // null check, so the widget set by the controller's Init must exist.
        Invoke("PlayUpgradeSound", 0.5f);
    }

    protected void PlayUpgradeSound()
    {
        effect = ParticleConstant.ShowEffectUpgradeAssistant(this.gameObject, itemAssistantWidget.transform, itemAssistantWidget.imgAssistant);
        // The sound plays only when the sound switch is exactly 1; the effect is shown either way.
        if (GameSettings.SoundSwitch == 1)
        {
            soundUpgrade.Play();
        }
    }

    private void UpdateInfo()
    {
        this.labelLevelCurrent.text = "Lv." + GameSettings.AssistantLevel;
        AssistantInfo currentAssistantInfo = AssistantInfoModel.CurrentAssistantInfo;


        progressN2O.SetValue(currentAssistantInfo.AdditionN2O, 3, "{0:F1}s");
        progressDash.SetValue(currentAssistantInfo.AdditionDash, 5, "{0:F1}s");
        progressMagnet.SetValue(currentAssistantInfo.AdditionMagnet,10, "{0:F1}s");
		progressCross.SetValue(currentAssistantInfo.AdditionCross,5, "{0:F1}s");
        // The coin rate is shown as a percentage, so 0.12 becomes "+12.0%".
        progressCoin.SetValue(currentAssistantInfo.AdditionCoin * 100, "+{0:F1}%");

        // At the top level there is nothing to buy, so the next-level panel is destroyed and the
        // upgrade button removed.
        if (GameSettings.AssistantLevel >= AssistantInfoModel.MaxLevel)
        {
            Destroy(panLevelNext);
            btnUpgrade.Remove();
        }
        else
        {
            this.labelLevelNext.text = i18n.GetString(462) + " Lv." + (GameSettings.AssistantLevel + 1);
            AssistantInfo nextInfo = AssistantInfoModel.NextAssistantInfo();
            if (nextInfo == null)
            {
                Destroy(panLevelNext);
                btnUpgrade.Remove();
            }
            else
            {
                //气球
				// Element 0 holds stat names and element 1 their increases, line by line in
				// matching order.
				string[] itemArray = new string[]{string.Empty, string.Empty};
				// Only gains above zero are listed; at level 3 this gives just magnet "+0.5s" and
				// coin "+1.0%". The cross gain from NextAssistantInfo is always 0, so its line
				// never shows.
				itemArray = MakeItemString(itemArray, nextInfo.AdditionN2O, 457, "+{0:F1}s");
				itemArray = MakeItemString(itemArray, nextInfo.AdditionDash, 458, "+{0:F1}s");
				itemArray = MakeItemString(itemArray, nextInfo.AdditionMagnet, 459, "+{0:F1}s");
				itemArray = MakeItemString(itemArray, nextInfo.AdditionCross, 460, "+{0:F1}s");
				itemArray = MakeItemString(itemArray, nextInfo.AdditionCoin * 100, 461, "+{0:F1}%");

				this.labelItem.text = itemArray[0];
				this.labelItemAdd.text = itemArray[1];
            }

            // A null nextInfo has no cost to show: its panel and button are gone.
            BuyInfo buyInfo = null != nextInfo ? nextInfo.BuyInfo : null;
            if (buyInfo != null)
            {
                // Only coin and diamond prices change the icon; any other currency keeps the
                // sprite already set.
                if (buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.COI.ToString()))
                {
                    imgCost.spriteName = GameData.ItemImgEnum.item_coin.ToString();
                }
                else if (buyInfo.TypeCurrency.Equals(GameData.CurrencyTypeEnum.DIA.ToString()))
                {
                    imgCost.spriteName = GameData.ItemImgEnum.item_diamond.ToString();
                }
                labelCost.text = nextInfo.BuyInfo.Currency.ToString();
            }
        }
    }


	/// <summary>
	/// Adds a newline to both columns before every entry except the first, which keeps each name on
	/// the same line as its value.
	/// </summary>
	private string[] MakeItemString(string[] item, float val, int nameId, string format)
	{
		if (val.CompareTo(0f) > 0) 
		{
			if(!string.IsNullOrEmpty(item[0])){
				item[0] += "\n";
				item[1] += "\n";
			}
			item[0] += i18n.GetString(nameId);
			item[1] += string.Format(format, val);
		}
		return item;
	}

    public ItemAssistantWidget ItemAssistantWidget
    {
        get
        {
            return itemAssistantWidget;
        }

        set
        {
            itemAssistantWidget = value;
        }
    }

    public AbstractController ParentController
    {
        get
        {
            return parentController;
        }

        set
        {
            parentController = value;
        }
    }
}
