/*
 * Adds nothing to AbstractController; its Awake and Start are empty.
 */
using UnityEngine;

public class BaseController : AbstractController {


	public BaseController ()
	{
	}

	void Awake ()
	{
	
	}

	void Start ()
	{
	}


}
