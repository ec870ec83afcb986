/*
 * Holds one assistant level's bonuses (durations, cross and coin rate) plus the purchase that
 * unlocks it. The level constructor builds table rows and fetches their BuyInfo. The bonus-only
 * constructor builds the live copy that Upgrade later overwrites with a new row's bonuses.
 */
using UnityEngine;

public class AssistantInfo {

    private int level;//等级
    private float additionN2O;//氢气气球持续时间上限(s)
    private float additionDash;//相机加持持续时间上限(s)
    private float additionMagnet;//金币磁铁持续时间上限(s)
	private float additionCross;//十字架
	private float additionCoin;//金币加成率(0-1)
    private int buyId;//购买ID
    private BuyInfo buyInfo;

    public AssistantInfo(int level,
                            float additionN2O, 
                            float additionDash, 
                            float additionMagnet,
							float additionCoin, 
                            int? buyId)
    {
        this.level = level;
        this.additionN2O = additionN2O;
        this.additionDash = additionDash;
        this.additionMagnet = additionMagnet;
		// The level constructor takes no cross value, so every object built by it has a cross
		// bonus of 0.
		this.additionCross = 0f;
        this.additionCoin = additionCoin;
        // A null purchase id becomes -1, which is then passed to BuyInfoModel.GetInfo like any
        // other id.
        this.buyId = buyId.HasValue ? buyId.Value : -1;
        buyInfo = BuyInfoModel.GetInfo(this.buyId);
    }

	public AssistantInfo(float additionN2O, 
						 float additionDash, 
						 float additionMagnet,
						 float additionCross,
						 float additionCoin)
	{
		// Level, buyId and buyInfo keep their defaults of 0, 0 and null here.
		this.additionN2O = additionN2O;
		this.additionDash = additionDash;
		this.additionMagnet = additionMagnet;
		this.additionCross = additionCross;
		this.additionCoin = additionCoin;
	}

    /// <summary>
    /// Copies only the five bonuses; this object's level, purchase id and BuyInfo stay as they
    /// were.
    /// </summary>
    public void Upgrade(AssistantInfo info)
    {
        additionN2O = info.AdditionN2O;
        additionDash = info.AdditionDash;
        additionMagnet = info.AdditionMagnet;
		additionCross = info.AdditionCross;
        additionCoin = info.AdditionCoin;
    }

    /// <summary>
    /// Set once at construction; assigning BuyId later does not refresh it.
    /// </summary>
    public BuyInfo BuyInfo
    {
        get
        {
            return buyInfo;
        }
    }

    public int Level
    {
        get
        {
            return level;
        }

        set
        {
            level = value;
        }
    }

    public float AdditionN2O
    {
        get
        {
            return additionN2O;
        }
        set
        {
            additionN2O = value;
        }
    }

    public float AdditionDash
    {
        get
        {
            return additionDash;
        }
        set
        {
            additionDash = value;
        }
    }

    public float AdditionMagnet
    {
        get
        {
            return additionMagnet;
        }
        set
        {
            additionMagnet = value;
        }
    }

	public float AdditionCross
	{
		get
		{
			return additionCross;
		}
		set
		{
			additionCross = value;
		}
	}

    public float AdditionCoin
    {
        get
        {
            return additionCoin;
        }
        set
        {
            additionCoin = value;
        }
    }

    public int BuyId
    {
        get
        {
            return buyId;
        }

        set
        {
            buyId = value;
        }
    }
}
