/*
 * Holds Unity's current Android activity, read once from UnityPlayer.currentActivity when the
 * class initializes, and posts actions to its UI thread, where they may run after runOnUI returns.
 */
using System;
using UnityEngine;

namespace com.beltelor.LORVARELLib.Android {
  public class AndroidActivity {
    public static readonly AndroidActivity current =
      new AndroidActivity(new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity"));

    public readonly AndroidJavaObject java;

    AndroidActivity(AndroidJavaObject java) { this.java = java; }

    public static void runOnUI(Action action) => current.java.Call("runOnUiThread", new AndroidJavaRunnable(action));
  }
}
