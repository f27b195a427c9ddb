/*
 * Checks the ad, canvas, input and level scripts against the stubbed engine through PlayerPrefs,
 * button state, raised positions and captured console text; static engine state carries between
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TalroDor.AA;
using UnityEngine;
using Xunit;

// The engine's state is static: one class, so the tests don't run at once.
public class GameTests
{
    StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for every test, so each test's console text starts empty.
    /// </summary>
    public GameTests() => Console.SetOut(output);

    [Fact]
    public void AdsStartKeepSavedCountsAndHideTheBanner()
    {
        PlayerPrefs.SetInt("GAMEOVER_COUNT", 3);
        var admob = new Admob { BannerKey = "banner", InterstitialKey = "interstitial" };
        admob.Start();
        Assert.Same(admob, Admob.instance);
        Assert.True(admob.isLoaded());
        Assert.Equal(3, PlayerPrefs.GetInt("GAMEOVER_COUNT"));
        Assert.True(PlayerPrefs.HasKey("LEVELUP_COUNT"));
        admob.ShowBanner();
        admob.HideBanner();
        // Start itself is expected to hide the banner once, before the show and hide below.
        Assert.Equal("banner hidden\nbanner shown\nbanner hidden\n", output.ToString());
    }

    [Fact]
    public void InterstitialShowsUnlockButtonAndOnlyALoadedAd()
    {
        var canvas = new CanvasManager { buttonUnlock = new GameObject() };
        canvas.SendMessage("Awake");
        var admob = new Admob { InterstitialKey = "" };
        admob.RequestInterstitial();
        // The empty-key stub ad never loads, so nothing shows, yet the unlock button turns on.
        admob.ShowInterstitial();
        Assert.True(canvas.buttonUnlock.activeSelf);
        admob.InterstitialKey = "interstitial";
        admob.RequestInterstitial();
        admob.ShowInterstitial();
        Assert.Equal("interstitial shown\n", output.ToString());
    }

    [Fact]
    public void InputRaisesAClickOrFirstBegunTouchUnlessBlocked()
    {
        var input = new InputTouch();
        var positions = new List<Vector2>();
        InputTouch.OnTouchScreen += positions.Add;
        Input.mouseButtonDown = 0;
        Input.mousePosition = new Vector3 { x = 3, y = 4 };
        input.SendMessage("Update");
        input.BLOCK_INPUT = true;
        // The button still reads as pressed, but the blocked Update must add nothing.
        input.SendMessage("Update");
        input.BLOCK_INPUT = false;
        Application.isMobilePlatform = true;
        Input.touches.Add(new Touch { phase = TouchPhase.Moved });
        Input.touches.Add(new Touch { position = new Vector2(7, 8), phase = TouchPhase.Began });
        input.SendMessage("Update");
        Input.touches.RemoveAt(0);
        input.SendMessage("Update");
        // On mobile the held mouse button adds no (3,4), and the two touch Updates together add
        // (7,8) once.
        Assert.Equal(new[] { new Vector2(3, 4), new Vector2(7, 8) }, positions);
    }

    [Fact]
    public void LevelsAreCappedAndCountedFromOne()
    {
        PlayerPrefs.SetInt("LEVEL_PLAYED", 1500);
        var manager = new LevelManager { levels = new List<Level> { new Level(), new Level() } };
        manager.SendMessage("Awake");
        // Awake is expected to lower a saved 1500 to 1200.
        Assert.Equal(1200, PlayerPrefs.GetInt("LEVEL_PLAYED"));
        Assert.Same(manager.levels[1], manager.GetLevel(2));
        // Levels are counted from one, so 0 means list index -1, which List<T> rejects with this
        // exception.
        Assert.Throws<ArgumentOutOfRangeException>(() => manager.GetLevel(0));
    }
}
