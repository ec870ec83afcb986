/*
 * Keeps a static table of assistant chat lines grouped by scene and picks one for a given scene
 * and method. GetChatInfo walks the groups and matches a group by its first entry's scene. It then
 * either draws a random entry from those whose method is "random" or takes the first entry with
 * the exact method, and resolves its chatId through i18n. Any miss yields an empty string.
 */
using UnityEngine;
using System.Collections.Generic;

public class AssistantChatInfoData {

    /// <summary>
    /// Ids run from 0 to 28 without gaps across the three groups (main, upgrade, coup), in table
    /// order.
    /// </summary>
    public const int CHAT_MAIN_1 = 0;
    public const int CHAT_MAIN_2 = 1;
    public const int CHAT_MAIN_3 = 2;
    public const int CHAT_MAIN_4 = 3;
    public const int CHAT_MAIN_5 = 4;
    public const int CHAT_MAIN_6 = 5;
    public const int CHAT_MAIN_7 = 6;
    public const int CHAT_MAIN_8 = 7;
    public const int CHAT_MAIN_9 = 8;
    public const int CHAT_MAIN_10 = 9;
    public const int CHAT_MAIN_11 = 10;
    public const int CHAT_MAIN_12 = 11;

    public const int CHAT_UPGRADE_1 = 12;
    public const int CHAT_UPGRADE_2 = 13;
    public const int CHAT_UPGRADE_3 = 14;
    public const int CHAT_UPGRADE_4 = 15;
    public const int CHAT_UPGRADE_5 = 16;
    public const int CHAT_UPGRADE_6 = 17;
    public const int CHAT_UPGRADE_7 = 18;
    public const int CHAT_UPGRADE_8 = 19;
    public const int CHAT_UPGRADE_9 = 20;
    public const int CHAT_UPGRADE_10 = 21;

    public const int CHAT_COUP_1 = 22;
    public const int CHAT_COUP_2 = 23;
    public const int CHAT_COUP_3 = 24;
    public const int CHAT_COUP_4 = 25;
    public const int CHAT_COUP_5 = 26;
    public const int CHAT_COUP_6 = 27;
    public const int CHAT_COUP_7 = 28;

    /// <summary>
    /// Equals the number of ids, 29, which is one past the last constant.
    /// </summary>
    public const int _ID_MAX = 29;


    public AssistantChatInfoData()
    {
    }

    /// <summary>
    /// There is one inner array per scene. GetChatInfo reads only element 0 to decide the scene, so
    /// every group must be non-empty and hold a single scene.
    /// </summary>
    public static readonly AssistantChatInfo[][] datas 
            = {
                //id	        scene   method  chatId
                new AssistantChatInfo[]{
                new AssistantChatInfo(CHAT_MAIN_1,  "main", "random",  709),
                new AssistantChatInfo(CHAT_MAIN_2,  "main", "random",  710),
                new AssistantChatInfo(CHAT_MAIN_3,  "main", "random",  711),
                new AssistantChatInfo(CHAT_MAIN_4,  "main", "random",  712),
                new AssistantChatInfo(CHAT_MAIN_5,  "main", "random",  713),
                new AssistantChatInfo(CHAT_MAIN_6,  "main", "random",  714),
                new AssistantChatInfo(CHAT_MAIN_7,  "main", "random",  715),
                new AssistantChatInfo(CHAT_MAIN_8,  "main", "random",  716),
                new AssistantChatInfo(CHAT_MAIN_9,  "main", "random",  717),
                new AssistantChatInfo(CHAT_MAIN_10, "main", "random",  718),
                new AssistantChatInfo(CHAT_MAIN_11, "main", "random",  719),
                new AssistantChatInfo(CHAT_MAIN_12, "main", "random",  720)},

                //升级
                new AssistantChatInfo[]{
                new AssistantChatInfo(CHAT_UPGRADE_1, "upgrade", "random",  721),
                new AssistantChatInfo(CHAT_UPGRADE_2, "upgrade", "random",  722),
                new AssistantChatInfo(CHAT_UPGRADE_3, "upgrade", "random",  723),
                new AssistantChatInfo(CHAT_UPGRADE_4, "upgrade", "random",  724),
                new AssistantChatInfo(CHAT_UPGRADE_5, "upgrade", "random",  725),
                new AssistantChatInfo(CHAT_UPGRADE_6, "upgrade", "random",  726),
                new AssistantChatInfo(CHAT_UPGRADE_7, "upgrade", "random",  727),
                new AssistantChatInfo(CHAT_UPGRADE_8, "upgrade", "random",  728),
                new AssistantChatInfo(CHAT_UPGRADE_9, "upgrade", "random",  729),
                new AssistantChatInfo(CHAT_UPGRADE_10,"upgrade", "random",  730)},

                //政变
                new AssistantChatInfo[]{
                new AssistantChatInfo(CHAT_COUP_1,     "coup",    "time",      731),
                new AssistantChatInfo(CHAT_COUP_2,     "coup",    "rank",      732),
                new AssistantChatInfo(CHAT_COUP_3,     "coup",    "impact",    733),
                new AssistantChatInfo(CHAT_COUP_4,     "coup",    "survivor",  734),
                new AssistantChatInfo(CHAT_COUP_5,     "coup",    "coin",      735),
                new AssistantChatInfo(CHAT_COUP_6,     "coup",    "drift",     736),
                new AssistantChatInfo(CHAT_COUP_7,     "coup",    "general",   737)}
            };
}

public class AssistantChatInfoModel {

    public AssistantChatInfoModel()
    {
    }

    /// <summary>
    /// Example: ("coup", "rank") returns the text of string id 732, while ("coup", "random")
    /// returns an empty string because no coup entry uses random.
    /// </summary>
    public static string GetChatInfo(string scene, string method)
    {
        for (int i = 0; i < AssistantChatInfoData.datas.Length; i++)
        {
            AssistantChatInfo[] chatInfoList = AssistantChatInfoData.datas[i];
            // Scene.Equals is false for a null scene, so a null scene falls through to the empty
            // result; a null method throws once a scene matches.
            if (chatInfoList[0].Scene.Equals(scene)){
                // The random branch returns from inside the loop even when nothing matches, so
                // later groups with the same scene are not searched.
                if (method.Equals(AssistantChatInfo.MethodEnum.random.ToString()))
                {
                    //随机
                    List<AssistantChatInfo> randList = new List<AssistantChatInfo>();
                    foreach (AssistantChatInfo chatInfo in chatInfoList)
                    {
                        if (chatInfo.Method.Equals(method))
                        {
                            randList.Add(chatInfo);
                        }
                    }
                    if (randList.Count > 0)
                    {
                        // Random.Range with int bounds excludes the upper bound, so for the ten
                        // upgrade entries the index is 0 to 9 and the text comes from ids 721 to
                        // 730.
                        return i18n.GetString(randList[Random.Range(0, randList.Count)].ChatId);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    // Returns the first match in table order; if there is none, the outer loop
                    // goes on to the next group.
                    foreach (AssistantChatInfo chatInfo in chatInfoList)
                    {
                        //非随机
                        if (chatInfo.Method.Equals(method))
                        {
                            return i18n.GetString(chatInfo.ChatId);
                        }
                    }
                }
            }
        }

        // Reached when no group has the scene, or the matching group has no entry with the
        // requested method.
        return string.Empty;
    }
}
