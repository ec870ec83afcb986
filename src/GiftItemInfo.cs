/*
 * Pairs an item type name with a value. GiftInfo reads the value as an amount, a car bit mask or a
 * chapter index, depending on the type.
 */
using System;
using GameData;

public class GiftItemInfo
{
	#region data
	private string type;

	private int count;

	#endregion
	
	#region init
	public GiftItemInfo ()
	{
	}

	public GiftItemInfo (string type, int count)
	{
		this.type = type;
		this.count = count;
	}
	#endregion

	#region set && get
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
	
	public int Count
	{
		get
		{
			return count;
		}
		set
		{
			count = value;
		}
	}
	#endregion
}
