/*
 * Holds one address record, including a contact person, and writes it out as a single
 * semicolon-separated line.
 */
namespace ManuSelect.Model
{
    public class ExchangeModelAddress
    {
        public string Name { get; set; }

        public string AnsprechAnrede { get; set; }

        public string AnsprechTitel { get; set; }

        public string AnsprechVorname { get; set; }

        public string AnsprechNachname { get; set; }

        public string Staat { get; set; }

        public string PLZ { get; set; }

        public string Ort { get; set; }

        public string Strasse { get; set; }

        public string Nr { get; set; }

        public string Telefon { get; set; }

        public string Mail { get; set; }

        /// <summary>
        /// Joins the twelve fields in declaration order with eleven semicolons; a null field adds
        /// nothing, so an empty record yields just the semicolons.
        /// </summary>
        public string ToExchange()
        {
            return Name + ";" + AnsprechAnrede + ";" + AnsprechTitel + ";" + AnsprechVorname + ";" + AnsprechNachname + ";" + Staat + ";" + PLZ + ";" + Ort + ";" + Strasse + ";" + Nr + ";" + Telefon + ";" + Mail;
        }
    }
}
