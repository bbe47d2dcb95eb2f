/* Stand-in for Windows' user32.dll, which Mono lacks (plain stand-in: the host system's window manager API). The functions the
   program imports (DllImport "user32.dll") answer as on a window that nothing else drives: a caption drag (ReleaseCapture +
   WM_NCLBUTTONDOWN) and the redraw switch (WM_SETREDRAW) do nothing, a window is never minimized, bringing one to the front
   reports success. Built as user32.dll beside JalneRo.exe (JalneRo.csproj), where Mono's loader finds it. */
#include <stdint.h>

intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
int SetForegroundWindow(void *hWnd) { return 1; }
int ShowWindowAsync(void *hWnd, int nCmdShow) { return 1; }
int IsIconic(void *hWnd) { return 0; }
