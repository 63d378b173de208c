/*
 * Forwards setup and logging settings from Unity to a native Android SDK. Both public methods
 * return at once when not on Android. Otherwise they hand a lambda to withClass, which runs it
 * later on the UI thread against a freshly loaded Java class.
 */
using com.beltelor.LORVARELLib.Android;
using com.beltelor.LORVARELLib.Logger;
using UnityEngine;

namespace com.beltelor.LORVARELGame.data_monetization.skydeo {
  class SkydeoAndroid : ISkydeo {
    /// <summary>
    /// Disposes the class reference right after action returns, so action must not keep klass.
    /// </summary>
    static void withClass(Act<AndroidJavaClass> action) {
      AndroidActivity.runOnUI(() =>
      {
        using (var klass = new AndroidJavaClass("com.skydeo.skydeosdk.Skydeo")) {
          action(klass);
        }
      });
    }

    public void init(string appName, string appKey) {
      if (Application.platform != RuntimePlatform.Android) return;
      if (Log.isDebug) Log.rdebug($"Activating {nameof(ISkydeo)}");

      withClass(klass => {
        klass.CallStatic("Initialize", AndroidActivity.current.java, appName, appKey);
        if (Log.isDebug) Log.rdebug($"{nameof(ISkydeo)} activated.");
      });
    }

    public void setLoggingLevel(LoggingLevel loggingLevel) {
      if (Application.platform != RuntimePlatform.Android) return;

      withClass(klass => {
        klass.CallStatic("setLoggingLevel", loggingLevel.java);
      });
    }
  }
}
