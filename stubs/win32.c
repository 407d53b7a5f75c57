/* Stand-in for the Windows DLLs user32, dwmapi and UxTheme, which do not exist under Mono.
   Built as libuser32.so, libdwmapi.so and libUxTheme.so beside the editor, where Mono looks
   for them. Each function the editor calls does nothing and returns success. */

int SendMessage(void *h, int m, int w, int l) { return 0; }

int ReleaseCapture(void) { return 1; }

int DwmExtendFrameIntoClientArea(void *h, void *m) { return 0; }

int SetWindowThemeAttribute(void *h, int t, void *o, unsigned int s) { return 0; }
