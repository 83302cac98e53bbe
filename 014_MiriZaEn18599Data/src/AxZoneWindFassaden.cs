/*
 * Two options; MehrAlsEineFassade has value 0 and is any unset field's default.
 */
namespace MiriZa.En18599.Data
{
    public enum AxZoneWindFassaden
    {
        MehrAlsEineFassade,
        NurEineFassade
    }
}
