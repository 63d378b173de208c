/*
 * Supplies the OneAudience app key as a readonly Option-wrapped string.
 */
using com.beltelor.LORVARELLib.Functional;

public static class OneAudienceGenerated {
  public static readonly Option<string> appKey = new Option<string> ("YOUR_ONEAUDIENCE_APP_KEY");
}
