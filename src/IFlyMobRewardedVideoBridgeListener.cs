/// <summary>
/// Receives a rewarded video's events: load result, show, start, close, completion and expiry.
/// </summary>
public interface IFlyMobRewardedVideoBridgeListener
{
    void OnLoaded();
    void OnFailedToLoad();
    void OnShown();
    void OnStarted();
    void OnClosed();
    void OnCompleted();
    void OnExpired();
}
