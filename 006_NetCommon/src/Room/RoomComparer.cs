/*
 * Orders AX3000Room objects by the number FileHelper.GetNumberFromString extracts from each room's
 * Roomdata.RoomNumber, for sorts that take an IComparer.
 */
using System.Collections.Generic;

namespace NetCommon.Room
{
    public class RoomComparer : IComparer<AX3000Room>
    {
        #region IComparer<AX3000Room> Members
        public int Compare(AX3000Room x, AX3000Room y)
        {
            // A null on either side compares equal to anything.
            if (x == null || y == null)
            {
                return 0;
            }

            string strNumber1 = x.Roomdata.RoomNumber;
            string strNumber2 = y.Roomdata.RoomNumber;

            int nNumber1 = FileHelper.GetNumberFromString(strNumber1);
            int nNumber2 = FileHelper.GetNumberFromString(strNumber2);

            // Rooms whose strings yield the same number compare equal even when the strings
            // differ.
            if (nNumber1 == nNumber2)
            {
                return 0;
            }

            if (nNumber1 < nNumber2)
            {
                return -1;
            }

            return 1;
        }
        #endregion
    }
}
