using UnityEngine;

/// <summary>
/// The assistant with her chat bubble. A line can be set at once (SetChat) or typed out letter by
/// letter (PrintChat); the arrow under the bubble tells that another line follows. The object
/// carries a SwitchWidget, so screens can slide it out with their own panels.
/// </summary>
public class ItemAssistantWidget : AbstractWidget
{
    public static readonly Vector3 POS_LEFT_BOTTOM = new Vector3(-300f, -150f, 0f);
    public static readonly Vector3 POS_MIDDLE_BOTTOM = new Vector3(0f, -150f, 0f);

    /// <summary>
    /// Seconds per letter while a line is typed out.
    /// </summary>
    private const float TIME_PER_LETTER = 0.05f;

    public UISprite imgAssistant;
    public GameObject panChat;
    public UILabel labelChat;
    public GameObject imgNext;

    private string chat = string.Empty;
    private int countPrinted;

    public void Init(int depth, string chat, bool isPrint, UIEventListener.VoidDelegate delClose)
    {
        // Lifts every widget above the caller's, e.g. depth 3 with minimum depth 50 becomes 53.
        foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
        {
            widget.depth += depth;
        }

        if (null != delClose)
        {
            SetDelegate(delClose);
        }

        if (isPrint)
        {
            PrintChat(chat, false);
        }
        else
        {
            SetChat(chat);
        }
    }

    /// <summary>
    /// Shows the line at once; an empty line hides the bubble, as it does for PrintChat.
    /// </summary>
    public void SetChat(string chat)
    {
        CancelInvoke("PrintLetter");
        this.chat = null != chat ? chat : string.Empty;
        countPrinted = this.chat.Length;
        labelChat.text = this.chat;
        imgNext.SetActive(false);
        panChat.SetActive(!string.IsNullOrEmpty(this.chat));
    }

    /// <summary>
    /// Types the line out and returns the seconds that takes; isShowNext shows the arrow for a
    /// following line.
    /// </summary>
    public float PrintChat(string chat, bool isShowNext)
    {
        CancelInvoke("PrintLetter");
        this.chat = null != chat ? chat : string.Empty;
        countPrinted = 0;
        labelChat.text = string.Empty;
        imgNext.SetActive(isShowNext);
        panChat.SetActive(!string.IsNullOrEmpty(this.chat));

        if (this.chat.Length > 0)
        {
            InvokeRepeating("PrintLetter", TIME_PER_LETTER, TIME_PER_LETTER);
        }
        return TIME_PER_LETTER * this.chat.Length;
    }

    /// <summary>
    /// Writes the rest of the line typed out so far.
    /// </summary>
    public void PrintChatImmediately()
    {
        CancelInvoke("PrintLetter");
        countPrinted = chat.Length;
        labelChat.text = chat;
    }

    public void HideChat()
    {
        panChat.SetActive(false);
    }

    protected void PrintLetter()
    {
        countPrinted++;
        labelChat.text = chat.Substring(0, countPrinted);
        if (countPrinted >= chat.Length)
        {
            CancelInvoke("PrintLetter");
        }
    }

    /// <summary>
    /// parent null puts the assistant on the object tagged PanelRoot. isPrint types the first line
    /// out; otherwise it shows at once.
    /// </summary>
    public static ItemAssistantWidget Create(GameObject parent, int depth, Vector3 pos, string chat = null, bool isPrint = false, UIEventListener.VoidDelegate delClose = null)
    {
        GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Component/ItemAssistant"));
        GameObject goParent = null != parent ? parent : GameObject.FindGameObjectWithTag("PanelRoot");
        go.transform.parent = goParent.transform;
        go.transform.localScale = goParent.transform.localScale;
        go.transform.localEulerAngles = goParent.transform.localEulerAngles;
        go.GetComponent<SwitchWidget>().Pos = pos;

        ItemAssistantWidget widget = go.GetComponent<ItemAssistantWidget>();
        widget.Init(depth, chat, isPrint, delClose);
        return widget;
    }
}
