namespace Country
{
	/// <summary>
	/// One line "PLZ|Gebiet" of POROTON\plz.txt: the postcodes above PLZ belong to the region Gebiet.
	/// </summary>
	public class GallalinRegion
	{
		public int PLZ { get; set; }
		public string Gebiet { get; set; }
	}
}
