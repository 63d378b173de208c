using com.beltelor.LORVARELLib.Logger;
using UnityEngine;

namespace com.beltelor.LORVARELLib.Utilities {
  public static class EditorUtils {
    public static void recordEditorChanges(this Object o, string name) {}
    public static bool inBatchMode => false;

    /// <summary>
    /// recordEditorChanges does nothing and inBatchMode is always false. userInfo logs the title
    /// and body through the default logger, skipping levels it filters out.
    /// </summary>
    public static void userInfo(string title, string body, Log.Level level = Log.Level.INFO) {
      var logger = Log.defaultLogger;
      if (logger.willLog(level)) logger.log(level, $"{title}\n\n{body}");
    }
  }
}
