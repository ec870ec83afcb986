/*
 * Forwards ShowViewAfterResult to the ResultController on the object tagged UIRoot, found in
 * Start.
 */
using UnityEngine;

public class ResultAnimationNotify : MonoBehaviour 
{
	private GameObject uiRoot;

	void Start () 
	{
		uiRoot = GameObject.FindGameObjectWithTag("UIRoot");
	}
	
	public void ShowViewAfterResult()
	{
		uiRoot.GetComponent<ResultController>().ShowViewAfterResult();
	}
}
