/*
 * Adds nothing to AbstractView; its Awake and Start are empty.
 */
using UnityEngine;

public class BaseView : AbstractView {


	public BaseView ()
	{
	}

	void Awake ()
	{

	}

	void Start ()
	{

	}

}
