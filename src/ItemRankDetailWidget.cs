/*
 * Builds one row of a battle leaderboard: rank badge and number, head, name, car, result and gift
 * text. Create instantiates the row prefab, places it and calls Init. Init reads the hero row from
 * GameSettings and rankInfoHero, and any other row from rankInfoList at its 1-based rank, then
 * looks up the award for that rank and keeps its gift in giftInfo2Get. Tapping a ranked hero row
 * runs ShowGiftInfo, whose dialog reports back through GetRewardConfirm and GetRewardCancel.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemRankDetailWidget : AbstractWidget {
    
    private Color COLOR_HERO = new Color(0.0f, 0.8f, 1.0f, 1.0f);
    private Color COLOR_PLAYERS = new Color(1.0f, 1.0f, 1.0f, 0.2f);
    private Color COLOR_LABEL_GIFT = new Color(1.0f, 1.0f, 1.0f);

    /// <summary>
    /// Rank label layout for rows without a rank image; Init swaps in the LABEL_RANK_TOP_* values
    /// and the award's label colour only when the award has a rank image.
    /// </summary>
    private Vector3 LABEL_RANK_NORMAL_POS = new Vector3(-430.0f, -1.0f, 0.0f);
    private int LABEL_RANK_NORMAL_SIZE = 18;
    private FontStyle LABEL_RANK_NORMAL_STYLE = FontStyle.Italic;
    private Color LABEL_RANK_NORMAL_COLOR = new Color(1.0f, 1.0f, 1.0f);
    
    private Vector3 LABEL_RANK_TOP_POS = new Vector3(-431.0f, -6.0f, 0.0f);
    private int LABEL_RANK_TOP_SIZE = 24;
    private FontStyle LABEL_RANK_TOP_STYLE = FontStyle.Normal;

    private BattleLevelController battleLevelController;
    private AbstractController parentController;
    
    public UISprite background;
    public UISprite imgRank;
    public UILabel labelRank;
    public UISprite imgHead;
    public UILabel labelName;
    public UISprite imgCar;
    public UILabel labelCar;
    public UILabel labelResult;
    public UILabel labelGift;

    /// <summary>
    /// Gift for this row's award and match type, set in Init and read later by ShowGiftInfo and
    /// GetRewardConfirm; it stays null for rows without an award.
    /// </summary>
    private GiftInfo giftInfo2Get;
    private GiftController giftController;
    private int matchType;

    public override void Start() {
    	base.Start();
    }
    
    /// <summary>
    /// Returns this so Create can chain it. A non-self row needs a rank value and a rankInfoList of
    /// at least that many entries; for the self row a null rankInfoHero means the hero is unranked.
    /// </summary>
    public ItemRankDetailWidget Init(AbstractController parentController, bool isSelf, int matchType, EntityRankInfo rankInfoHero, int? rank, List<EntityRankInfo> rankInfoList) {
        // Needs a GameObject tagged UIRoot that carries a BattleLevelController, which the gift
        // dialog and reward callbacks go through.
        battleLevelController = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<BattleLevelController>();
        this.parentController = parentController;
        this.matchType = matchType;
        
        Color colorBackground;
        Vector3 posLabelRank = LABEL_RANK_NORMAL_POS;
        int sizeLabelRank = LABEL_RANK_NORMAL_SIZE;
        FontStyle styleLabelRank = LABEL_RANK_NORMAL_STYLE;
        Color colorLabelRank = LABEL_RANK_NORMAL_COLOR;
        string strLabelRank = string.Empty;
        string strImgHead = string.Empty;
        string strLabelName = string.Empty;
        CarInfo carInfo;
        int? resultScore = null;
        int? resultTime = null;
        string strLabelResult = string.Empty;
        
        BattleAwardInfo awardInfo = null;
        
        if(isSelf) {
            needAdapt = true;
            needScale = true;
            BorderWidget border = base.gameObject.AddComponent<BorderWidget>();
            border.isBottom = true;
            border.background = this.background;
            
            colorBackground = COLOR_HERO;
            strImgHead = GameSettings.HeroHead;
            strLabelName = GameSettings.HeroName;
            if(rankInfoHero != null){
            	carInfo = CarInfoModel.GetCarInfoByAlias(rankInfoHero.carId);
            	resultScore = rankInfoHero.score;
                resultTime = rankInfoHero.time;
                // A ranked hero must carry a pos value here, since the award lookup uses it as the
                // rank.
                awardInfo = BattleAwardInfoModel.GetAwardInfoByRank(rankInfoHero.pos.Value);
                
                // Only a ranked hero row gets a tap delegate; unranked hero rows and other
                // players' rows get none.
                SetDelegate(ShowGiftInfo);
            }
            else{
            	carInfo = CarInfoModel.GetSelected();
            }
        }
        else {
        	
        	Destroy(this.GetComponent<UIPlaySound>());//故意破坏声音效果
        	// rank is 1-based: rank 3 reads rankInfoList[2].
        	EntityRankInfo rankInfo = rankInfoList[rank.Value - 1];
        	int? rankSelf = null;
        	if(rankInfoHero != null) {
        		rankSelf = rankInfoHero.pos;
        	}
        	
        	needAdapt = false;
        	 needScale = false;
            colorBackground = COLOR_PLAYERS;
            // Nullable Equals is false while rankSelf is null, because rank has a value; when the
            // hero holds this rank, the row shows the local hero's head and name instead of the
            // list entry's.
            if(rank.Equals(rankSelf)) {
            	strImgHead = GameSettings.HeroHead;
            	strLabelName = GameSettings.HeroName;
            }
            else {
            	strImgHead = HeadInfoModel.GetHeadInfoById(rankInfo.icon).Name;
            	strLabelName = rankInfo.name;
            }
            carInfo = CarInfoModel.GetCarInfoByAlias(rankInfo.carId);
            resultScore = rankInfo.score;
            resultTime = rankInfo.time;
            awardInfo = BattleAwardInfoModel.GetAwardInfoByRank(rank.Value);
            
        }
        
        
        background.color = colorBackground;
        
        // With an award and a rank image the badge shows and the label takes the larger top
        // preset; with an award but no image the badge object is destroyed and the normal preset
        // stays.
        if(awardInfo != null) {
            if(!string.IsNullOrEmpty(awardInfo.ImgRank)) {
                imgRank.spriteName = awardInfo.ImgRank;
                imgRank.gameObject.SetActive(true);
                posLabelRank = LABEL_RANK_TOP_POS;
                sizeLabelRank = LABEL_RANK_TOP_SIZE;
                styleLabelRank = LABEL_RANK_TOP_STYLE;
                colorLabelRank = awardInfo.LabelRankColor;
            }
            else {
                Destroy(imgRank.gameObject);
            }
            strLabelRank = rank.ToString();
        }
        else {
            Destroy(imgRank.gameObject);
            // Without an award the badge is removed and the label shows text 739, the same text
            // used below for a missing result or gift.
            strLabelRank = i18n.GetString(739);
        }
        
        //设置名次
        labelRank.transform.localPosition = posLabelRank;
        labelRank.fontSize = sizeLabelRank;
        labelRank.fontStyle = styleLabelRank;
        labelRank.color = colorLabelRank;
        labelRank.text = strLabelRank;
        //设置头像
        imgHead.spriteName = strImgHead;
        //设置姓名
        labelName.text = strLabelName;
        //设置车辆
        if(carInfo == null){
            // A car that cannot be resolved by alias falls back to a random one before its sprite
            // and name are read.
            carInfo = CarInfoModel.GetCarInfoByRandom();
        }
        imgCar.spriteName = GameData.ItemImgEnum.item_CAR_.ToString() + carInfo.Alias;
        
        labelCar.text = i18n.GetString(carInfo.NameId);
        
        // Score and time must both be present to show any result, even in a mode that displays
        // only one of them.
        if(resultScore == null || resultTime == null) {
            strLabelResult = i18n.GetString(739);
        }
        else {
            switch(matchType)
            {
                // Time attack shows time, stored in milliseconds: 83500 becomes 83.5 seconds before
                // formatting. Impact and drift show score; any other mode leaves the result blank.
                case RaceConst.MODE_TIMEATTACK:
                    strLabelResult = Utils.ConvertTime2String(resultTime.Value / 1000.0f);
                    break;
                case RaceConst.MODE_IMPACT:
                    strLabelResult = string.Format(i18n.GetString(740), resultScore);
                    break;
                case RaceConst.MODE_DRIFT:
                    strLabelResult = string.Format(i18n.GetString(741), resultScore);
                    break;
                default:
                    break;
            }
        }
    	labelResult.text = strLabelResult;
    	
    	// The gift label shows this match type's gift in the award's colour; without an award it
    	// shows text 739 in white.
    	if(awardInfo != null) {
            labelGift.color = awardInfo.LabelGiftColor;
    		giftInfo2Get = awardInfo.GetGiftInfo(matchType);
    		labelGift.text = string.Format(i18n.GetString(742), giftInfo2Get.Name);
    	}
    	else{
            labelGift.color = COLOR_LABEL_GIFT;
    		labelGift.text = i18n.GetString(739);
    	}
    	
        // The hero row switches to the claimed text (743) once the battle is over and the reward
        // was recorded, and always ends in plain white, with colour tags stripped from the text.
        if(isSelf) {
            //假如比赛已经结束，并且奖励已经被领取，则显示‘恭喜您得到XXX’
            if(GameSettings.BattleInfo.IsOver && 
               GameSettings.IsBattleRewardGot(GameSettings.BattleInfo.id, matchType) &&
               giftInfo2Get != null){
                labelGift.text = string.Format(i18n.GetString(743), giftInfo2Get.Name);
            }
            labelGift.color = COLOR_LABEL_GIFT;
            labelGift.text = Utils.TrimColorTag(labelGift.text);
        }			
        
        return this;
    }

    
    /// <summary>
    /// Tap handler of a ranked hero row; it does nothing when the award had no gift.
    /// </summary>
    private void ShowGiftInfo(GameObject button) {
        if(giftInfo2Get != null){
            // The gift dialog opens while the battle runs, or after it ends while this match
            // type's reward is still unclaimed.
            if(!GameSettings.BattleInfo.IsOver ||
                !GameSettings.IsBattleRewardGot(GameSettings.BattleInfo.id, matchType)){
                
                battleLevelController.BattleLevelView.Show4Gift();
                
                GiftInfo giftInfoHint = new GiftInfo();
                // The gift's Title is a format string taking the battle name, the mode's sub-name
                // and the gift name as arguments 0, 1 and 2.
                giftInfoHint.Title = string.Format(giftInfo2Get.Title, GameSettings.BattleInfo.name, i18n.GetString(ModeInfoModel.GetModeInfo(matchType).NameSubId), giftInfo2Get.Name);
                int[] leftTime = GameSettings.BattleInfo.LeftTime();
                giftInfoHint.Desc = string.Format(giftInfo2Get.Desc, leftTime[0], leftTime[1]);
                giftController = GiftController.Create(null, battleLevelController, parentController.gameObject, 
                        giftInfo2Get, giftInfoHint, 50,
                        GetRewardConfirm, GetRewardCancel, parentController.gameObject);
                //假如比赛没结束，任何涉及真实数据的操作都不要提供。
                if(!GameSettings.BattleInfo.IsOver){
                    giftController.DisableClick();
                }
            }
            //假如比赛没结束，并且，之前领取过本次比赛的奖励
            else if(!GameSettings.BattleInfo.IsOver){
                ComponentConstant.CreateAlert(null, battleLevelController, i18n.GetString(748), null, null);
            }
            //假如比赛已经结束，并且，之前领取过本次比赛的奖励
            else{
                ComponentConstant.CreateAlert(null, battleLevelController, i18n.GetString(749), null, null);
            }
        }
    }
    
    	
    /// <summary>
    /// On a claimed prize this sets the claimed label text in plain white, hides the gift view,
    /// records the reward and refreshes the reward marks.
    /// </summary>
    protected void GetRewardConfirm(GameObject button) {
        // Closing the dialog confirms it too: only a prize that was got is claimed.
        if (!giftController.IsGot) {
            GetRewardCancel(button);
            return;
        }
        labelGift.text = string.Format(i18n.GetString(743), giftInfo2Get.Name);
    	labelGift.color = COLOR_LABEL_GIFT;
    	labelGift.text = Utils.TrimColorTag(labelGift.text);

        battleLevelController.BattleLevelView.Hide4Gift();

    	// The claim is stored for the current battle and this row's match type, the same pair Init
    	// and ShowGiftInfo pass to IsBattleRewardGot.
    	GameSettings.BattleRewardGot(GameSettings.BattleInfo, matchType);
        battleLevelController.BattleLevelView.InitMarkValue4Reward();
    }
    
    protected void GetRewardCancel(GameObject button) {
        battleLevelController.BattleLevelView.Hide4Gift();
    }
    
    /// <summary>
    /// Loads the row prefab, parents it, copies the parent's scale and rotation and runs Init,
    /// whose rules the arguments must follow.
    /// </summary>
    public static ItemRankDetailWidget Create(AbstractController parentController, GameObject parent, bool isSelf, int matchType, EntityRankInfo rankInfoHero, int? rank, List<EntityRankInfo> rankInfoList) {
        GameObject go = (GameObject) Object.Instantiate(Resources.Load("Prefab/Component/ItemRankDetail"));
        go.transform.parent = parent.transform;
        if(isSelf) {
            go.transform.localPosition = new Vector3(0.0f, -240.0f, 0.0f);
        }
        else {
            // Rows step down 60 units per rank from rank 4 at y 0: rank 1 sits at 180, rank 2 at
            // 120, rank 5 at -60.
            go.transform.localPosition = new Vector3(0.0f, 60.0f * (4 - rank.Value), 0.0f);
        }
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;

        return go.GetComponent<ItemRankDetailWidget>().Init(parentController, isSelf, matchType, rankInfoHero, rank, rankInfoList);
    }
}
