using System.Globalization;

namespace MaterialLib.Translate
{
    /// <summary>
    /// The language the windows show; setting Culture switches LanguageDictionary.Current.
    /// </summary>
    public class LanguageContext
    {
        private static readonly LanguageContext instance = new LanguageContext();

        protected LanguageContext()
        {
            Culture = CultureInfo.CurrentUICulture;
        }

        public static LanguageContext Instance
        {
            get { return instance; }
        }

        public CultureInfo Culture { get; set; }
    }
}
