/* Stand-in for the two Win32 calls of user32.dll that GrayForm makes on mouse-down to start a
 * window drag (ReleaseCapture, SendMessage). Win32 is not here: both only report success, so
 * clicking a form does not throw. */
#include <stdio.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}
