/*
 * Holds one assistant chat line: its table id, the scene and method strings used to choose it, and
 * chatId, the i18n string id of its text.
 */
using UnityEngine;

public class AssistantChatInfo {

    private int id;
    private string scene;
    private string method;
    private int chatId;

    public AssistantChatInfo(int id, string scene, string method, int chatId)
    {
        this.id = id;
        this.scene = scene;
        this.method = method;
        this.chatId = chatId;
    }

    public int Id
    {
        get
        {
            return id;
        }

        set
        {
            id = value;
        }
    }

    public string Scene
    {
        get
        {
            return scene;
        }

        set
        {
            scene = value;
        }
    }

    public string Method
    {
        get
        {
            return method;
        }

        set
        {
            method = value;
        }
    }

    public int ChatId
    {
        get
        {
            return chatId;
        }

        set
        {
            chatId = value;
        }
    }

    /// <summary>
    /// Enum names are compared as strings through ToString against Scene and Method, so each name
    /// must match the table spelling exactly; for example, random gives "random".
    /// </summary>
    public enum MethodEnum
    {
        random,
        time,
        rank,
        impact,
        survivor,
        coin,
        drift,
        general,
    }

    public enum SceneEnum
    {
        main,
        upgrade,
        coup,
    }
}
