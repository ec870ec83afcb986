using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Client of the game's server. Callers add it to their own object; each request runs as a
/// coroutine there, so it goes away with that object. The answer is JSON: success gets the parsed
/// answer, fail is called on any network, server or format error.
/// </summary>
public class NetController : MonoBehaviour
{
    /// <summary>
    /// The server's address unless the environment variable GAME_SERVER_URL gives another one.
    /// </summary>
    public const string SERVER_URL = "http://127.0.0.1:18080";

    private const string KEY_PLAYER_ID = "net_player_id";

    private static readonly JsonSerializerOptions jsonOptions = new JsonSerializerOptions { IncludeFields = true };

    public static string ServerUrl
    {
        get
        {
            string url = Environment.GetEnvironmentVariable("GAME_SERVER_URL");
            return string.IsNullOrEmpty(url) ? SERVER_URL : url.TrimEnd('/');
        }
    }

    /// <summary>
    /// The id the server files this player's results under; made on first use and kept in
    /// PlayerPrefs.
    /// </summary>
    private static string PlayerId
    {
        get
        {
            string playerId = PlayerPrefs.GetString(KEY_PLAYER_ID, string.Empty);
            if (string.IsNullOrEmpty(playerId))
            {
                playerId = Guid.NewGuid().ToString("N");
                PlayerPrefs.SetString(KEY_PLAYER_ID, playerId);
            }
            return playerId;
        }
    }

    /// <summary>
    /// Fetches the notice text into GameSettings.NoticeContent.
    /// </summary>
    public void RequestNoticeContent(Constant.VoidVoidDelegate delSuccess, Constant.VoidVoidDelegate delFail)
    {
        StartCoroutine(Request<string>(new WWW(ServerUrl + "/notice"), delegate(object notice)
        {
            GameSettings.NoticeContent = (string)notice;
            delSuccess();
        }, delFail));
    }

    /// <summary>
    /// Fetches the current battle into GameSettings.BattleInfo, with a connecting dialog over the
    /// given controller while the request runs.
    /// </summary>
    public void RequestBattleInfo(AbstractController parentController, Constant.VoidVoidDelegate delSuccess, Constant.VoidVoidDelegate delFail)
    {
        ComponentConstant.CreateDialogLoading(SceneConstant.CommonController, null, parentController, i18n.GetString(750), false);
        StartCoroutine(Request<EntityBattleInfo>(new WWW(ServerUrl + "/battle"), delegate(object battleInfo)
        {
            ComponentConstant.RemoveDialogLoading();
            GameSettings.BattleInfo = (EntityBattleInfo)battleInfo;
            delSuccess();
        }, delegate()
        {
            ComponentConstant.RemoveDialogLoading();
            delFail();
        }));
    }

    /// <summary>
    /// Fetches the ranks of one race of the current battle; success gets a ResponseRank.
    /// </summary>
    public void RequestRankInfo(Constant.VoidObjDelegate delSuccess, Constant.VoidVoidDelegate delFail, EntityRaceInfo raceInfo)
    {
        string url = ServerUrl + "/rank?battle=" + GameSettings.BattleInfo.id
            + "&matchType=" + raceInfo.matchType
            + "&player=" + Uri.EscapeDataString(PlayerId);
        StartCoroutine(Request<ResponseRank>(new WWW(url), delSuccess, delFail));
    }

    /// <summary>
    /// Uploads the player's result in the selected battle level's race (time in milliseconds);
    /// success gets a ResponseUploadResult with the player's rank before and after.
    /// </summary>
    public void RequestUploadResult(Constant.VoidObjDelegate delSuccess, Constant.VoidVoidDelegate delFail, int score, int time)
    {
        Dictionary<string, object> upload = new Dictionary<string, object>();
        upload["battle"] = GameSettings.BattleInfo.id;
        upload["matchType"] = LevelInfoModel.GetSelected().RaceOfBattleInfo.matchType;
        upload["player"] = PlayerId;
        upload["name"] = GameSettings.HeroName;
        upload["icon"] = HeadInfoModel.GetHeadInfoByName(GameSettings.HeroHead).Id;
        upload["carId"] = CarInfoModel.GetSelected().Alias;
        upload["score"] = score;
        upload["time"] = time;

        Dictionary<string, string> headers = new Dictionary<string, string>();
        headers["Content-Type"] = "application/json";
        byte[] postData = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(upload, jsonOptions));
        StartCoroutine(Request<ResponseUploadResult>(new WWW(ServerUrl + "/upload", postData, headers), delSuccess, delFail));
    }

    private IEnumerator Request<T>(WWW www, Constant.VoidObjDelegate delSuccess, Constant.VoidVoidDelegate delFail) where T : class
    {
        yield return www;

        T response;
        if (!TryParse<T>(www, out response))
        {
            delFail();
            yield break;
        }
        delSuccess(response);
    }

    /// <summary>
    /// False on a network or server error, an answer that is not the expected JSON, or a null answer.
    /// </summary>
    private static bool TryParse<T>(WWW www, out T response) where T : class
    {
        response = null;
        if (null != www.error)
        {
            Debug.Log("NetController: " + www.url + " failed: " + www.error);
            return false;
        }
        try
        {
            response = JsonSerializer.Deserialize<T>(www.text, jsonOptions);
        }
        catch (JsonException e)
        {
            Debug.Log("NetController: " + www.url + " answered badly: " + e.Message);
            return false;
        }
        return null != response;
    }
}
