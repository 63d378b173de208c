/*
 * Level-filtered logger whose default level is DEBUG in debug builds and INFO otherwise; willLog
 * passes any level at or above the logger's own.
 */
using UnityEngine;

namespace com.beltelor.LORVARELLib.Logger {
  public class Log {
    public enum Level { VERBOSE, DEBUG, INFO, WARN, ERROR }

    public static Log defaultLogger => new Log(Debug.isDebugBuild ? Level.DEBUG : Level.INFO);
    public static bool isDebug => defaultLogger.willLog(Level.DEBUG);
    public static void rdebug(string message) => defaultLogger.log(Level.DEBUG, message);

    readonly Level level;

    public Log(Level level) { this.level = level; }

    public bool willLog(Level level) => level >= this.level;
    /// <summary>
    /// Prints without checking willLog, so rdebug prints even in release builds.
    /// </summary>
    public void log(Level level, string message) => Debug.Log($"[{level}] {message}");
  }
}
