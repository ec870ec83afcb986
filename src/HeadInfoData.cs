/*
 * A static table of nine HeadInfo entries, each pairing an id constant from HEAD_01 to HEAD_09
 * with a name. HeadInfoModel searches this array.
 */
using UnityEngine;

public class HeadInfoData {
	//==========数据==========
	public const int HEAD_01	= 1;
	public const int HEAD_02	= 2;
	public const int HEAD_03	= 3;
	public const int HEAD_04	= 4;
	public const int HEAD_05	= 5;
	public const int HEAD_06	= 6;
	public const int HEAD_07	= 7;
	public const int HEAD_08	= 8;
	public const int HEAD_09	= 9;
	
	/// <summary>
	/// _ID_MAX equals the highest id in datas. Ids start at 1, so id 1 sits at array index 0 and
	/// ids cannot be used directly as indices.
	/// </summary>
	public const int _ID_MAX	= 9;
	
	public static readonly HeadInfo[] datas = {
		new HeadInfo(HEAD_01, "userHead01"),
		new HeadInfo(HEAD_02, "userHead02"),
		new HeadInfo(HEAD_03, "userHead03"),
		new HeadInfo(HEAD_04, "userHead04"),
		new HeadInfo(HEAD_05, "userHead05"),
		new HeadInfo(HEAD_06, "userHead06"),
		new HeadInfo(HEAD_07, "userHead07"),
		new HeadInfo(HEAD_08, "userHead08"),
		new HeadInfo(HEAD_09, "userHead09"),
	};
}
