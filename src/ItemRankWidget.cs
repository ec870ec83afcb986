/*
 * Shows one race's leaderboard tab. Create instantiates the prefab and calls Init, which takes the
 * race from GameSettings.BattleInfo.raceList by index; Start then requests rank data through the
 * NetController added in Awake. On success the loading panel is removed and rows are built for the
 * hero and for each list entry; on failure a dialog offers a retry or a return through the parent
 * controller.
 */
using UnityEngine;

public class ItemRankWidget : AbstractWidget {
	
    private NetController netController;
    private CommonController commonController;
    private OptionCommonController parentController;
    
    private EntityRaceInfo raceInfo;

    public GameObject panLoading;
    public UIPanel viewScroll;
    public GameObject itemGrid;

    private void Awake() {
        netController = base.gameObject.AddComponent<NetController>();
    }

    public override void Start() {
        RequestRankInfo(null);
    }

    /// <summary>
    /// Also the retry callback of the failure dialog, which is why it takes a button parameter.
    /// </summary>
    private void RequestRankInfo(GameObject button) {
        netController.RequestRankInfo(RequestRankInfoSuccess, RequestRankInfoFail, raceInfo);
    }


    
    private void RequestRankInfoSuccess(object obj) {
        ResponseRank responseRank = (ResponseRank)obj;
        Destroy(panLoading);
        
        viewScroll.gameObject.SetActive(true);
        //绘制自身排行
        ItemRankDetailWidget.Create(parentController, this.gameObject, true, raceInfo.matchType, responseRank.rankSelf, responseRank.rankSelf == null ? null : responseRank.rankSelf.pos, null);

        // The clip height grows by 120 * (1 - ratioChanged): with a ratio of 0.75 the extend is 15
        // and the height grows by 30.
        float extend = 60.0f * (1.0f - Constant.ratioChanged);
        viewScroll.clipRange += new Vector4(0.0f, 0.0f, 0.0f, extend * 2.0f);
        
        //绘制各自身之外的用户排行
        for(int i = 0; i < responseRank.rankList.Count; i++) {
            // Entry i gets rank i + 1, so the row reads rankList[i] back.
            ItemRankDetailWidget.Create(parentController, itemGrid, false, raceInfo.matchType, responseRank.rankSelf, i + 1, responseRank.rankList);
        }
    }
    
    private void RequestRankInfoFail() {
        ComponentConstant.CreateDialog(	commonController, 
                                        parentController, 
                                        i18n.GetString(747), 
                                        RequestRankInfo, 
                                        RequestRankInfoCancel);
    }
    
    private void RequestRankInfoCancel(GameObject button) {
        parentController.Back(button);
    }
    
    public ItemRankWidget Init(CommonController commonController, OptionCommonController parentController, int index) {
        AdaptView();
        this.commonController = commonController;
        this.parentController = parentController;
        
        // Create calls this right after instantiation, before Start runs, so raceInfo is set when
        // the request goes out.
        raceInfo = GameSettings.BattleInfo.raceList[index];
        
        return this;
    }
    
    public static ItemRankWidget Create(CommonController commonController, OptionCommonController parentController, GameObject parent, int index) {
        GameObject go = (GameObject) Object.Instantiate(Resources.Load("Prefab/Component/ItemRank"));
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;
        
        return go.GetComponent<ItemRankWidget>().Init(commonController, parentController, index);
    }
}
