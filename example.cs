/*
 * Runs the game scripts by hand: it wakes the canvas, drives the ads, fakes a mouse click for the
 * touch input and prints the adjusted level count.
 */
#:project src/TalroDor.csproj
using TalroDor.AA;
using UnityEngine;

var canvas = new CanvasManager { buttonUnlock = new GameObject() };
// Awake is private, so SendMessage reaches it by name.
canvas.SendMessage("Awake");

var admob = new Admob { BannerKey = "banner", InterstitialKey = "interstitial" };
admob.Start();
admob.ShowBanner();
admob.HideBanner();
admob.ShowInterstitial();
Console.WriteLine("unlock button active: " + canvas.buttonUnlock.activeSelf);

var input = new InputTouch();
InputTouch.OnTouchScreen += position => Console.WriteLine("touch at " + position.x + ", " + position.y);
// The stub now reports button 0 as pressed.
Input.mouseButtonDown = 0;
Input.mousePosition = new Vector3 { x = 120, y = 45 };
input.SendMessage("Update");

PlayerPrefs.SetInt("LEVEL_PLAYED", 1500);
var manager = new LevelManager { levels = new List<Level> { new Level(), new Level() } };
manager.SendMessage("Awake");
Console.WriteLine("LEVEL_PLAYED: " + PlayerPrefs.GetInt("LEVEL_PLAYED"));
Console.WriteLine("GetLevel(2) is the second: " + (manager.GetLevel(2) == manager.levels[1]));
