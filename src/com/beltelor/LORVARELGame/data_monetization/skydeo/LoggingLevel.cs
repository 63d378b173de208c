/*
 * Four Skydeo logging levels, each matched by its name to the static field of the same name in the
 * Java LoggingLevel class.
 */
using UnityEngine;

namespace com.beltelor.LORVARELGame.data_monetization.skydeo {
  public class LoggingLevel {
    public static readonly LoggingLevel
      NONE = new LoggingLevel(nameof(NONE)),
      ERROR = new LoggingLevel(nameof(ERROR)),
      INFO = new LoggingLevel(nameof(INFO)),
      DEBUG = new LoggingLevel(nameof(DEBUG));

    readonly string name;

    /// <summary>
    /// The constructor is private, so these four are the only instances.
    /// </summary>
    LoggingLevel(string name) { this.name = name; }

    public AndroidJavaObject java { get {
      using (var klass = new AndroidJavaClass("com.skydeo.skydeosdk.Skydeo$LoggingLevel")) {
        return klass.GetStatic<AndroidJavaObject>(name);
      }
    } }
  }
}
