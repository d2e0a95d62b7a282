/* Stand-in for avicap32.dll, which these machines lack: the capture window is made, but no capture
 * driver is behind it. Mono loads it as libavicap32.so from the program's folder. */
static int capture_window;

void *capCreateCaptureWindow(const char *name, int style, int x, int y, int width, int height, void *parent, int id)
{
    return &capture_window;
}
