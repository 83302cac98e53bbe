using System.Collections.Generic;
using System.Globalization;

namespace MaterialLib.Translate
{
    /// <summary>
    /// The texts of one language. Each culture has one registered dictionary; Current is the one of
    /// LanguageContext.Instance.Culture, or null while none is registered for it.
    /// </summary>
    public abstract class LanguageDictionary
    {
        private static readonly Dictionary<CultureInfo, LanguageDictionary> dictionaries = new Dictionary<CultureInfo, LanguageDictionary>();

        public static LanguageDictionary Current
        {
            get
            {
                LanguageDictionary dictionary;
                dictionaries.TryGetValue(LanguageContext.Instance.Culture, out dictionary);
                return dictionary;
            }
        }

        /// <summary>
        /// A second dictionary for the same culture replaces the first.
        /// </summary>
        public static void RegisterDictionary(CultureInfo culture, LanguageDictionary dictionary)
        {
            dictionaries[culture] = dictionary;
        }

        /// <summary>
        /// The text of key for the property prop (Text, Content, Header or Value), converted to T;
        /// default(T) when the key or the property is missing.
        /// </summary>
        public abstract T Translate<T>(string key, string prop);
    }
}
