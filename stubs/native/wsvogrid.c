/* Stand-in for wsvogrid of the host program (not in this repository): only the entry points that the repository's code
   calls. Each one opens a host dialog; here every dialog answers as if the user cancelled. */
#include "bstr.h"

int NET_KWertWand(BSTR csWall, BSTR *csRet, double *dNewU, double *dNewD) { return 0; }
int NET_ShowNeuesGeschossDlg(void *rd, int bChange) { return 0; }
int NET_ShowNeuenRaumDlg(void *rd, void *info, int bChange) { return 0; }
