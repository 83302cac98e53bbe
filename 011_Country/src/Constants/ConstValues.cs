namespace Country.Constants
{
	public class ConstValues
	{
		/// <summary>
		/// Sales region of a postcode. Form1 writes the value as an int into the exchange file
		/// and tests "m_Type == 0" for Pelritor, so Pelritor must stay 0.
		/// </summary>
		public enum PlzType
		{
			Undef = -1,
			Pelritor = 0,
			Dranedor = 1
		}
	}
}
