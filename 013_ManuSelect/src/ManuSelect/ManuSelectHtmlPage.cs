namespace ManuSelect
{
    /// <summary>
    /// Page 0 of the wizard: the manufacturer. The name tells of a view in HTML; a WebBrowser control does not run under
    /// Mono, so the page is the logo ring of ManuSelectPage.
    /// </summary>
    public class ManuSelectHtmlPage : ManuSelectPage
    {
    }
}
