using UnityEngine;

/// <summary>
/// A full-screen mask that fades from its starting alpha to clear over LifeTime seconds and then
/// removes itself; the background view waits that long before it shows.
/// </summary>
public class ItemMaskWidget : AbstractWidget
{
    public UITexture mask;

    private float lifeTime = 0.5f;

    public float LifeTime
    {
        get { return lifeTime; }
    }

    public void Init(int initAlpha)
    {
        mask.alpha = initAlpha;

        TweenAlpha tween = mask.gameObject.AddComponent<TweenAlpha>();
        tween.from = initAlpha;
        tween.to = 0f;
        tween.duration = lifeTime;

        Destroy(gameObject, lifeTime);
    }

    public static ItemMaskWidget Create(GameObject parent, int initAlpha)
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemMask"));
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(0f, 0f, 0f);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;

        ItemMaskWidget widget = go.GetComponent<ItemMaskWidget>();
        widget.Init(initAlpha);
        return widget;
    }
}
