/*
 * Describes one custom attribute and renders it as a tag such as <Nr=1 Name=Width AttType=R />,
 * the form that AttributeHeader.FromString splits on angle brackets.
 */
namespace MaterialEdit.CustomAttributes
{
    public class Attribute
    {
        public int Nr { get; set; }
        public string Name { get; set; }
        public AttributeType AttType { get; set; }
        public string DefaultValue { get; set; }

        public override string ToString()
        {
            string s = string.Format("<Nr={0} Name={1} AttType={2}", Nr, Name, AttType);
            // An empty default is left out, so parsing finds no DefValue key and gives null.
            if (!string.IsNullOrEmpty(DefaultValue))
            {
                s += " DefValue=" + DefaultValue;
            }
            s += " />";
            return s;
        }

        public enum AttributeType
        {
            /// <summary>String</summary>
            C,
            /// <summary>Enum</summary>
            E,
            /// <summary>Double</summary>
            R,
            /// <summary>Integer</summary>
            I
        }
    }
}
