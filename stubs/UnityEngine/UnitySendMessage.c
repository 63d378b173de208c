/* Stand-in for the Unity player's UnitySendMessage: each message goes to the handler that the
   managed Unity stand-in registers, which sends it to the GameObject of that name. */
typedef void (*MessageHandler)(const char *name, const char *method, const char *message);

static MessageHandler handler;

void UnitySetMessageHandler(MessageHandler h) { handler = h; }

void UnitySendMessage(const char *name, const char *method, const char *message) {
  if (handler) handler(name, method, message);
}
