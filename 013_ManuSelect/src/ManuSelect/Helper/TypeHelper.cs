/*
 * Maps a slot number to a manufacturer; EllipseSelect calls it with each position from 0 upward
 * when it creates the tiles, so the case order fixes which logo starts in which slot.
 */
using ManuSelect.Model;

namespace ManuSelect.Helper
{
    public class TypeHelper
    {
        internal static ManuType GetType(int i)
        {
            switch (i)
            {
                case 0:
                    return ManuType.Wienerberger;

                case 1:
                    return ManuType.Poroton;
                case 2:
                    return ManuType.Unipor;

                case 3:
                    return ManuType.Thermopor;

                case 4:
                    return ManuType.MeinZiegelhaus;

                case 5:
                    return ManuType.Kellerer;

                case 6:
                    return ManuType.Ott;
            }

            // Any number outside 0 to 6 yields Undefined.
            return ManuType.Undefined;

        }
    }
}
