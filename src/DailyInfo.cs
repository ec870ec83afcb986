/*
 * Plain data holder for one daily award: an id, a type key, an image name, a description text id
 * and a count, each read and written through a property that just returns or stores its field.
 */
using UnityEngine;

public class DailyInfo{
	private int id;
	private string awardType;
	private string awardImg;
	private int awardDescId;
	private int awardCount;
	
	/// <summary>
	/// Stores the arguments as given, with no checks.
	/// </summary>
	public DailyInfo(int id, string awardType, string awardImg, int awardDescId, int awardCount){
		this.id = id;
		this.awardType = awardType;
		this.awardImg = awardImg;
		this.awardDescId = awardDescId;
		this.awardCount = awardCount;
	}
	
	public int Id{
		set{
			id = value;
		}
		
		get{
			return id;
		}
	}
	
	public string AwardType{
		set{
			awardType = value;
		}
		
		get{
			return awardType;
		}
	}
	
	public string AwardImg{
		set{
			awardImg = value;
		}
		
		get{
			return awardImg;
		}
	}
	
	public int AwardDescId{
		set{
			awardDescId = value;
		}
		
		get{
			return awardDescId;
		}
	}
	
	public int AwardCount{
		set{
			awardCount = value;
		}
		
		get{
			return awardCount;
		}
	}
}
