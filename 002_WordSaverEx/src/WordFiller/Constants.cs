/*
 * Version strings that Word reports for the supported releases, which Program.Main compares, plus
 * boxed values passed by ref as interop arguments.
 */
using System;

namespace WordSaverEx.WordFiller
{
    class Constants
    {
        public static string PEOffice2000 = "9.0";
        public static string PEOfficeXP = "10.0";
        public static string PEOffice2003 = "11.0";
        public static string PEOffice2007 = "12.0";
        public static string PEOffice2010 = "14.0";
        public static string PEOffice2013 = "15.0";
        public static string PEOffice2016 = "16.0";

        /// <summary>
        /// Missing.Value and Type.Missing are the same object, so optional and oMissing both mean
        /// an omitted argument.
        /// </summary>
        public static object optional = System.Reflection.Missing.Value;
        public static object oTrue = true;
        public static object oFalse = false;
        public static object oMissing = System.Type.Missing;
    }
}
