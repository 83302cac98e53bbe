using System.Collections.Generic;

namespace MaterialEdit.CustomAttributes
{
    public class AttributeHeader
    {
        public const string HeaderTag = "AH|";

        public List<Attribute> Attributes { get; set; } = new List<Attribute>();

        /// <summary>
        /// Creates a Header from a string
        /// </summary>
        /// <param name="s"></param>
        /// <returns>null if not conform OR returns AH</returns>
        public static AttributeHeader FromString(string s)
        {
            // returns null if not conform
            if (string.IsNullOrEmpty(s)) { return null; }
            // The tag is case-sensitive and must come first.
            if (!s.StartsWith(HeaderTag)) { return null; }

            int start = -1;
            int end = -1;

            AttributeHeader ah = new AttributeHeader();
            for (int i = 0; i < s.Length; i++)
            {
                // A later '<' before any '>' restarts the span, so only the innermost "<...>" pair
                // is taken.
                if (s[i] == '<') { start = i; }
                else if (s[i] == '>') { end = i; }
                // A '>' seen before any '<' leaves end set; end > start keeps such stray text from
                // forming a span.
                if (start > -1 && end > start)
                {
                    // Drops the angle brackets; for "<Nr=1 Name=A AttType=C />" this passes "Nr=1
                    // Name=A AttType=C /".
                    ah.AddAttributeFromString(s.Substring(start + 1, end - start - 1));
                    start = end = -1;
                }
            }

            return ah;
        }

        /// <summary>
        /// converts the content from a attribute can be converted back into a string
        /// </summary>
        /// <param name="s"></param>
        public void AddAttributeFromString(string s)
        {
            // Missing keys leave defaults: Nr 0, Name and DefValue null, AttType C.
            CustomAttributes.Attribute att = new Attribute();
            att.Nr = AttributeHeaderHelper.ParseAttribute<int>(s, "Nr");
            att.Name = AttributeHeaderHelper.ParseAttribute<string>(s, "Name");
            att.AttType = AttributeHeaderHelper.ParseAttribute<Attribute.AttributeType>(s, "AttType");
            att.DefaultValue = AttributeHeaderHelper.ParseAttribute<string>(s, "DefValue");

            this.Attributes.Add(att);
        }

        public override string ToString()
        {
            string s = HeaderTag;

            foreach (var a in Attributes)
            {
                s += a.ToString();
            }

            return s;
        }
    }
}
