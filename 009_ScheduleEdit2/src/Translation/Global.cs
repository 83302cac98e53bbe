/*
 * Looks up display texts by key in a fixed table that is filled once, when the class is first
 * used. Callers compare against these texts as well as show them: Type.IsFractionType matches a
 * type's name against the "Fraction" entry without regard to case. Changing a type-name entry
 * therefore changes which types of the type file the editor recognizes.
 */
using System.Collections.Generic;

namespace ScheduleEdit2.Translation
{
    /// <summary>
    /// The program's texts, in German, by key. The type names among them (Temperatur, Fraktion,
    /// Beliebig, Regelung) are those of the type file. An unknown key is returned as it is.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Keys are matched case-sensitively. A duplicate key in this initializer throws while the
        /// type is being initialized, and the class is then unusable. Entries such as MonthError2
        /// and ToolTip1 hold {0}-style placeholders and are returned unformatted.
        /// </summary>
        private static readonly Dictionary<string, string> m_Texts = new Dictionary<string, string>
        {
            { "Monday", "Montag" },
            { "Tuesday", "Dienstag" },
            { "Wednesday", "Mittwoch" },
            { "Thursday", "Donnerstag" },
            { "Friday", "Freitag" },
            { "Saturday", "Samstag" },
            { "Sunday", "Sonntag" },
            { "NewDay", "Neuer Tag" },
            { "NewWeek", "Neue Woche" },
            { "NewYear", "Neues Jahr" },
            { "Temperature", "Temperatur" },
            { "Fraction", "Fraktion" },
            { "Anything", "Beliebig" },
            { "Control", "Regelung" },
            { "Hours", "Stunden" },
            { "HoursGrades", "Stunden [°C]" },
            { "HoursOcc", "Stunden [Belegung]" },
            { "DayInUse", "Der Tag wird in einer Woche verwendet und kann nicht gelöscht werden." },
            { "WeekInUse", "Die Woche wird in einem Jahr verwendet und kann nicht gelöscht werden." },
            { "EntryNotInYear", "Der Eintrag gehört nicht zu diesem Jahr." },
            { "CannotDelLastEntry", "Der letzte Eintrag eines Jahres kann nicht gelöscht werden." },
            { "InvalidDate", "Ungültiges Datum." },
            { "StartDayError", "Der Tag muss mindestens 1 sein." },
            { "StartDayError2", "Der Tag darf höchstens 31 sein." },
            { "MonthError", "Der Monat muss mindestens 1 sein." },
            { "MonthError2", "Der Monat darf höchstens {0} sein." },
            { "EnterNewName", "Neuer Name:" },
            { "FileNotFound", "Die Datei wurde nicht gefunden." },
            { "ToolTip1", "{0}: {1}.{2}. - {3}.{4}." },
        };

        /// <summary>
        /// A miss gives back the key itself, so GetString("Xyz") returns "Xyz" and never null; a
        /// null key makes TryGetValue throw ArgumentNullException.
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            return m_Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
