/*
 * Starts a native Android SDK from Unity through the shared instance, since the constructor is
 * private. activate queues work on the UI thread that loads the Java class, passes it the current
 * activity, then sets the key.
 */
using com.beltelor.LORVARELLib.Android;
using com.beltelor.LORVARELLib.Logger;
using com.beltelor.LORVARELLib.Utilities;
using UnityEngine;

namespace com.beltelor.LORVARELGame.data_monetization.mars_media {
  class MarsMediaAndroid : IMarsMedia {
    public static readonly IMarsMedia instance = new MarsMediaAndroid();
    const string MOBILESDK_KEY = "MOBILESDK_KEY_PLACEHOLDER";

    MarsMediaAndroid() {}

    public void activate() {
      if (Application.platform != RuntimePlatform.Android) return;
      AndroidActivity.runOnUI(() => {
        // The using block releases the Java class reference once both calls return.
        using (var sdk = new AndroidJavaClass("com.mobilesdk.sdk.MobileSdk")) {
          if (Log.isDebug) Log.rdebug($"Activating {nameof(MarsMedia)}");
          sdk.CallStatic<bool>("setApp", AndroidActivity.current.java, "true");
          sdk.CallStatic("setKey", MOBILESDK_KEY);
          if (Log.isDebug) Log.rdebug($"{nameof(MarsMedia)} activated.");
        }
      });
    }
  }
}
