/*
 * Answers gift lookups over GiftInfoData.datas: direct index access, scans by type or by test car,
 * fixed entries for named offers, and rules that decide confirmation, label text and whether a
 * level's gift is shown. Every method is static and reads the shared table.
 */
using System;
using System.Collections.Generic;
using GameData;

public class GiftInfoModel
{
	#region info
	public static GiftInfo GetGiftInfoById(int id)
	{
		return GiftInfoData.datas[id];
	}

	/// <summary>
	/// Returns the first test car row whose car value has bit carId set, or null when none matches.
	/// </summary>
	public static GiftInfo GetGiftInfoByCarId(int carId)
	{
		foreach (GiftInfo info in GiftInfoData.datas)
		{
			if (info.ContainsItem(GiftInfo.TypeEnum.testcar.ToString(), ItemTypeEnum.car.ToString(), carId))
			{
				return info;
			}
		}
		return null;
	}

	public static List<GiftInfo> GetGiftInfoByType(string type)
	{
		List<GiftInfo> giftInfoList = new List<GiftInfo>();
		foreach (GiftInfo info in GiftInfoData.datas)
		{
			if (info.Type.Equals(type))
			{
				giftInfoList.Add(info);
			}
		}
		return giftInfoList;
	}

	/// <summary>
	/// Picks special pack 1 when the current payment way is 11, and the plain first pay row
	/// otherwise. This method never returns GIFT_FIRSTPAY_IOS.
	/// </summary>
	public static GiftInfo GetFirstPayGiftInfo()
	{
		if (Payment.CurrentPayWay == 11)
		{
			return GiftInfoData.datas[GiftInfoData.GIFT_SPECIALPACK1];
		}
		else
		{
			return GiftInfoData.datas[GiftInfoData.GIFT_FIRSTPAY];
		}
	}

	public static GiftInfo GetSpecialGiftInfo()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_SPECIALPACK1];
	}

	public static GiftInfo GetRichPackGiftInfo()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_RICHPACK];
	}

	public static GiftInfo GetChapterGift()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_UNLOCKPACK];
	}

	public static GiftInfo GetSuperGiftInfo()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_SUPERPACK];
	}

	public static GiftInfo GetNewerGiftInfo()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_BEGINNER];
	}

	public static GiftInfo GetAdvancedGiftInfo()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_ADVANCED];
	}

	public static GiftInfo GetDriftGiftInfo()
	{
		return GiftInfoData.datas[GiftInfoData.GIFT_DRIFT2];
	}

	/// <summary>
	/// Returns true only for types outside the ten listed, which in the table are n2o, dash, magnet
	/// and testcar.
	/// </summary>
	public static bool NeedConfirmBeforeClose(int id)
	{
		GiftInfo info = GetGiftInfoById(id);
		if (info.Type.Equals(GiftInfo.TypeEnum.firstpay.ToString())
		    || info.Type.Equals(GiftInfo.TypeEnum.speacilpack.ToString())
		    || info.Type.Equals(GiftInfo.TypeEnum.richpack.ToString())
			|| info.Type.Equals(GiftInfo.TypeEnum.itempack.ToString())
			|| info.Type.Equals(GiftInfo.TypeEnum.superpack.ToString())
			|| info.Type.Equals(GiftInfo.TypeEnum.battle.ToString())
			|| info.Type.Equals(GiftInfo.TypeEnum.unlockpack.ToString())
			|| info.Type.Equals(GiftInfo.TypeEnum.beginner.ToString())
		    || info.Type.Equals(GiftInfo.TypeEnum.advanced.ToString())
		    || info.Type.Equals(GiftInfo.TypeEnum.drift.ToString()))
		{
			return false;
		}
		return true;
	}

	public static string GetLabelText(GiftInfo info)
	{
		if ((info.Type.Equals(GiftInfo.TypeEnum.firstpay.ToString()) && GameSettings.IsCharged == -1)
		    || info.Type.Equals(GiftInfo.TypeEnum.battle.ToString()))
		{
			return i18n.GetString(180);
		}
		else
		{
			return i18n.GetString(179);
		}
	}

	/// <summary>
	/// Shows nothing when the level has no gift, or when the first car resolved from the gift's car
	/// item is already unlocked. An unclaimed gift is always shown on a failed level. On a passed
	/// level it is shown only on a guide level and only for beginner or advanced packs; a passed
	/// non-guide level falls through to false.
	/// </summary>
	public static bool NeedShowGift(LevelInfo info, bool isPass)
	{
		if (!info.GiftId.HasValue)
		{
			return false;
		}

		GiftInfo giftInfo = GetGiftInfoById(info.GiftId.Value);
		
		//test car gift, show only when user haven't use test car
		GiftItemInfo giftItemInfo = giftInfo.GetItemByType(giftInfo.Type, ItemTypeEnum.car.ToString());
		if (giftItemInfo != null)
		{
			List<CarInfo> carInfoList = CarInfoModel.GetCarInfoListByItemId(giftItemInfo.Count);
			if (carInfoList.Count > 0 && !carInfoList[0].Locked)
			{
				return false;
			}
		}
		
		if (!giftInfo.IsGot)
		{
			if (isPass)
			{
				if (info.IsGuideLevel)
				{
					if (giftInfo.Type.Equals(GiftInfo.TypeEnum.beginner.ToString())
					    || giftInfo.Type.Equals(GiftInfo.TypeEnum.advanced.ToString()))
					{
						return true;
					}
					return false;
				}
			}
			else
			{
				return true;
			}
		}
		return false;
	}
	#endregion
}
