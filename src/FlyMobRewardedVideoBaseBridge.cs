/// <summary>
/// Base of the platform bridges for a rewarded video ad: subclasses load, show, report readiness
/// and tear down, and pass each ad event through the protected notify methods to the listener given
/// at construction.
/// </summary>
public abstract class FlyMobRewardedVideoBaseBridge
{
    readonly IFlyMobRewardedVideoBridgeListener listener;

    protected FlyMobRewardedVideoBaseBridge(int zoneId, IFlyMobRewardedVideoBridgeListener listener)
    {
        this.listener = listener;
    }

    public abstract void Load();
    public abstract void Show();
    public abstract bool IsLoaded();
    public abstract void OnDestroy();

    protected void notifyLoaded() { listener.OnLoaded(); }
    protected void notifyFailed() { listener.OnFailedToLoad(); }
    protected void notifyShown() { listener.OnShown(); }
    protected void notifyStarted() { listener.OnStarted(); }
    protected void notifyClosed() { listener.OnClosed(); }
    protected void notifyCompleted() { listener.OnCompleted(); }
    protected void notifyExpired() { listener.OnExpired(); }
}
