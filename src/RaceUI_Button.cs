/*
 * Widget that toggles its GameObject, caching the object on first use and calling SetActive only
 * when the state actually changes.
 */
using UnityEngine;

public class RaceUI_Button : AbstractWidget
	{
	public void SetActive(bool show)
		{
		if(cachedGameObject == null)
			cachedGameObject = this.gameObject;
		if(cachedGameObject.activeSelf != show)
			{
			cachedGameObject.SetActive(show);
			}
		}
	}
