/*
 * Translates in both directions between the display names String, Enum, Integer and Double and the
 * single-letter attribute type codes.
 */
using MaterialEdit.CustomAttributes;

namespace MaterialEdit.Helper
{
    internal class AttributeHelper
    {
        public static Attribute.AttributeType GetAttributeType(string s)
        {
            switch (s)
            {
                case "String": return Attribute.AttributeType.C;
                case "Enum": return Attribute.AttributeType.E;
                case "Integer": return Attribute.AttributeType.I;
                case "Double": return Attribute.AttributeType.R;
                // Any unrecognized or null name falls back to C, so this method never fails and
                // unknown text becomes a String type.
                default: return Attribute.AttributeType.C;
            }
        }

        public static string ToNiceText(Attribute.AttributeType attType)
        {
            switch (attType)
            {
                case Attribute.AttributeType.C: return "String";
                case Attribute.AttributeType.E: return "Enum";
                case Attribute.AttributeType.I: return "Integer";
                case Attribute.AttributeType.R: return "Double";
                // Only values outside the four named codes reach here, and they give an empty
                // string.
                default: return string.Empty;
            }
        }
    }
}
