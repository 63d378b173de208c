/*
 * Unity calls init on load, and init activates MarsMedia only when Parts.marsmedia is set.
 */
using com.beltelor.LORVARELGame.data_monetization.mars_media;
using UnityEngine;

namespace com.beltelor.LORVARELGame.data_monetization {
  public static class DataMonetization {
    [RuntimeInitializeOnLoadMethod]
    public static void init() {
      if (Parts.marsmedia) MarsMedia.instance.activate();
    }
  }
}
