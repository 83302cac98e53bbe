using System.Text;
using Country;

namespace ManuSelect.Model
{
  /// <summary>
  /// What the wizard hands the host in exchange.txt, one value a line: the project name, the manufacturer, then the
  /// place with its climate values in the lines of Country's exchange file (reference station, postcode, name, outside
  /// and mean temperature, height, longitude, latitude, climate zone, designation, country, reference ID, climate region,
  /// wind zone), then the object's and the client's address, each a line of 12 columns.
  /// </summary>
  public class ExchangeModel
  {
    public string ProjName { get; set; }

    /// <summary>The manufacturer, as the name of its ManuType.</summary>
    public string Manu { get; set; }

    public ClimateCity City { get; set; }

    /// <summary>The name of the DIN reference station of City, empty where it has none.</summary>
    public string RefOrt { get; set; }

    public ExchangeModelAddress ObjectData { get; set; }

    public ExchangeModelAddress UserData { get; set; }

    public string ToExchange()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine(ProjName);
      sb.AppendLine(Manu);
      sb.AppendLine(RefOrt);
      // As Country writes them: the postcode with five digits, the name as a single token.
      sb.AppendLine(string.Format("{0:00000}", City.PLZ));
      sb.AppendLine(City.Name.Replace(" ", "_"));
      sb.AppendLine(City.ak.ToString());
      sb.AppendLine(City.am.ToString());
      sb.AppendLine(City.height.ToString());
      sb.AppendLine(City.longitude.ToString());
      sb.AppendLine(City.latitude.ToString());
      sb.AppendLine(City.klz.ToString());
      sb.AppendLine(City.Bezeichnung);
      sb.AppendLine(City.CountryID.ToString());
      sb.AppendLine(City.HasReferenceID.ToString());
      sb.AppendLine(City.klireg.ToString());
      sb.AppendLine(City.windzone.ToString());
      sb.AppendLine(ObjectData.ToExchange());
      sb.AppendLine(UserData.ToExchange());
      return sb.ToString();
    }
  }
}
