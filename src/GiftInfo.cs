/*
 * Describes one gift pack. The constructor turns flat table columns into an item list, resolves a
 * car and a chapter from those items, looks up purchase data and localized text, and reads whether
 * the gift was already claimed. All of these lookups run once, at construction, so the cached
 * fields reflect game state at that moment. ContainsItem and GetItemByType first compare the gift
 * type string and then scan the items, so a caller can search a whole table with one call per
 * entry.
 */
using System;
using System.Collections.Generic;
using GameData;

public class GiftInfo
{
	#region data
	private int id;
	private string type;
	/// <summary>
	/// Text ids; each is -1 when the constructor received null for it.
	/// </summary>
	private int nameId;
	private int descId;
	private int infoId;
	
	/// <summary>
	/// Holds only the content slots whose type string is non-empty and whose value is present, in
	/// slot order. For example, a gift with only content01 set has one item.
	/// </summary>
	private List<GiftItemInfo> itemList;
	private int buyId;
	private int totalValueOfDiamond;

	#endregion

	#region interface
	private BuyInfo buyInfo;

	private string name;

	private string title;

	private string desc;

	/// <summary>
	/// Id of the first car returned for the first car item. Stays null when the gift has no car
	/// item or that lookup returns an empty list.
	/// </summary>
	private int? carId;

	private ChapterInfo chapterInfo;

	private bool isGot;
	
	/// <summary>
	/// True for the n2o, dash and magnet gift types. It makes IsGot report false, so those gifts
	/// can be offered again.
	/// </summary>
	private bool isRepeatGet;

	public enum TypeEnum
	{
		itempack,
		firstpay,
		beginner,
		advanced,
		n2o,
		dash,
		magnet,
		drift,
		testcar,
		superpack,
		battle,
		unlockpack,
		speacilpack,
		richpack
	}

	#endregion

	#region init
	public GiftInfo ()
	{
	}

	/// <summary>
	/// A null id becomes -1 in the int fields but string.Empty in the localized text, so NameId can
	/// be -1 while Name is empty.
	/// </summary>
	public GiftInfo (int id, string type, int? nameId, int? descId, int? infoId, 
		             string content01Type, int? content01, string content02Type, int? content02, string content03Type, int? content03, string content04Type, int? content04, string content05Type, int? content05,
		             int? buyId, int totalValueOfDiamond)
	{
		this.id = id;
		this.type = type;
		this.nameId = nameId.HasValue ? nameId.Value : -1;
		this.descId = descId.HasValue ? descId.Value : -1;
		this.infoId = infoId.HasValue ? infoId.Value : -1;

		this.itemList = new List<GiftItemInfo>();
		if (!string.IsNullOrEmpty(content01Type) && content01.HasValue)
		{
			this.itemList.Add(new GiftItemInfo(content01Type, content01.Value));
		}
		if (!string.IsNullOrEmpty(content02Type) && content02.HasValue)
		{
			this.itemList.Add(new GiftItemInfo(content02Type, content02.Value));
		}
		if (!string.IsNullOrEmpty(content03Type) && content03.HasValue)
		{
			this.itemList.Add(new GiftItemInfo(content03Type, content03.Value));
		}
		if (!string.IsNullOrEmpty(content04Type) && content04.HasValue)
		{
			this.itemList.Add(new GiftItemInfo(content04Type, content04.Value));
		}
		if (!string.IsNullOrEmpty(content05Type) && content05.HasValue)
		{
			this.itemList.Add(new GiftItemInfo(content05Type, content05.Value));
		}

		this.buyId = buyId.HasValue ? buyId.Value : -1;
		this.totalValueOfDiamond = totalValueOfDiamond;

		//mark item
		List<CarInfo> carInfoList = null;
		foreach (GiftItemInfo item in this.itemList)
		{
			if (item.Type.Equals(ItemTypeEnum.car.ToString()))
			{
				carInfoList = CarInfoModel.GetCarInfoListByItemId(item.Count);
				break;
			}
		}
		if (carInfoList != null && carInfoList.Count > 0)
		{
			this.carId = carInfoList[0].Id;
		}
		foreach (GiftItemInfo item in this.itemList)
		{
			if (item.Type.Equals(ItemTypeEnum.chapter.ToString()))
			{
				// The chapter item's Count is used as an index into ChapterInfoData.datas, so it
				// must be a valid index there. Only the first chapter item is used.
				this.chapterInfo = ChapterInfoData.datas[item.Count];
				break;
			}
		}

		//more info
		this.buyInfo = BuyInfoModel.GetInfo(this.buyId);

		this.name = nameId.HasValue ? i18n.GetString(nameId.Value) : string.Empty;
		this.title = descId.HasValue ? i18n.GetString(descId.Value) : string.Empty;
		this.desc = infoId.HasValue ? i18n.GetString(infoId.Value) : string.Empty;
		// Claim state is read once here. The IsGot setter later changes only this cached field.
		this.isGot = GameSettings.GetGiftGot(this);

		if (this.type.Equals(GiftInfo.TypeEnum.n2o.ToString())
		    || this.type.Equals(GiftInfo.TypeEnum.dash.ToString())
		    || this.type.Equals(GiftInfo.TypeEnum.magnet.ToString()))
		{
			this.isRepeatGet = true;
		}
		else
		{
			this.isRepeatGet = false;
		}
	}

