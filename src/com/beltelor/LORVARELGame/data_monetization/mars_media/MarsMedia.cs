/*
 * Shared MarsMedia entry point, fixed to the Android implementation.
 */
namespace com.beltelor.LORVARELGame.data_monetization.mars_media {
  public static class MarsMedia {
    public static readonly IMarsMedia instance = MarsMediaAndroid.instance;
  }
}
