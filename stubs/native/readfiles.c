/* Stand-in for readfiles of the host program (not in this repository): only the entry points that the repository's code
   calls. The host's catalogues of walls, windows and doors are not here: every look-up finds nothing and leaves the
   caller's values as they are. A room's tree text is its number and name. */
#include <stdio.h>
#include "bstr.h"

int NET_GetWandDaten(BSTR *csWall, double *dDicke, double *dU) { return 0; }
int NET_GetFensterDaten(BSTR csBez, double *dUValue) { return 0; }
int NET_GetTuerDaten(BSTR csBez, double *dUValue) { return 0; }
int NET_GetWallDefs(int nInnen, int nWFTType, double dRichtung, BSTR *csTyp, BSTR *csHR) { return 0; }
int NET_akGetDefaultCatalogDir(BSTR *csCatalogDir) { return 0; }
int NET_akReadCheckAutoBauteile(BSTR *csFloor, int *nFloor, BSTR *csCeiling, int *nCeiling, BSTR *csWallExt, int *nWallExt,
                                BSTR *csWindow, BSTR *csDoor) { return 0; }
void GetStammdatenEpass3(void *ep3) { }
void SetStammdatenEpass3(void) { }

BSTR NET_FormatItemText(BSTR *csRoomNr, BSTR *csRoomName, BSTR *csRoomAltName, BSTR *csRoomTemp, BSTR *csLastChange,
                        BSTR *csRoomArea, BSTR *csRoomVolumen, BSTR *csTemplate)
{
    char nr[256], name[256], text[520];
    snprintf(text, sizeof text, "%s %s", bstr_text(*csRoomNr, nr, sizeof nr), bstr_text(*csRoomName, name, sizeof name));
    return bstr_from(text);
}
