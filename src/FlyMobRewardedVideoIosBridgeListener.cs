/*
 * Keeps one scene object, named after this class, that takes the SDK's event messages and passes
 * each to Bridge, ignoring the message text.
 */
using UnityEngine;

/// <summary>
/// The object that the FlyMob iOS SDK sends its events to, by name, through UnitySendMessage.
/// </summary>
public class FlyMobRewardedVideoIosBridgeListener : MonoBehaviour
{
    public static FlyMobRewardedVideoIosBridgeListener instance;

    public FlyMobRewardedVideoIosBridge Bridge { get; set; }

    public static void Configure()
    {
        // Only the first call creates the object, so a lookup by name finds a single one.
        if (instance == null)
        {
            instance = new GameObject(nameof(FlyMobRewardedVideoIosBridgeListener)).AddComponent<FlyMobRewardedVideoIosBridgeListener>();
        }
    }

    /// <summary>
    /// Bridge must be set before any message arrives.
    /// </summary>
    public void DidLoadAd(string message) { Bridge.DidLoadAd(); }
    public void DidFailToLoadAd(string message) { Bridge.DidFailToLoadAd(); }
    public void DidShow(string message) { Bridge.DidShow(); }
    public void DidStart(string message) { Bridge.DidStart(); }
    public void DidClose(string message) { Bridge.DidClose(); }
    public void DidComplete(string message) { Bridge.DidComplete(); }
    public void DidExpire(string message) { Bridge.DidExpire(); }
}
