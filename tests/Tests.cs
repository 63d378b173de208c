/*
 * xUnit tests that run the code against the UnityEngine stub and compare what it prints, switching
 * Application.platform to see which calls reach Java; the class is also the FlyMob listener and
 * records each event name in heard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.beltelor.LORVARELGame.data_monetization;
using com.beltelor.LORVARELGame.data_monetization.skydeo;
using com.beltelor.LORVARELLib.Logger;
using com.beltelor.LORVARELLib.Utilities;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the console and Application.platform, run one at a time.
public class Tests : IFlyMobRewardedVideoBridgeListener {
  readonly List<string> heard = new List<string>();

  /// <summary>
  /// Sends Console to a fresh StringWriter, sets the platform, runs the action and returns the text
  /// with carriage returns removed, so expectations can use \n alone; Console and the platform stay
  /// as set afterwards.
  /// </summary>
  static string output(RuntimePlatform platform, Action action) {
    var console = new StringWriter();
    Console.SetOut(console);
    Application.platform = platform;
    action();
    return console.ToString().Replace("\r", "");
  }

  [Fact]
  public void userInfoWritesTitleBlankLineAndBodyAtOrAboveTheDefaultLevel() {
    // In the stub, isDebugBuild starts true, so the default level is DEBUG: an INFO call prints,
    // and a VERBOSE call, which is below DEBUG, prints nothing.
    Assert.True(Log.isDebug);
    Assert.Equal("[INFO] title\n\nbody\n", output(RuntimePlatform.LinuxEditor, () => EditorUtils.userInfo("title", "body")));
    Assert.Equal("", output(RuntimePlatform.LinuxEditor, () => EditorUtils.userInfo("title", "body", Log.Level.VERBOSE)));

    // A release build drops the default level to INFO and so filters out DEBUG; finally restores
    // the static flag that the other tests share.
    Debug.isDebugBuild = false;
    try {
      Assert.False(Log.isDebug);
      Assert.Equal("", output(RuntimePlatform.LinuxEditor, () => EditorUtils.userInfo("title", "body", Log.Level.DEBUG)));
    } finally {
      Debug.isDebugBuild = true;
    }
  }

  [Fact]
  public void buildInfoHoldsItsUrlsAndKeys() {
    Assert.Equal("http://studio.example/git-files/xpromo/google-play/xpromo.json", GeneratedBuildInfo.xpromoUrl.get.url);
    Assert.False(GeneratedBuildInfo.customTestGameConfig.isSome);
    Assert.False(GeneratedBuildInfo.customXPromoTestConfig.isSome);
    Assert.Throws<InvalidOperationException>(() => GeneratedBuildInfo.customLORVARELGameTestConfig.get);
    Assert.Equal("YOUR_ONEAUDIENCE_APP_KEY", OneAudienceGenerated.appKey.get);
  }

  [Fact]
  public void initActivatesMarsMediaOnAndroidOnly() {
    // setApp with the current activity must come before setKey; IndexOf gives -1 for a missing
    // line, and the full output becomes the failure message.
    var android = output(RuntimePlatform.Android, DataMonetization.init);
    var setApp = android.IndexOf("com.mobilesdk.sdk.MobileSdk.setApp(com.unity3d.player.UnityPlayer.currentActivity, true)\n");
    var setKey = android.IndexOf("com.mobilesdk.sdk.MobileSdk.setKey(MOBILESDK_KEY_PLACEHOLDER)\n");
    Assert.True(setApp >= 0 && setKey > setApp, android);
    Assert.Equal("", output(RuntimePlatform.IPhonePlayer, DataMonetization.init));
  }

  [Fact]
  public void skydeoInitializesAndSetsItsLoggingLevelOnAndroidOnly() {
    Action calls = () => {
      Skydeo.instance.init("Tank Race", "KEY");
      Skydeo.instance.setLoggingLevel(LoggingLevel.ERROR);
    };
    var android = output(RuntimePlatform.Android, calls);
    Assert.Contains("com.skydeo.skydeosdk.Skydeo.Initialize(com.unity3d.player.UnityPlayer.currentActivity, Tank Race, KEY)\n", android);
    Assert.Contains("com.skydeo.skydeosdk.Skydeo.setLoggingLevel(com.skydeo.skydeosdk.Skydeo$LoggingLevel.ERROR)\n", android);
    Assert.Equal("", output(RuntimePlatform.IPhonePlayer, calls));
  }

  [Fact]
  public void flyMobRewardedVideoLoadsShowsOnceAndPassesEachEventToTheListener() {
    // Zone 7 loads; the expected list holds a single run of shown, started, completed and closed,
    // so the second Show must add no event and must leave IsLoaded false.
    var video = new FlyMobRewardedVideoIosBridge(7, this);
    video.Load();
    Assert.True(video.IsLoaded());
    video.Show();
    video.Show();
    Assert.False(video.IsLoaded());
    // Expiry arrives the way the SDK would send it, by name to the listener object; Find returns
    // null if that object was never created.
    GameObject.Find(nameof(FlyMobRewardedVideoIosBridgeListener)).SendMessage("DidExpire", "");
    Assert.Equal(new[] { "loaded", "shown", "started", "completed", "closed", "expired" }, heard);

    heard.Clear();
    // Zone 0 must yield only the failed event.
    new FlyMobRewardedVideoIosBridge(0, this).Load();
    Assert.Equal(new[] { "failed" }, heard);
  }

  void IFlyMobRewardedVideoBridgeListener.OnLoaded() => heard.Add("loaded");
  void IFlyMobRewardedVideoBridgeListener.OnFailedToLoad() => heard.Add("failed");
  void IFlyMobRewardedVideoBridgeListener.OnShown() => heard.Add("shown");
  void IFlyMobRewardedVideoBridgeListener.OnStarted() => heard.Add("started");
  void IFlyMobRewardedVideoBridgeListener.OnClosed() => heard.Add("closed");
  void IFlyMobRewardedVideoBridgeListener.OnCompleted() => heard.Add("completed");
  void IFlyMobRewardedVideoBridgeListener.OnExpired() => heard.Add("expired");
}
