namespace ManuSelect.Model
{
  /// <summary>
  /// The manufacturers whose logos the wizard offers.
  /// </summary>
  public enum ManuType
  {
    Undefined,
    Kellerer,
    MeinZiegelhaus,
    Ott,
    Poroton,
    Thermopor,
    Unipor,
    Wienerberger
  }
}
