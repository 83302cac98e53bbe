using System;
using System.Windows.Media.Imaging;

namespace MaterialLib.Translate
{
    public static class InteropTools
    {
        /// <summary>
        /// The picture of a building-material kind (GrafikKennung, the ids of Baustoffart) from the
        /// data folder; ids without a picture of their own show the standard one.
        /// </summary>
        public static BitmapSource FromIconID(int grafik, string datapath)
        {
            string file;
            switch (grafik)
            {
                case 1: file = MaterialLibRes.putz; break;
                case 2: file = MaterialLibRes.beton; break;
                case 3: file = MaterialLibRes.bauplatt; break;
                case 4: file = MaterialLibRes.mauerwerk; break;
                case 5:
                case 10: file = MaterialLibRes.daemmsto; break;
                case 6: file = MaterialLibRes.holz; break;
                case 7: file = MaterialLibRes.abdichtu; break;
                case 8: file = MaterialLibRes.sonstige; break;
                case 29: file = MaterialLibRes.estr_zement; break;
                case 30: file = MaterialLibRes.estr_asphalt; break;
                default: file = MaterialLibRes.standard; break;
            }
            return new BitmapImage(new Uri(datapath + file));
        }
    }
}
