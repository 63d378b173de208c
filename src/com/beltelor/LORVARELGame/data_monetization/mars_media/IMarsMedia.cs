/*
 * Defines a one-method contract whose implementers supply a parameterless activate call that
 * returns nothing.
 */
using UnityEngine;

namespace com.beltelor.LORVARELGame.data_monetization.mars_media {
    public interface IMarsMedia {
        void activate();
    }
}
