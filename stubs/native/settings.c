/* Stand-in for settings.dll of the host program (not in this repository): only the entry points that the repository's code
   calls. The copy-protection functions (Copy_*) always refuse: no stored licence mode, no PC code, no key, no settings,
   no valid time code and no days left; nothing is stored. The other functions give plain values. */
#include <stdlib.h>
#include <stdio.h>
#include "bstr.h"

int Copy_GetServerKey(BSTR path, BSTR *key, int bUSB) { return 0; }
int Copy_GetPCCode(BSTR *key) { return 0; }
int Copy_CheckUse(void) { return -1; }
int Copy_GetUSBSettings(BSTR *usbPath, BSTR *usbKey) { return 0; }
int Copy_CheckTimeCode(BSTR timecode, int *nDaySpan) { *nDaySpan = 0; return 0; }
void Copy_DeleteTimeLic(void) { }
int Copy_GetTimeLic(BSTR *timecode) { return 0; }
int Copy_SetUse(int nType) { return 0; }
int Copy_GetServerSettings(BSTR *serverPath, BSTR *serverKey) { return 0; }
int Copy_SetServerSettings(BSTR serverPath, BSTR serverKey) { return 0; }
int Copy_SetUSBSettings(BSTR usbPath, BSTR usbKey) { return 0; }

/* The host draws its toolbar symbols into the window; there is no host here. */
void NET_SymbolDraw(void *hwnd) { }

/* Room numbers divide a floor from its sub-floors with a point; windows are drawn in colour index 4 (cyan), doors in 32
   (brown). */
int NET_akGetRoomNrSeperator(BSTR *sep) { bstr_set(sep, "."); return 1; }
int NET_akGetWindowColor(int *nColor) { *nColor = 4; return 1; }
int NET_akGetDoorColor(int *nColor) { *nColor = 32; return 1; }

/* Norm 0, the default norm. */
int NET_akGetCurrentNorm(int bReadFromDefault) { return 0; }

/* The file csName in the temporary folder. */
void NET_AxGetWorkPathTempData(BSTR *csPath, BSTR csName)
{
    char name[1024], path[2048];
    const char *tmp = getenv("TMPDIR");
    snprintf(path, sizeof path, "%s/%s", tmp && *tmp ? tmp : "/tmp", bstr_text(csName, name, sizeof name));
    bstr_set(csPath, path);
}
