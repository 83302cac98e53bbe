/*
 * Extracts one key's value from a serialized attribute tag and converts it to the requested type,
 * returning default(T) when the key is absent or no end can be found for the value.
 */
using System;
using static MaterialEdit.CustomAttributes.Attribute;

namespace MaterialEdit.CustomAttributes
{
    internal class AttributeHeaderHelper
    {
        public static T ParseAttribute<T>(string s, string attName)
        {
            int start = s.IndexOf(attName + "=");
            if (start < 0) { return default(T); }
            start += attName.Length + 1;

            int end = s.IndexOf("/", start);

            int end2 = s.IndexOf("=", start);
            if (end2 > start)
            {
                // The value stops at the space before the next key: in Nr=1 Name=W the next '='
                // follows Name, and the last space before it ends Nr's value at 1.
                end2 = s.LastIndexOf(" ", end2);
            }

            int realEnd = -1;
            if (end > -1 && end2 > -1)
            {
                realEnd = Math.Min(end, end2);
            }
            else if (end > -1)
            {
                realEnd = end;
            }
            else
            {
                realEnd = end2;
            }

            if (realEnd < start) { return default(T); }

            string s2 = s.Substring(start, realEnd - start).Trim();
            if (typeof(T).IsEnum)
            {
                return (T)Enum.Parse(typeof(AttributeType), s2);
            }
            else
            {
                return (T)Convert.ChangeType(s2, typeof(T));
            }
        }
    }
}
