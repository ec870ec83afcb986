/*
 * Touch button over a screen rectangle that tracks one finger at a time. TestTouch claims the
 * first finger pressing inside rectAction, adds to presstime and calls the pressed callback on
 * each call. It releases when that finger ends, cancels or leaves the rectangle. The released
 * callback receives true on capture and false on release.
 */
using System;
using UnityEngine;

[Serializable]
public class RaceUI_ButtonX
	{
	public delegate void PressedCallback(RaceUI_ButtonX item);
	public delegate void ReleasedCallback(RaceUI_ButtonX item, bool press);

	public bool active = true;
	public Transform target;
	public Rect rectAction;
	[HideInInspector]
	public int finger = -1;
	[HideInInspector]
	public float presstime = 0;
	PressedCallback notify;
	ReleasedCallback release;
	Vector3 position;
	
	public void Setup(PressedCallback pressed, ReleasedCallback released)
		{
		notify = pressed;
		release = released;
		}
	
	public bool TestTouch (int fingerId, TouchPhase phase, Vector2 position)
		{
		if(!active)
			return false;
		
		// Once a finger is captured, touches from other fingers are ignored until it is released.
		if(finger != -1 && finger != fingerId)
			return false;
		
		if (phase != TouchPhase.Canceled && phase != TouchPhase.Ended && rectAction.Contains(position))
			{
			if(finger == -1)
				{
				finger = fingerId;
				if(release != null)
					release(this, true);
				}
			
			// Grows by the frame delta on each call while held, so it measures held time when
			// TestTouch is called once per frame.
			presstime += Time.deltaTime;
			if(notify != null)
				notify(this);
			return true;
			}
		else
			{
			if(finger == fingerId)
				ReleaseTouch();
			return false;
			}
		}
	
	public void ReleaseTouch()
		{
		finger = -1;
		presstime = 0;
		if(release != null)
			release(this, false);
		}
	
	public void SetActive(bool active)
		{
		if(this.active == active)
			return;
		
		this.active = active;
		// Toggling drops any captured finger without calling the released callback, unlike
		// ReleaseTouch.
		finger = -1;
		presstime = 0;
		if(target != null)
			target.gameObject.SetActive(active);
		}
	
	public void Show(Vector3 pos, Rect rect)
		{
		rectAction  = rect;
		target.localPosition = pos;
		}
	
	public void Reset()
		{
		if(finger != -1)
			ReleaseTouch();
		}
	
	public void ResetPressTime()
		{
		presstime = 0;
		}
	}
