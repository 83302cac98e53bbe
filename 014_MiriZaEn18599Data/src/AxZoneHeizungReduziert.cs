/*
 * Three mutually exclusive options; Absenkbetrieb has value 0 and is the default.
 */
namespace MiriZa.En18599.Data
{
    public enum AxZoneHeizungReduziert
    {
        Absenkbetrieb,
        HeizungsAbschaltung,
        DurchgehenderBetrieb
    }
}
