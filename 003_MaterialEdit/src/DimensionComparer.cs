/*
 * Orders sub items by DN, or by DN_1 for some types, and compares two items only when they have
 * the exact same runtime type. Nulls sort after every non-null item, and items of different types
 * count as equal. Each supported type compares its own size field, with bends falling back to the
 * angle. Types with no branch here, such as Item_Kreuzstuck and Item_Parallel, compare as equal.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace MaterialEdit
{
    class DimensionComparer : IComparer<Item_Main>
    {
        public int Compare(Item_Main a, Item_Main b)
        {

            if (a == null && b == null)
                return 0;
            // A null a returns 1, so nulls move to the end of a sorted list.
            if (a == null && b != null)
                return 1;
            if (a != null && b == null)
                return -1;
            // Mixed types return 0. List.Sort is not stable, so this comparer leaves the order of
            // such pairs after sorting undefined.
            if (a.GetType() != b.GetType())
            {
                return 0;
            }

            if (a.GetType() == typeof(Item_Rohr))
            {
                Item_Rohr a1 = (Item_Rohr)a;
                Item_Rohr b1 = (Item_Rohr)b;

                if (a1.DN < b1.DN)
                        return -1;
                    if (a1.DN > b1.DN)
                        return 1;
                    return 0;
            }
            else if (a.GetType() == typeof(Item_Bogen))
            {
                Item_Bogen a1 = (Item_Bogen)a;
                Item_Bogen b1 = (Item_Bogen)b;

                if (a1.DN < b1.DN)
                    return -1;
                if (a1.DN > b1.DN)
                    return 1;
                // Bends with equal DN fall back to Winkel: DN 100 with Winkel 45 against DN 100
                // with Winkel 90 returns -1.
                if (a1.Winkel < b1.Winkel)
                    return -1;
                if (a1.Winkel > b1.Winkel)
                    return 1;
                return 0;
            }
            else if (a.GetType() == typeof(Item_Hosenstuck))
            {
                Item_Hosenstuck a1 = (Item_Hosenstuck)a;
                Item_Hosenstuck b1 = (Item_Hosenstuck)b;

                // Only DN_1 is compared, so two items that differ only in other dimensions compare
                // equal.
                if (a1.DN_1 < b1.DN_1)
                    return -1;
                if (a1.DN_1 > b1.DN_1)
                    return 1;
                return 0;
            }
            else if (a.GetType() == typeof(Item_TStuck))
            {
                Item_TStuck a1 = (Item_TStuck)a;
                Item_TStuck b1 = (Item_TStuck)b;

                if (a1.DN < b1.DN)
                    return -1;
                if (a1.DN > b1.DN)
                    return 1;
                return 0;
            }
            else if (a.GetType() == typeof(Item_Ubergang))
            {
                Item_Ubergang a1 = (Item_Ubergang)a;
                Item_Ubergang b1 = (Item_Ubergang)b;

                if (a1.DN_1 < b1.DN_1)
                    return -1;
                if (a1.DN_1 > b1.DN_1)
                    return 1;
                return 0;
            }
            else if (a.GetType() == typeof(Item_UbergangReRu))
            {
                Item_UbergangReRu a1 = (Item_UbergangReRu)a;
                Item_UbergangReRu b1 = (Item_UbergangReRu)b;

                if (a1.DN < b1.DN)
                    return -1;
                if (a1.DN > b1.DN)
                    return 1;
                return 0;
            }

            return 0;
        }

    }
}
