/*
 * Describes one level. The constructor stores its fixed settings, maps missing chapter and car ids
 * to -1, turns the coin string into an enum ordinal, and attaches the first matching award.
 * UpdateState must then run to read saved lock, medal and new flags from GameSettings. It also
 * trims the opponents to countPlayer, resolves the chapter, mode and car objects, and may unlock
 * the chapter's first level. PlayerList lazily turns opponents into VehicleInfo objects, giving
 * unpainted cars paints in rotation. CreatePlayerList4Battle replaces the opponents and rebuilds
 * that list. The remaining methods build localized display text from these values.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class LevelInfo
{
    private int id;
    /// <summary>
    /// Holds -1 when the level has no chapter, and SerialName and SetSerialNum branch on whether it
    /// is zero or more.
    /// </summary>
    private int chapterId;
    private string belong;
    private int nameMapId;
    private string mapId;
    private string mapImg;
    private int difficulty;
    private int modeId;
    private int conditionGold;
    private int conditionSilver;
    private int conditionCopper;
    private int timeLimit;
    private int propId;
    private int trafficId;
    private int coinQuantity;
    private bool isDirectionPositive;
    private int round;
    private bool isCarLimit;
    /// <summary>
    /// Holds -1 when no car id was given, and CarInfoModel.GetCarInfo is then called with -1.
    /// </summary>
    private int carId;
    private int countPlayer;
    private float ratioAI;
    private float ratioTime;
    private int? giftId;

    /// <summary>
    /// The first AwardInfoData entry whose LevelId matches, or null when none does.
    /// </summary>
    private AwardInfo awardInfo;

    private string serialNum;
    private bool isNew;
    private bool lockedLevel;
    private int countMedal;
    private PlayerInfo[] playerArray;

    /// <summary>
    /// Cache filled on the first PlayerList read and cleared by CreatePlayerList4Battle.
    /// </summary>
    private List<VehicleInfo> playerList;

    private ChapterInfo chapterInfo;
    private ModeInfo modeInfo;
    private CarInfo carInfo;

    // CoinQuantity
    public enum CoinQuantityEnum
    {
        /// <summary>
        /// The constructor stores these ordinals, so UNKNOWN (0) covers any string that is not
        /// exactly one of the other names.
        /// </summary>
        UNKNOWN,
        COIN_NONE,
        COIN_FEW,
        COIN_MUCH,
    }

    /// <summary>
    /// Belong strings are matched against these names with case-sensitive Equals, so the data must
    /// use exactly these spellings.
    /// </summary>
    public enum LevelModeEnum
    {
        guide,
        career,
        special,
        test,
        battle
    }

    // MedalRank
    public enum MedalRankEnum
    {
        /// <summary>
        /// The ordinals 0 to 2 are the medal indexes accepted by GetConditionShowByIndex.
        /// </summary>
        gold,
        silver,
        copper
    }

    public string SerialNum
    {
        get { return this.serialNum; }
        set { this.serialNum = value; }
    }

    public string SerialName
    {
        get
        {
            // A chapter level with SerialNum "1-3" gives "Level_1-3", and a chapterless level with
            // id 42 gives "Level_42".
            string serialNum = string.Empty;
            if (this.chapterId >= 0)
            {
                serialNum = this.SerialNum;
            }
            else
            {
                serialNum = this.Id.ToString();
            }
            
            return "Level_" + serialNum;
        }
    }

    public bool IsNew
    {
        get { return this.isNew; }
        set { this.isNew = value; }
    }

    public bool IsPass
    {
        // Passed means at least one medal has been earned.
        get { return this.CountMedal > 0; }
    }

    public bool LockedLevel
    {
        get { return this.lockedLevel; }
        set
        {
            this.lockedLevel = value;
        }
    }

    public int CountMedal
    {
        get { return this.countMedal; }
        set { this.countMedal = value; }
    }

    public string DirectionAndRound
    {
        get
        {
            // Joins the direction text (246 or 247), separator 560, and string 248 formatted with
            // the round count.
            return (IsDirectionPositive ? i18n.GetString(246)
                : i18n.GetString(247)) + i18n.GetString(560) + string.Format(i18n.GetString(248), Round);
        }
    }

    public PlayerInfo[] PlayerArray
    {
        get { return this.playerArray; }
        set { this.playerArray = value; }
    }

    public List<VehicleInfo> PlayerList
    {
        get
        {
            // The list is built only once. Paints for cars with no current paint rotate per car
            // id: three such players on a car with two paints get paint 0, paint 1, then paint 0.
            // Players whose car already has a paint don't advance the counter.
            if (null == this.playerList)
            {
                Dictionary<int, int> carCountMap = new Dictionary<int, int>();

                this.playerList = new List<VehicleInfo>();
                foreach (PlayerInfo item in this.playerArray)
                {
                    if (null == item.CarInfo.PaintCurrent)
                    {
                        int carId = item.CarInfo.Id;
                        PaintInfo[] paintArray = PaintInfoModel.GetPaintList(carId);

                        if (carCountMap.ContainsKey(carId))
                        {
                            carCountMap[carId]++;
                        }
                        else
                        {
                            carCountMap.Add(carId, 0);
                        }

                        if (carCountMap[carId] >= paintArray.Length)
                        {
                            carCountMap[carId] = 0;
                        }

                        item.CarInfo.PaintCurrent = paintArray[carCountMap[carId]];
                    }

                    this.playerList.Add(new VehicleInfo(false, item.Name, item.ImgHead, item.CarInfo, item.Intelligent));
                }
            }

            // Runs on every read, including cached ones, so vehicle paints are refreshed each
            // time.
            foreach (VehicleInfo vehicle in this.playerList)
            {
                vehicle.UpdateCarPaint();
            }

            return this.playerList;
        }
    }

    /// <summary>
    /// Static but reset at the start of each CreatePlayerList4Battle call, so names are unique only
    /// within one call.
    /// </summary>
    private static List<string> randomNameList;

    public void CreatePlayerList4Battle(EntityPlayerInfo[] battlePlayerArray)
    {
        List<PlayerInfo> playerInfoList = new List<PlayerInfo>();
        randomNameList = new List<string>();

        for (int index = 0; index < battlePlayerArray.Length; index++)
        {
            // Passes the 1-based position the player will take, and skipped nulls don't use a
            // number. Entries A, null, B give A 1 and B 2.
            PlayerInfo playerInfo = battlePlayerArray[index].Convert2PlayerInfo(playerInfoList.Count + 1);

            if (null != playerInfo)
            {
                if (string.IsNullOrEmpty(playerInfo.Name))
                {
                    playerInfo.Name = UserInfoModel.GetRandomName();
                    // Draws again until the name is unused among names generated in this call.
                    while (randomNameList.Contains(playerInfo.Name))
                    {
                        playerInfo.Name = UserInfoModel.GetRandomName();
                    }

                    randomNameList.Add(playerInfo.Name);
                }
                
                playerInfoList.Add(playerInfo);
            }
        }

        this.playerArray = playerInfoList.ToArray();
        // Clearing the cache first makes the getter rebuild the list from the new array, with
        // fresh paint assignment.
        this.playerList = null;
        this.playerList = PlayerList;
    }

    public ChapterInfo ChapterInfo
    {
        get { return this.chapterInfo; }
        set { this.chapterInfo = value; }
    }

    public ModeInfo ModeInfo
    {
        get { return this.modeInfo; }
        set { this.modeInfo = value; }
    }

    public CarInfo CarInfo
    {
        // Null until UpdateState or SetTestCar sets it.
        get { return this.carInfo; }
    }

    public EntityRaceInfo RaceOfBattleInfo { get; set; }

    public LevelInfo(int id, int? chapterId, string belong, int nameMapId, string mapId, string mapImg, int difficulty, int modeId, int conditionGold, int conditionSilver, int conditionCopper
                     , int timeLimit, int propId, int trafficId, string coinQuantityStr, bool isDirectionPositive, int round, bool isCarLimit, int? carId, int countPlayer, float ratioAI, float ratioTime, int? giftId)
    {
        this.id = id;
        // Missing chapter ids become -1, which marks a chapterless level elsewhere in this class.
        this.chapterId = chapterId.HasValue ? chapterId.Value : -1;
        this.belong = belong;
        this.nameMapId = nameMapId;
        this.mapId = mapId;
        this.mapImg = mapImg;
        this.difficulty = difficulty;
        this.modeId = modeId;
        this.conditionGold = conditionGold;
        this.conditionSilver = conditionSilver;
        this.conditionCopper = conditionCopper;
        this.timeLimit = timeLimit;
        this.propId = propId;
        this.trafficId = trafficId;
        // Exact, case-sensitive match, so "COIN_FEW" stores 2 and any other text stores 0.
        if (coinQuantityStr.Equals(LevelInfo.CoinQuantityEnum.COIN_NONE.ToString()))
        {
            this.coinQuantity = (int)CoinQuantityEnum.COIN_NONE;
        }
        else if (coinQuantityStr.Equals(LevelInfo.CoinQuantityEnum.COIN_FEW.ToString()))
        {
            this.coinQuantity = (int)CoinQuantityEnum.COIN_FEW;
        }
        else if (coinQuantityStr.Equals(LevelInfo.CoinQuantityEnum.COIN_MUCH.ToString()))
        {
            this.coinQuantity = (int)CoinQuantityEnum.COIN_MUCH;
        }
        else
        {
            this.coinQuantity = (int)CoinQuantityEnum.UNKNOWN;
        }
        this.isDirectionPositive = isDirectionPositive;
        this.round = round;
        this.isCarLimit = isCarLimit;
        this.carId = carId.HasValue ? carId.Value : -1;
        this.countPlayer = countPlayer;
        this.ratioAI = ratioAI;
        this.ratioTime = ratioTime;
        this.giftId = giftId;

        // Takes the first award with this level id and ignores later ones.
        foreach (AwardInfo item in AwardInfoData.datas)
        {
            if (item.LevelId == id)
            {
                this.awardInfo = item;
                break;
            }
        }
    }

    public void UpdateState(string belongPre, bool isLockedPre)
    {
        // Passes the given belong and lock values to GameSettings together with this level, so the
        // locked result depends on them.
        this.lockedLevel = GameSettings.GetLevelLocked(this, belongPre, isLockedPre);
        this.countMedal = GameSettings.GetLevelMedal(this.id);
        this.isNew = GameSettings.GetLevelNew(this);

        PlayerInfo[] tempPlayerArray = PlayerInfoModel.GetPlayerList(this.id);

        // With countPlayer 3 and five stored players, the first three are kept. With countPlayer 5
        // and three stored players, all three are kept and the array is not padded.
        if (this.countPlayer >= tempPlayerArray.Length)
        {
            this.playerArray = tempPlayerArray;
        }
        else
        {
            this.playerArray = new PlayerInfo[this.countPlayer];
            for (int index = 0; index < this.countPlayer; index++)
            {
                this.playerArray[index] = tempPlayerArray[index];
            }
        }

        // Resolved here rather than in the constructor, so ChapterInfo, ModeInfo and CarInfo are
        // null until UpdateState runs.
        this.chapterInfo = LevelInfoModel.GetChapterInfoById(this.chapterId);
        this.modeInfo = ModeInfoModel.GetModeInfo(this.ModeId);
        this.carInfo = CarInfoModel.GetCarInfo(this.carId);

        // Whenever this level's chapter is unlocked, the first level of that chapter is unlocked
        // again, every time UpdateState runs.
        if (null != this.chapterInfo && false == chapterInfo.Locked)
        {
            GameSettings.UnlockLevel(LevelInfoModel.GetChapterArray(this.chapterId)[0]);
        }
    }
    
    public void SetTestCar(CarInfo carInfo)
    {
        // Sets the limit flag, id and info together, so GetCarLimitShow reports the test car as a
        // required car.
        this.isCarLimit = true;
        this.carId = carInfo.Id;
        this.carInfo = carInfo;
    }
    
    public void SetSerialNum(int indexParent, int indexChild)
    {
        // With arguments 2 and 4, a chapter level gets "2-4" and a chapterless level gets "0-4".
        if (this.chapterId >= 0)
        {
            this.SerialNum = string.Format("{0}-{1}", indexParent, indexChild);
        }
        else
        {
            this.SerialNum = string.Format("{0}-{1}", 0, indexChild);
        }
    }

    public string GetConditionPassShow()
    {
        // Time-attack goals are times and are shown as formatted time; the rest are plain numbers.
        if (modeId == RaceConst.MODE_TIMEATTACK)
        {
            // Formats ConditionPass, the lowest set medal goal, into the mode's description
            // string.
            return string.Format(i18n.GetString(this.ModeInfo.DescId), Utils.ConvertTime2String(this.ConditionPass));
        }
        else
        {
            return string.Format(i18n.GetString(this.ModeInfo.DescId), this.ConditionPass);
        }
    }

    public string GetConditionShow(int condition)
    {
        // A negative condition, such as from a bad medal index, gives an empty string; unknown
        // mode ids do too.
        if (condition >= 0)
        {
            // Each mode has its own label id from 240 to 245, and only time attack formats the
            // value as a time.
            if (this.modeId == RaceConst.MODE_CIRCUIT)
            {
                return string.Format(i18n.GetString(240), condition);
            }
            else if (this.modeId == RaceConst.MODE_TIMEATTACK)
            {
                return string.Format(i18n.GetString(241), Utils.ConvertTime2String(condition));
            }
            else if (this.modeId == RaceConst.MODE_IMPACT)
            {
                return string.Format(i18n.GetString(242), condition);
            }
            else if (this.modeId == RaceConst.MODE_COIN)
            {
                return string.Format(i18n.GetString(243), condition);
            }
            else if (this.modeId == RaceConst.MODE_SURVIVAL)
            {
                return string.Format(i18n.GetString(244), condition);
            }
            else if (this.modeId == RaceConst.MODE_DRIFT)
            {
                return string.Format(i18n.GetString(245), condition);
            }
            else
            {
                return string.Empty;
            }
        }
        else
        {
            return string.Empty;
        }
    }

    public string GetConditionShowByIndex(int medalIndex)
    {
        int condition = -1;

        // The switch cases are the MedalRankEnum ordinals, and any other index gives -1 and so an
        // empty string.
        switch (medalIndex)
        {
            case (int)MedalRankEnum.gold:
                condition = this.conditionGold;
                break;
            
            case (int)MedalRankEnum.silver:
                condition = this.conditionSilver;
                break;
            
            case (int)MedalRankEnum.copper:
                condition = this.conditionCopper;
                break;
            
            default:
                condition = -1;
                break;
        }

        return this.GetConditionShow(condition);
    }

    public string GetCarLimitShow()
    {
        string limit = null;
        
        // Prefix 254 is used when the car is fixed and 253 otherwise, and the car name comes from
        // carInfo, which must already be set.
        if (isCarLimit)
        {
            limit = i18n.GetString(254);
        }
        else
        {
            limit = i18n.GetString(253);
        }

        return limit + i18n.GetString(this.carInfo.NameId);
    }
    
    public int ConditionPass
    {
        get
        {
            // Returns the lowest tier goal that is above zero. Copper 60, silver 45 and gold 30
            // give 60; copper 0 with silver 45 gives 45; all zero gives 0.
            if (this.ConditionCopper > 0)
            {
                return this.ConditionCopper;
            }
            else if (this.ConditionSilver > 0)
            {
                return this.ConditionSilver;
            }
            else if (this.ConditionGold > 0)
            {
                return this.ConditionGold;
            }
            else
            {
                return 0;
            }
        }
    }

    public int Id
    {
        get { return this.id; }
        set { this.id = value; }
    }

    public int ChapterId
    {
        get { return this.chapterId; }
        set { this.chapterId = value; }
    }

    public string Belong
    {
        get { return belong; }
        set { belong = value; }
    }

    public bool IsRacingLevel
    {
        // True only for career and special levels, not for guide, test or battle levels.
        get { return IsCareerLevel || IsSpecialLevel; }
    }

    public bool IsCareerLevel
    {
        get { return Belong.Equals(LevelModeEnum.career.ToString()); }
    }

    public bool IsSpecialLevel
    {
        get { return Belong.Equals(LevelModeEnum.special.ToString()); }
    }

    public bool IsGuideLevel
    {
        get { return Belong.Equals(LevelModeEnum.guide.ToString()); }
    }

    public bool IsTestLevel
    {
        get { return Belong.Equals(LevelModeEnum.test.ToString()); }
    }

    public bool IsBattleLevel
    {
        get { return Belong.Equals(LevelModeEnum.battle.ToString()); }
    }

    public int NameMapId
    {
        get { return this.nameMapId; }
        set { this.nameMapId = value; }
    }

    public string MapId
    {
        get { return this.mapId; }
        set { this.mapId = value; }
    }

    public string MapImg
    {
        get { return this.mapImg; }
        set { this.mapImg = value; }
    }

    public int Difficulty
    {
        get { return this.difficulty; }
        set { this.difficulty = value; }
    }

    public int ModeId
    {
        get { return this.modeId; }
        set { this.modeId = value; }
    }

    public int ConditionGold
    {
        get { return this.conditionGold; }
        set { this.conditionGold = value; }
    }

    public int ConditionSilver
    {
        get { return this.conditionSilver; }
        set { this.conditionSilver = value; }
    }

    public int ConditionCopper
    {
        get { return this.conditionCopper; }
        set { this.conditionCopper = value; }
    }

    public int TimeLimit
    {
        get { return this.timeLimit; }
        set { this.timeLimit = value; }
    }

    public int PropId
    {
        get { return this.propId; }
        set { this.propId = value; }
    }

    public int TrafficId
    {
        get { return this.trafficId; }
        set { this.trafficId = value; }
    }

    public int CoinQuantity
    {
        get { return this.coinQuantity; }
        set { this.coinQuantity = value; }
    }

    public bool IsDirectionPositive
    {
        get { return this.isDirectionPositive; }
        set { this.isDirectionPositive = value; }
    }

    public int Round
    {
        get { return this.round; }
        set { this.round = value; }
    }

    public bool IsCarLimit
    {
        get { return this.isCarLimit; }
        set { this.isCarLimit = value; }
    }

    public int CarId
    {
        get { return this.carId; }
        set { this.carId = value; }
    }

    public int CountPlayer
    {
        get { return this.countPlayer; }
        set { this.countPlayer = value; }
    }

    public float RatioAI
    {
        get { return this.ratioAI; }
        set { this.ratioAI = value; }
    }

    public float RatioTime
    {
        get { return this.ratioTime; }
        set { this.ratioTime = value; }
    }

    public int? GiftId
    {
        get { return this.giftId; }
        set { this.giftId = value; }
    }

    public AwardInfo AwardInfo
    {
        get { return this.awardInfo; }
    }
}
