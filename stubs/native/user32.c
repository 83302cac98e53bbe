/* Stand-in for user32.dll of Windows, which Mono lacks: only SendMessage, which CueTextBox (013_ManuSelect) calls to give
   a text box its cue banner (EM_SETCUEBANNER). Mono draws its text boxes itself and they take no window messages from
   outside, so no message is handled here: it answers 0, as a window does for a message it does not handle. */
#include <stdint.h>

intptr_t SendMessageW(void *hWnd, int msg, intptr_t wParam, const void *lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}
