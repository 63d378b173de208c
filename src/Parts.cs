/// <summary>
/// Records an on/off flag for each named third-party SDK or game module, one boolean per name. Each
/// flag is a get-only auto-property with an initializer, so its value is fixed when the class
/// initializes and cannot be reassigned at run time. Of the 46 flags, 34 are true and 12 are false.
/// </summary>
public static class Parts {
  public static bool adbuddiz { get; } = true;
  public static bool adcolony { get; } = true;
  public static bool admob { get; } = true;
  public static bool amazon { get; } = true;
  public static bool ampiri { get; } = false;
  public static bool applovin { get; } = true;
  public static bool appnext { get; } = true;
  public static bool appodeal { get; } = false;
  public static bool batch { get; } = false;
  public static bool chartboost { get; } = true;
  public static bool firebase { get; } = true;
  public static bool flurry_analytics { get; } = false;
  public static bool flymob { get; } = true;
  public static bool giftiz { get; } = false;
  public static bool google_play_services { get; } = true;
  public static bool greedygame { get; } = true;
  public static bool inlocomedia { get; } = true;
  public static bool inmobi { get; } = true;
  public static bool inneractive { get; } = true;
  public static bool kidoz { get; } = true;
  public static bool marsmedia { get; } = true;
  public static bool mediabrix { get; } = true;
  public static bool mobfox { get; } = true;
  public static bool mopub { get; } = true;
  public static bool ogury { get; } = false;
  public static bool one_audience { get; } = true;
  public static bool openiab { get; } = true;
  public static bool packetzoom { get; } = true;
  public static bool prime31_menuitem { get; } = true;
  public static bool prime_iap { get; } = true;
  public static bool revmob { get; } = true;
  public static bool rocq { get; } = false;
  public static bool skydeo { get; } = false;
  public static bool smaato { get; } = true;
  public static bool superawesome { get; } = true;
  public static bool supersonic { get; } = true;
  public static bool tlpgame { get; } = true;
  public static bool tlpgame_ads { get; } = true;
  /// <summary>
  /// tlpgame_amazon_ads is false even though amazon is true, so the base SDK flag and the matching
  /// game module flag are set independently.
  /// </summary>
  public static bool tlpgame_amazon_ads { get; } = false;
  public static bool tlpgame_config { get; } = true;
  public static bool tlpgame_standard_ads { get; } = true;
  /// <summary>
  /// tlpgame_standard_ampiri_ads and tlpgame_standard_appodeal_ads are false, as are the ampiri and
  /// appodeal flags above, so each of these pairs agrees.
  /// </summary>
  public static bool tlpgame_standard_ampiri_ads { get; } = false;
  public static bool tlpgame_standard_appodeal_ads { get; } = false;
  public static bool tlpgame_standard_shared_ads { get; } = true;
  public static bool unityads { get; } = true;
  public static bool wildtangent { get; } = false;
}
