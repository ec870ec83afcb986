/*
 * Draws the upload popup's two states. InitViewUpload fills the title, the new-record label, the
 * sprite-built score and the uploading label for a race-mode level. InitViewRank then swaps to the
 * ranked title and shows the new rank as sprite digits, with an up or down arrow for the rank
 * change. MoveOut scales out the listed widgets and fades the whole view.
 */
using UnityEngine;

public class ResultUploadView : AbstractView {
	
	public UIWidget mask;
	
	public GameObject panMain;
	
	public UISprite background;
	
	public UISprite imgMode;
	
	public ImageButtonWidget btnClose;		
	
	public UILabel labelTitle;
	
	public UILabel labelNewRecord;
	
	public GameObject panScore;
	
	public UIAtlas atlasScore;
	
	public GameObject panUpload;
	
	public UILabel labelUpload;
	
	public GameObject panRank;
	
	public Transform imgArrow;
	
	public UILabel labelRank;
	
	public SwitchScaleWidget[] switchScaleArray;
	
	/// <summary>
	/// Must be assigned before Start, which hands it to the close button.
	/// </summary>
	public UIEventListener.VoidDelegate delCancel;
	
	private void Awake() {
		
	}
	
	// Use this for initialization
	void Start () {	
		btnClose.SetDelegate(delCancel);
	}
	
	public void InitViewUpload(ItemPlayerResultWidget hero) {
		// Reads the selected level, not the hero; if that level has no race info, nothing is set
		// up.
		LevelInfo levelInfo = LevelInfoModel.GetSelected();
		
		EntityRaceInfo raceInfo = levelInfo.RaceOfBattleInfo;
		if (null != raceInfo) {
			imgMode.spriteName = raceInfo.ModeImg;
			imgMode.gameObject.SetActive(true);
			ParticleConstant.ShowEffectPropBG(imgMode.transform.parent.gameObject, panMain.transform, 
				imgMode.gameObject, background, "Prefab/Particle/EffectProp02", 2);
			
			labelTitle.text = i18n.GetString(761);
			labelNewRecord.text = i18n.GetString(763);
			labelNewRecord.gameObject.SetActive(true);
			ShowResult(hero.ResultShow);
	
			labelUpload.text = i18n.GetString(764);
			panUpload.SetActive(true);
		}
	}

	public void InitViewRank(int? rankOld, int rankNew) {
		labelTitle.text = i18n.GetString(762);
		
		labelNewRecord.gameObject.SetActive(false);
		ShowResult(rankNew.ToString());
		
		panUpload.SetActive(false);
		
		if (null != rankOld) {
			// Old rank 12 and new rank 9 give offset 3, so the arrow is set to 90 degrees and the
			// label is filled with text 766 and 3; an offset of -3 sets -90 degrees with text 767
			// and 3.
			int offset = (int) rankOld - rankNew;
			if (0 == offset) {
				panRank.SetActive(false);
			} else {
				panRank.SetActive(true);
				
				if (offset > 0) {
					imgArrow.transform.localEulerAngles = new Vector3(0, 0, 90);
					labelRank.text = string.Format(i18n.GetString(765), 
						i18n.GetString(766), offset);
				} else if (offset < 0) {
					imgArrow.transform.localEulerAngles = new Vector3(0, 0, -90);
					labelRank.text = string.Format(i18n.GetString(765), 
						i18n.GetString(767), -offset);
				}
			}
		} else {
			panRank.SetActive(false);
		}
	}
	
	private void ShowResult(string result) {
		// Clears the previous digits; GetComponentsInChildren also returns panScore's own
		// transform, which the name test keeps.
		foreach (Transform t in panScore.GetComponentsInChildren<Transform>()) {
			if (!t.name.Equals(panScore.name)) {
				Destroy(t.gameObject);
			}
		}
		
		char[] chars = result.ToCharArray();
		
		for (int i = 0; i < chars.Length; i++) {
			// Each character names its own sprite in the score atlas, with ':' and '.' mapped to
			// colon and dot.
			string spriteName = chars[i] + "";
			if (spriteName.Equals(":")) {
				spriteName = "colon";
			} else if (spriteName.Equals(".")) {
				spriteName = "dot";
			}
			UISprite digit = NGUITools.AddSprite(panScore, atlasScore, spriteName);
			digit.transform.localPosition = new Vector3(
				Utils.GetPositionOfList(i, chars.Length, 20), 0, 0);
			digit.depth = mask.depth + 13;
			digit.height = 29;
			digit.width = 24;
		}
	}
			
	public void MoveOut() {
		foreach (SwitchScaleWidget s in switchScaleArray) {
			s.Out();
		}
		
		// Adds a new tween component on every call.
		TweenAlpha tween = gameObject.AddComponent<TweenAlpha>();
		tween.from = 1;
		tween.to = 0;
		tween.duration = 0.2f;
		tween.method = UITweener.Method.EaseOut;
	}
}
