using UnityEngine;

/// <summary>
/// The interface's particle effects (Resources/Prefab/Particle), put on a widget of a screen.
/// </summary>
public class ParticleConstant
{
    private const string EFFECT_FOCUS = "Prefab/Particle/EffectFocus";
    private const string EFFECT_PROP_03 = "Prefab/Particle/EffectProp03";
    private const string EFFECT_UPGRADE_ASSISTANT = "Prefab/Particle/EffectUpgradeAssistant";
    private const string EFFECT_WIN = "Prefab/Particle/EffectWin";

    /// <summary>
    /// The effect at path, a child of parent at the scale of the panel root, centred on target.
    /// </summary>
    private static GameObject ShowEffect(string path, GameObject parent, Transform root, Transform target)
    {
        GameObject effect = (GameObject)Object.Instantiate(Resources.Load(path));
        effect.transform.parent = parent.transform;
        effect.transform.localScale = root.localScale;
        effect.transform.position = target.position;
        effect.GetComponent<ParticleSystem>().Play();
        return effect;
    }

    /// <summary>
    /// Highlights a label, such as the mode name of the level detail.
    /// </summary>
    public static GameObject ShowEffectFocus(GameObject parent, Transform root, UIWidget target)
    {
        return ShowEffect(EFFECT_FOCUS, parent, root, target.transform);
    }

    /// <summary>
    /// The glow behind an item image: it sits depth units in front of the background widget and
    /// behind the image.
    /// </summary>
    public static GameObject ShowEffectPropBG(GameObject parent, Transform root, GameObject target, UIWidget background, string path, int depth)
    {
        GameObject effect = ShowEffect(path, parent, root, target.transform);
        Vector3 position = effect.transform.position;
        position.z = background.transform.position.z - depth;
        effect.transform.position = position;
        return effect;
    }

    public static GameObject ShowEffectPropBG03(GameObject parent, Transform root, GameObject target, UIWidget background)
    {
        return ShowEffectPropBG(parent, root, target, background, EFFECT_PROP_03, 1);
    }

    public static GameObject ShowEffectUpgradeAssistant(GameObject parent, Transform root, UIWidget target)
    {
        return ShowEffect(EFFECT_UPGRADE_ASSISTANT, parent, root, target.transform);
    }

    /// <summary>
    /// The win fireworks over the result title; returns the delays, in seconds, of the bursts the
    /// win sound goes with: one, as the effect starts.
    /// </summary>
    public static float[] ShowEffectWin(GameObject parent, GameObject target)
    {
        ShowEffect(EFFECT_WIN, parent, parent.transform, target.transform);
        return new float[] { 0f };
    }
}
