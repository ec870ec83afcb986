/*
 * A plain record pairing an integer id with a name; both can be changed through the Id and Name
 * properties.
 */
using UnityEngine;

public class HeadInfo {
	//==========fields==========
	private int id;
	private string name;
	
	//==========construct==========
	public HeadInfo(int id, string name) {
		this.id = id;
		this.name = name;
	}

	//==========property==========
	public int Id {
		get { return id; }
		set { id = value; }
	}
	
	public string Name {
		get { return name; }
		set { name = value; }
	}
}