	#endregion

	#region op

	/// <summary>
	/// Matches only when the gift type equals giftType and an item of contentType has bit number
	/// content set in its Count. For example, content 3 tests 1 &lt;&lt; 3 = 8, so a car item with
	/// Count 8 matches and one with Count 4 does not.
	/// </summary>
	public bool ContainsItem(string giftType, string contentType, int content)
	{
		if (this.type.Equals(giftType))
		{
			foreach (GiftItemInfo item in this.itemList)
			{
				if (item.Type.Equals(contentType)
				    && ((item.Count & (1 << content)) > 0))
				{
					return true;
				}
			}
		}
		return false;
	}


	/// <summary>
	/// Returns the first item of contentType, or null when the gift type differs or no item
	/// matches.
	/// </summary>
	public GiftItemInfo GetItemByType(string giftType, string contentType)
	{
		if (this.type.Equals(giftType))
		{
			foreach (GiftItemInfo item in this.itemList)
			{
				if (item.Type.Equals(contentType))
				{
					return item;
				}
			}
		}
		return null;
	}

	#endregion

	#region set && get

	public BuyInfo BuyInfo
	{
		get
		{
			return this.buyInfo;
		}
	}

	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	public string Desc
	{
		get
		{
			return this.desc;
		}
		set
		{
			this.desc = value;
		}
	}

	public int? CarId
	{
		get
		{
			return this.carId;
		}
	}

	public ChapterInfo ChapterInfo
	{
		get
		{
			return this.chapterInfo;
		}
	}

	/// <summary>
	/// Repeatable gifts always read as not got, whatever value is stored.
	/// </summary>
	public bool IsGot
	{
		get
		{
			if(this.isRepeatGet)
			{
				return false;
			}
			return this.isGot;
		}
		set
		{
			this.isGot = value;
		}
	}

	public int TotalValueOfDiamond
	{
		get
		{
			return totalValueOfDiamond;
		}
		set
		{
			totalValueOfDiamond = value;
		}
	}

	public int Id
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public string Type
	{
		get
		{
			return type;
		}
		set
		{
			type = value;
		}
	}

	public int NameId
	{
		get
		{
			return nameId;
		}
		set
		{
			nameId = value;
		}
	}

	public int DescId
	{
		get
		{
			return descId;
		}
		set
		{
			descId = value;
		}
	}

	public int InfoId
	{
		get
		{
			return infoId;
		}
		set
		{
			infoId = value;
		}
	}

	public List<GiftItemInfo> ItemList
	{
		get
		{
			return itemList;
		}
	}

	public int BuyId
	{
		get
		{
			return buyId;
		}
	}

	#endregion
}
