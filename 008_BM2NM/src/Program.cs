/*
 * Loads the bitmap at the first argument's path and saves its normal map to the second.
 */
using Utilities.Media;

namespace BM2NM
{
    class Program
    {
        static void Main(string[] args)
        {
            // Without both paths, exits silently.
            if (args.Length < 2)
                return;

            using (var input = new SwiftBitmap(args[0]))
            {
                input.NormalMap(false, false).Save(args[1]);
            }
        }
    }
}
