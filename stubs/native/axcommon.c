/* Stand-in for axcommon of the host program (not in this repository): only the entry points that the repository's code
   calls. The work path is the K_DATA folder, the job has a plain name, colours follow the AutoCAD colour index. */
#include <stdlib.h>
#include <stdint.h>
#include "bstr.h"

BSTR NET_AxGetWorkPath(void)
{
    const char *kdata = getenv("K_DATA");
    return bstr_from(kdata ? kdata : "");
}

BSTR NET_AxGetAuftragName(void) { return bstr_from("Auftrag"); }

/* COLORREF (red in the low byte) of an AutoCAD colour index: 1-7 the base colours, 8 and 9 greys, 10-249 hues in steps
   of 15 degrees (even index full, odd index pale, darker by index % 10), 250-255 greys; anything else black. */
uint64_t NET_GetRGBFromColor(int nIndex)
{
    static const uint32_t basic[10] = { 0x000000, 0x0000FF, 0x00FFFF, 0x00FF00, 0xFFFF00, 0xFF0000, 0xFF00FF, 0xFFFFFF,
                                        0x808080, 0xC0C0C0 };
    static const double shade[5] = { 1.0, 0.8, 0.6, 0.5, 0.3 };
    double r, g, b, v, h, f;
    if (nIndex >= 0 && nIndex < 10)
        return basic[nIndex];
    if (nIndex >= 250 && nIndex <= 255) {
        int grey = 51 + (nIndex - 250) * 40;
        return (uint64_t)(grey | grey << 8 | grey << 16);
    }
    if (nIndex < 10 || nIndex > 255)
        return 0;
    h = (nIndex / 10 - 1) * 15 / 60.0;
    v = shade[(nIndex % 10) / 2];
    f = h - (int)h;
    switch ((int)h % 6) {
    case 0: r = 1; g = f; b = 0; break;
    case 1: r = 1 - f; g = 1; b = 0; break;
    case 2: r = 0; g = 1; b = f; break;
    case 3: r = 0; g = 1 - f; b = 1; break;
    case 4: r = f; g = 0; b = 1; break;
    default: r = 1; g = 0; b = 1 - f; break;
    }
    if (nIndex % 2) { r = (r + 1) / 2; g = (g + 1) / 2; b = (b + 1) / 2; }
    return (uint64_t)((int)(r * v * 255) | (int)(g * v * 255) << 8 | (int)(b * v * 255) << 16);
}
