/*
 * Skydeo SDK calls: init with an app name and key, and setting the logging level.
 */
namespace com.beltelor.LORVARELGame.data_monetization.skydeo {
  public interface ISkydeo {
    void init(string appName, string appKey);
    void setLoggingLevel(LoggingLevel loggingLevel);
  }
}
