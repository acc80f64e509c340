/* Stand-in for the zSpace zView Unity native plug-in (ZViewUnityPlugin): there is no zView application here, so the
 * "connection" is to this library itself. It keeps the values it is given (mode, flags, overlay, frame rate, video format,
 * recording state and the path a recording is saved as) and answers them back. bool crosses as a 4-byte int. */
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

static int connected = 0, mode = -1, flags = 0, recording = -1, error = 0;
static int overlayX = 0, overlayY = 0, frameRate = 30, videoFormat = 0;
static float overlayScale = 1.0f;
static char lastMessage[1024] = "";
static char savedPath[1024] = "";

static int copyOut(const char *s, char *buf, int size)
{
	int n = (int)strlen(s);
	if (buf == 0 || size <= 0) return 0;
	if (n >= size) n = size - 1;
	memcpy(buf, s, n);
	buf[n] = 0;
	return n;
}

static void message(const char *s) { strncpy(lastMessage, s, sizeof lastMessage - 1); }

EXPORT int zsvFindZView(char *path) { if (path) strcpy(path, "zView"); return 1; }
EXPORT int zsvIsZViewRunning(void) { return connected; }
EXPORT int zsvInitialize(int isAutoLaunch) { connected = 1; flags |= 1; recording = 0; error = 0; return 0; }
EXPORT int zsvShutdown(void) { connected = 0; flags &= ~1; recording = -1; mode = -1; return 0; }
EXPORT int zsvGetError(void) { return error; }
EXPORT int zsvGetErrorMessage(int err, char *buf, int size) { return err == 0 ? 0 : copyOut("zView error", buf, size); }
EXPORT int zsvGetMode(void) { return mode; }
EXPORT void zsvSetMode(int m) { mode = m; }
EXPORT int zsvIsModeSupported(int m) { return connected && m >= 0 && m <= 2; }
/* a message is handed out once, as the application's queue gives it */
EXPORT int zsvGetLastMessage(char *buf, int size) { int n = copyOut(lastMessage, buf, size); lastMessage[0] = 0; return n; }
EXPORT int zsvGetRecordingStatus(void) { return recording; }
EXPORT void zsvClearFlag(int flag) { flags &= ~flag; }
EXPORT void zsvSetFlag(int flag) { flags |= flag; }
EXPORT int zsvCheckFlag(int flag) { return (flags & flag) != 0; }
EXPORT void zsvStartRecording(void) { if (connected) { recording = 1; message("Recording"); } }
EXPORT void zsvStopRecording(void) { if (recording == 1) { recording = 3; message("Recorded"); } }
EXPORT void zsvSaveRecordingAs(const char *path) { if (recording == 3) { strncpy(savedPath, path, sizeof savedPath - 1); recording = 5; message(savedPath); } }
EXPORT void zsvSetOverlayOffsetX(int x) { overlayX = x; }
EXPORT int zsvGetOverlayOffsetX(void) { return overlayX; }
EXPORT void zsvSetOverlayOffsetY(int y) { overlayY = y; }
EXPORT int zsvGetOverlayOffsetY(void) { return overlayY; }
EXPORT void zsvSetOverlayScale(float scale) { overlayScale = scale; }
EXPORT float zsvGetOverlayScale(void) { return overlayScale; }
EXPORT void zsvSetFrameRate(int rate) { frameRate = rate; }
EXPORT int zsvGetFrameRate(void) { return frameRate; }
EXPORT void zsvSetVideoFrameFormat(int format) { videoFormat = format; }
EXPORT int zsvGetVideoFrameFormat(void) { return videoFormat; }
