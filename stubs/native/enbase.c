/* Stand-in for enbase.dll of the host program (not in this repository): only the entry points that the repository's
   code calls. Each one opens a host dialog; here every dialog answers as if the user cancelled, and the building-material
   icon is icon 0. */
#include "bstr.h"

int NET_FensterdefinitionOenorm(BSTR bez, BSTR *retbez) { return 0; }
int NET_Tuerdefinition(BSTR bez, BSTR *retbez) { return 0; }
int NET_ShowStammdatenEP(int bNW, int *bNordSet) { return 0; }
int NET_GetBaustoffIcon(int nGrafikkennung) { return 0; }
int NET_ShowCreateNewCatalogDlg(BSTR *newCat, BSTR *newGroup) { return 0; }
int NET_ShowRenameCatalogDlg(BSTR oldCat, BSTR *newCat) { return 0; }
int NET_ShowCreateNewBaustoffGruppeDlg(BSTR catalog, BSTR *newGroup, int *nGrafik) { return 0; }
int NET_ShowRenameBaustoffGruppeDlg(BSTR catalog, BSTR *newGroup, int *grafik, int *doMaterials) { return 0; }
int NET_akImportOebox(void) { return 0; }
