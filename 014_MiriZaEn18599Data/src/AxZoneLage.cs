/*
 * Three options; FreieLage has value 0, the default for any unset field.
 */
namespace MiriZa.En18599.Data
{
    public enum AxZoneLage
    {
        FreieLage,
        HalbFrei,
        Geschutzt
    }
}
