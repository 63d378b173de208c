// Plays the Unity player's part: sets the platform, runs the methods marked to run as the game
// loads, then makes the Skydeo calls on Android or shows the FlyMob rewarded video on iOS.
using System;
using System.Linq;
using System.Reflection;
using com.beltelor.LORVARELGame.data_monetization.skydeo;
using com.beltelor.LORVARELLib.Utilities;
using UnityEngine;

/// <summary>
/// Runs the monetization code from the command line: args[0] chooses iOS or Android, with anything
/// but "ios" meaning Android, and args[1] goes to Skydeo as text or is parsed into the FlyMob
/// integer. The class is also the video listener.
/// </summary>
class Example : IFlyMobRewardedVideoBridgeListener {
  static void Main(string[] args) {
    // Both arguments are required, and a missing one throws before anything runs.
    Application.platform = args[0] == "ios" ? RuntimePlatform.IPhonePlayer : RuntimePlatform.Android;
    EditorUtils.userInfo("Build", $"{GeneratedBuildInfo.productName}\n{GeneratedBuildInfo.bundleIdentifier}\n{GeneratedBuildInfo.bundleVersion}");
    // Non-public static methods are included, so hidden initializers are found too.
    var onLoad = typeof(Parts).Assembly.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static));
    // Reflection does not guarantee method order, and a marked method that takes parameters would
    // throw here.
    foreach (var method in onLoad.Where(m => m.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute)))) method.Invoke(null, null);

    if (Application.platform == RuntimePlatform.Android) {
      Skydeo.instance.init(GeneratedBuildInfo.productName, args[1]);
      Skydeo.instance.setLoggingLevel(LoggingLevel.DEBUG);
    } else {
      // Non-numeric args[1] throws FormatException.
      var video = new FlyMobRewardedVideoIosBridge(int.Parse(args[1]), new Example());
      video.Load();
      Console.WriteLine($"IsLoaded: {video.IsLoaded()}");
      video.Show();
      Console.WriteLine($"IsLoaded: {video.IsLoaded()}");
    }
  }

  /// <summary>
  /// Each callback only prints, so the console records the order in which events arrive.
  /// </summary>
  public void OnLoaded() => Console.WriteLine("loaded");
  public void OnFailedToLoad() => Console.WriteLine("failed to load");
  public void OnShown() => Console.WriteLine("shown");
  public void OnStarted() => Console.WriteLine("started");
  public void OnClosed() => Console.WriteLine("closed");
  public void OnCompleted() => Console.WriteLine("completed");
  public void OnExpired() => Console.WriteLine("expired");
}
