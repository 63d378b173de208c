/*
 * Connects a FlyMob rewarded video ad for one zone to native iOS code. The constructor registers
 * this bridge with the listener singleton and creates the native ad. After that, Load, Show and
 * IsLoaded call straight into native functions. Native events come back through the Did* methods,
 * each of which passes one event to the matching notify method of the base bridge. The native
 * functions use DllImport("__Internal"), so they are resolved from code linked into the app binary
 * itself rather than from a separate library.
 */
using System.Runtime.InteropServices;

using UnityEngine;

public class FlyMobRewardedVideoIosBridge : FlyMobRewardedVideoBaseBridge
{
    [DllImport ("__Internal")]
    private static extern void FlyMobSDKCreateRewardedVideo (int zoneID);

    [DllImport ("__Internal")]
    private static extern void FlyMobSDKLoadRewardedVideo ();

    [DllImport ("__Internal")]
    private static extern void FlyMobSDKShowRewardedVideo ();

    [DllImport ("__Internal")]
    private static extern bool FlyMobSDKIsRewardedVideoRedy ();
    
    public FlyMobRewardedVideoIosBridgeListener BridgeListener { get; set; }

    public static void FlyMobSDK () {}

    public void DidLoadAd()
    {
        notifyLoaded();
    }

    public void DidFailToLoadAd()
    {
        notifyFailed();
    }

    public void DidShow()
    {
        notifyShown();
    }

    public void DidStart()
    {
        notifyStarted();
    }

    public void DidClose()
    {
        notifyClosed();
    }

    public void DidComplete()
    {
        notifyCompleted();
    }

    public void DidExpire()
    {
        notifyExpired();
    }

    public FlyMobRewardedVideoIosBridge(int zoneId, IFlyMobRewardedVideoBridgeListener listener) : base(zoneId, listener)
    {
        // Configure runs before instance is read on the next line, and both run before the native
        // ad is created, so the listener points at this bridge before any native call is made.
        FlyMobRewardedVideoIosBridgeListener.Configure();
        FlyMobRewardedVideoIosBridgeListener.instance.Bridge = this;
        FlyMobSDKCreateRewardedVideo(zoneId);
    }

    public override void Load()
    {
        FlyMobSDKLoadRewardedVideo();
    }

    public override void Show()
    {
        FlyMobSDKShowRewardedVideo();
    }

    public override bool IsLoaded()
    {
        return FlyMobSDKIsRewardedVideoRedy();
    }

    public override void OnDestroy()
    {
        Debug.Log("FlyMobIosBridge:OnDestroy(). Not implemented yet!");
    }
}
