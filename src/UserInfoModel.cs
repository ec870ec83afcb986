/// <summary>
/// Returns the localized name of a random UserInfoData entry; the int Random.Range excludes its
/// upper bound.
/// </summary>
public class UserInfoModel {
	public static string GetRandomName(){
		return i18n.GetString(UserInfoData.datas[UnityEngine.Random.Range(0, UserInfoData.datas.Length)].Id);
	}
}
