/*
 * Holds build-wide settings for the game: product names, bundle identifier and version,
 * configuration and promotion URLs, and IDs and keys for analytics, error reporting, push and ad
 * services. Every member is a public static field that is not readonly, so any code can reassign
 * it at run time.
 */
using com.beltelor.LORVARELLib.Data;
using com.beltelor.LORVARELLib.Functional;

public static class GeneratedBuildInfo {
  public static string productName = "Tank Race";
  public static string productShortName = "fkr-tanks2";
  public static string bundleIdentifier = "com.beltelor.tanks2";
  public static string bundleVersion = "1.2";
  /// <summary>
  /// The custom test config, crunchy URL, variant name and xpromo test overrides all start as
  /// Option.None, while xpromoUrl below holds a URL.
  /// </summary>
  public static Option<Url> customTestGameCommonConfig = Option<Url>.None;
  public static Option<Url> customTestGameConfig = Option<Url>.None;
  public static Option<Url> customLORVARELGameTestConfig = Option<Url>.None;
  public static Option<Url> customCrunchyUrl = Option<Url>.None;
  public static Option<string> gameVariantName = Option<string>.None;
  public static Option<Url> customXPromoTestConfig = Option<Url>.None;
  public static Option<Url> xpromoUrl = new Option<Url>(new Url("http://studio.example/git-files/xpromo/google-play/xpromo.json"));
  public static Url moreGamesUrl = new Url("https://play.google.com/store/apps/developer?id=Example+Studio");
  public static string androidPublicKey = "YOUR_ANDROID_PUBLIC_KEY";
  public static string[] analyticsIds = new string[] {
    "YOUR_ANALYTICS_ID",
  };
  public static string jsonName = "configs";
  public static string sentryDSN = "YOUR_SENTRY_DSN";
  public static string batchIOSKey = "";
  public static string batchAndroidKey = "";
  public static string batchGCMSenderId = "";
  public static string noAdsChartboostAppId = "";
  public static string noAdsChartboostAppSecret = "";
}
