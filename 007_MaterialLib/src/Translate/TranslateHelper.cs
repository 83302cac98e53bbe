namespace MaterialLib.Translate.Localization
{
    /// <summary>
    /// Short form of LanguageDictionary.Current.Translate for texts.
    /// </summary>
    public class TranslateHelper
    {
        /// <summary>
        /// The Text of key.
        /// </summary>
        public static string Get(string key)
        {
            return Get(key, "Text");
        }

        public static string Get(string key, string prop)
        {
            return LanguageDictionary.Current.Translate<string>(key, prop);
        }
    }
}
