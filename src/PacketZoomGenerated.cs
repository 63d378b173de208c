/*
 * Supplies PacketZoom's app ID and API key as readonly Option-wrapped strings, set once when the
 * class initializes.
 */
using com.beltelor.LORVARELLib.Functional;

public static class PacketZoomGenerated {
  public static readonly Option<string> appId = new Option<string> ("YOUR_PACKETZOOM_APP_ID");
  public static readonly Option<string> apiKey = new Option<string> ("YOUR_PACKETZOOM_API_KEY");
}
