using UnityEngine;

/// <summary>
/// The hand and tip a guide step puts on the widget it points at (Obj2Guide). The object is tagged
/// ItemGuide, so a guide clears every one of them when it moves on. It lies over the widget and
/// takes its tap: the guide's delegate gets this object, and finds the widget through Obj2Guide.
/// </summary>
public class ItemGuideWidget : AbstractWidget
{
    /// <summary>
    /// No hand. The places below are by direction: 1 below, 2 above, 3 left and 4 right of the
    /// widget, the hand pointing at it and the tip beyond the hand.
    /// </summary>
    private const int DIRECTION_NONE = 0;

    private static readonly Vector3[] POS_HAND = new Vector3[]
    {
        Vector3.zero, new Vector3(0, -60, 0), new Vector3(0, 60, 0), new Vector3(-90, 0, 0), new Vector3(90, 0, 0)
    };

    private static readonly Vector3[] ANGLE_HAND = new Vector3[]
    {
        Vector3.zero, new Vector3(0, 0, 0), new Vector3(0, 0, 180), new Vector3(0, 0, -90), new Vector3(0, 0, 90)
    };

    private static readonly Vector3[] POS_TIP = new Vector3[]
    {
        Vector3.zero, new Vector3(0, -120, 0), new Vector3(0, 120, 0), new Vector3(-200, 0, 0), new Vector3(200, 0, 0)
    };

    public UISprite imgHand;
    public UILabel labelTip;

    private GameObject obj2Guide;

    /// <summary>
    /// depth lifts the hand and tip over the guide's mask, as the widget itself is lifted. A null
    /// tipId shows no tip; a null del leaves the tap to nobody.
    /// </summary>
    public void Init(GameObject obj2Guide, int depth, int direction, int? tipId, UIEventListener.VoidDelegate del, Vector3 offsetHand, Vector3 offsetTip)
    {
        this.obj2Guide = obj2Guide;

        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
        {
            widget.depth += depth;
        }

        if (DIRECTION_NONE == direction)
        {
            imgHand.gameObject.SetActive(false);
        }
        else
        {
            imgHand.transform.localPosition = POS_HAND[direction] + offsetHand;
            imgHand.transform.localEulerAngles = ANGLE_HAND[direction];
            imgHand.gameObject.SetActive(true);
        }

        if (null == tipId)
        {
            labelTip.gameObject.SetActive(false);
        }
        else
        {
            labelTip.text = i18n.GetString(tipId.Value);
            labelTip.transform.localPosition = POS_TIP[direction] + offsetTip;
            labelTip.gameObject.SetActive(true);
        }

        SetDelegate(del);
    }

    /// <summary>
    /// Puts the hand and tip on obj2Guide, as its child.
    /// </summary>
    public static ItemGuideWidget Create(GameObject obj2Guide, int depth, int direction, int? tipId, UIEventListener.VoidDelegate del, Vector3 offsetHand, Vector3 offsetTip)
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemGuide"));
        go.transform.parent = obj2Guide.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.transform.localEulerAngles = Vector3.zero;

        ItemGuideWidget widget = go.GetComponent<ItemGuideWidget>();
        widget.Init(obj2Guide, depth, direction, tipId, del, offsetHand, offsetTip);
        return widget;
    }

    public GameObject Obj2Guide
    {
        get { return obj2Guide; }
    }
}
