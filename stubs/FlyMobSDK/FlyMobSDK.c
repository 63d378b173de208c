/* Stand-in for the FlyMob iOS SDK, which is not here: one rewarded video, whose events go to the
   object FlyMobRewardedVideoIosBridgeListener through UnitySendMessage. */
void UnitySendMessage(const char *name, const char *method, const char *message);

static int zone, ready;

static void send(const char *method) { UnitySendMessage("FlyMobRewardedVideoIosBridgeListener", method, ""); }

void FlyMobSDKCreateRewardedVideo(int zoneID) { zone = zoneID; ready = 0; }

void FlyMobSDKLoadRewardedVideo(void) {
  ready = zone > 0;
  send(ready ? "DidLoadAd" : "DidFailToLoadAd");
}

void FlyMobSDKShowRewardedVideo(void) {
  if (!ready) return;
  ready = 0;
  send("DidShow");
  send("DidStart");
  send("DidComplete");
  send("DidClose");
}

int FlyMobSDKIsRewardedVideoRedy(void) { return ready; }
