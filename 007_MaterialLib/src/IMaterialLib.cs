/*
 * COM-visible contract for a catalog selection call that reads and rewrites three strings by
 * reference.
 */
using System;

namespace MaterialLib
{
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface IMaterialLib
    {
        bool BaustoffKatalog(ref String csBaseKatalog, ref String csSubKatalog, ref String csNummer);
    }


}
