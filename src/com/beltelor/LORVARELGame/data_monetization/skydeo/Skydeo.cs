/*
 * Shared Skydeo entry point, created once as the Android implementation.
 */
namespace com.beltelor.LORVARELGame.data_monetization.skydeo {
  public static class Skydeo {
    public static readonly ISkydeo instance = new SkydeoAndroid();
  }
}
