/* Stand-in for user32.dll's SendMessage, which these machines lack: no window here answers a
 * message, so every message, a capture driver's connect among them, answers 0 (FALSE). Mono loads
 * it as libuser32.so from the program's folder. */
int SendMessage(void *window, int message, int wparam, int lparam)
{
    return 0;
}
