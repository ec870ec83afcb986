using UnityEngine;

public class LoadingView : AbstractView
{
    public UILabel labelTip;
    public UILabel labelLoading;
    public UILabel labelProgress;
    public AudioClip soundLoading;

    void Awake()
    {
        // Set in Awake so the text is ready before the first frame.
        labelLoading.text = i18n.GetString( 465 );
    }

	// Use this for initialization
	void Start () 
    {
        // Picks the tip once per scene load; it does not rotate while loading.
        labelTip.text = TipInfoModel.GetRandomTip();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void RefreshProgress(int progress)
    {
        // Expects 0 to 100 and appends a percent sign, e.g. 42 becomes "42%".
        labelProgress.text = progress + "%";
    }
}
