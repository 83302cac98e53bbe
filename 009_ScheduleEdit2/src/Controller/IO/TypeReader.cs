/*
 * Reads ScheduleTypeLimits objects from a text file and appends one type per object to the
 * collection's Types list, without clearing that list first. Lines are cleaned with ReadHelper as
 * in the schedule readers. A header starts a new type, and the field lines after it fill the type
 * by position until a semicolon closes it.
 */
using System.IO;
using System.Text;
using ScheduleEdit2.Controller.Collection;
using ScheduleEdit2.Model;
using ScheduleEdit2.Tools;

namespace ScheduleEdit2.Controller.IO
{
    internal class TypeReader
    {
        private readonly string m_file;

        public TypeReader(string file)
        {
            m_file = file;
        }

        /// <summary>
        /// Returns false only when no path was given. Otherwise it returns true once the whole file
        /// has been read.
        /// </summary>
        public bool ReadTypes()
        {
            if (string.IsNullOrEmpty(m_file))
                return false;

            using (StreamReader sr = new StreamReader(m_file, Encoding.Default))
            {         
                Type t = null;
                int i = 0;
                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    if (string.IsNullOrEmpty(s))
                        continue;
                    s = s.Trim();
                    if (s.StartsWith("!"))
                        continue;
                    bool bEnd = false;
                    s = ReadHelper.CleanUp(s, ref bEnd);

                    //wir fangen mit ScheduleTypeLimits an
                    if (s.StartsWith("ScheduleTypeLimits", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The header is matched after cleaning, so "ScheduleTypeLimits," arrives
                        // without its comma. Setting i to 1 makes the next line the name.
                        t = new Type();
                        i = 1;
                    }
                    else
                    {
                        // Lines outside an object are skipped before the end check, so a semicolon
                        // there adds nothing.
                        if (t == null)
                            continue;
                        switch (i)
                        {
                            case 1:
                                t.Name = s;
                                i++;
                                break;
                            case 2:
                                t.LowerLimit = Converter.ToDouble(s);
                                i++;
                                break;
                            case 3:
                                t.UpperLimit = Converter.ToDouble(s);
                                i++;
                                break;
                            // i is not advanced here, so any further lines before the semicolon
                            // overwrite NumericType.
                            case 4:
                                t.NumericType = s;
                                break;
                        }
                    }
                    // Example: header, name, 0, 100, Continuous, with the semicolon on the last
                    // line, adds one type whose limits come from "0" and "100".
                    if (bEnd)
                    {
                        ElementCollection.Instance.Types.Add(t);
                        t = null;
                        i = 0;
                    }
                }
            }
            return (true);
        }
    }
}
