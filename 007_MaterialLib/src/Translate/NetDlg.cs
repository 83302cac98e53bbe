// The older names of the translation classes, used by Materialkatalog1 and Placeholder: the same
// classes as MaterialLib.Translate, so both windows share one registered dictionary.
namespace NetDlg
{
    public abstract class LanguageDictionary : MaterialLib.Translate.LanguageDictionary
    {
    }

    public class XmlLanguageDictionary : MaterialLib.Translate.XmlLanguageDictionary
    {
        public XmlLanguageDictionary(string path) : base(path)
        {
        }
    }

    public class LanguageContext : MaterialLib.Translate.LanguageContext
    {
    }
}

namespace NetDlg.Localization
{
    public class TranslateHelper : MaterialLib.Translate.Localization.TranslateHelper
    {
    }
}
