using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each test plays on a fresh player (its own PlayerPrefs folder) through the
/// player's Host, and fails if the game's code threw on the way.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected GameTest()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", dir);
        UnityEngine.Debug.enabled = false;
        Host.Reset();
    }

    public virtual void Dispose()
    {
        Assert.Empty(Engine.Errors);
    }
}
