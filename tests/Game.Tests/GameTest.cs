using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each test plays a new player (its own PlayerPrefs folder, the game's screen
/// and level choice back at their start, no game server unless the test starts one) through the
/// player's Host, and fails if the game's code threw on the way.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected const int HUB = 0;
    protected const int LEVELS = 10;
    protected const int GARAGE = 20;

    protected GameTest()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir);
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", "http://127.0.0.1:" + FreePort());
        Host.Reset();
        GameSettings.LoadData();
        GameSettings.BattleInfo = null;
        SceneConstant.sceneIndex = HUB;
        LevelInfoModel.AppointedLevel = null;
    }

    public virtual void Dispose()
    {
        Assert.Empty(Engine.Errors);
    }

    /// <summary>A port nothing listens on now.</summary>
    protected static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>A time as GameSettings.SignInDataTime keeps it: seconds since 0001-01-01.</summary>
    protected static string SignInTime(DateTime time)
    {
        return new TimeSpan(time.Ticks).TotalSeconds.ToString();
    }

    /// <summary>A returning player: the guides done and today's sign-in taken, so nothing covers the screens.</summary>
    protected static void ReturningPlayer()
    {
        GuideConstant.FinishGuideOne();
        GuideConstant.FinishGuideSimple();
        GameSettings.SignInDataTime = SignInTime(DateTime.Now);
    }

    /// <summary>The CommonScene on one of its screens (HUB, LEVELS, GARAGE), a second after it loaded.</summary>
    protected static void OpenCommonScene(int screen)
    {
        SceneConstant.sceneIndex = screen;
        Engine.LoadScene("CommonScene");
        Host.Wait(1);
    }

    /// <summary>The hub, loaded twice so that its once-a-launch offers are behind it whatever ran before.</summary>
    protected static void OpenHub()
    {
        OpenCommonScene(HUB);
        OpenCommonScene(HUB);
    }

    /// <summary>Runs frames until the condition holds, for at most the given seconds; tells whether it held.</summary>
    protected static bool WaitUntil(Func<bool> condition, float seconds)
    {
        for (float waited = 0f; !condition(); waited += Engine.FrameStep)
        {
            if (waited >= seconds) return false;
            Host.Wait(Engine.FrameStep);
        }
        return true;
    }

    /// <summary>The text of the one active label with that name or path ending.</summary>
    protected static string Text(string name)
    {
        return Host.Texts(name).Single();
    }

    /// <summary>The message of the topmost common dialog, null when none is open.</summary>
    protected static string DialogText()
    {
        return Host.Texts("DialogCommon(Clone)/labelContent").LastOrDefault();
    }
}
