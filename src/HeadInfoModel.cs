/*
 * Linear searches over HeadInfoData.datas that return the first entry whose id or name matches, or
 * null when none does.
 */
using UnityEngine;

public class HeadInfoModel {
	//==========method==========
	public static HeadInfo GetHeadInfoById(int headId) {
		foreach (HeadInfo headInfo in HeadInfoData.datas) {
			if (headId == headInfo.Id) {
				return headInfo;
			}
		}
		
		return null;
	}
	public static HeadInfo GetHeadInfoByName(string headName) {
		foreach (HeadInfo headInfo in HeadInfoData.datas) {
			// headName must not be null, because Equals is called on it.
			if (headName.Equals(headInfo.Name)) {
				return headInfo;
			}
		}
		
		return null;
	}
}
