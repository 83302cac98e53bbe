using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MaterialLib.CatalogTool;
using NetCommon.BRINERIO.AX3000Imports;

namespace MaterialLib.Helper
{
    /// <summary>
    /// NetCommon's file operations (ReadFileInArray reads a catalogue file) with the catalogue's
    /// own writer and the impact-sound materials of the host.
    /// </summary>
    public class FileHelper : NetCommon.FileHelper
    {
        public Encoding FileEncoding { get; set; }

        /// <summary>
        /// Writes the lines in the encoding that ReadFileInArray reads (the system code page), so a
        /// catalogue keeps its umlauts from one save to the next.
        /// </summary>
        public static bool WriteArrayToFile(string csPath, List<string> file)
        {
            try
            {
                File.WriteAllLines(csPath, file, Encoding.Default);
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// The impact-sound insulation materials and their dynamic stiffness, as the host program
        /// lists them from its data folder.
        /// </summary>
        public static List<Trittschall> GetTrittschall(string datapath)
        {
            List<Trittschall> list = new List<Trittschall>();
            int count = ReadFiles.CountDynSMaterials();
            if (count <= 0)
            {
                return list;
            }
            string[] names = new string[count];
            double[] values = new double[count];
            ReadFiles.EnumDynSMaterials(names, values);
            for (int i = 0; i < count; i++)
            {
                list.Add(new Trittschall() { Name = names[i], Wert = values[i] });
            }
            return list;
        }
    }
}
