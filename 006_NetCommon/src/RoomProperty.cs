/*
 * Wraps a room for the property grid. The number is read-only, while the name and inner
 * temperature are written straight into the room's Roomdata after PropertyBeforeChange is raised.
 */
using System.Drawing.Design;
using NetCommon.BRINERIO.AX3000Imports;

namespace NetCommon
{
	/// <summary>
    /// 房间在属性表中显示的属性
	/// </summary>
	public class RoomProperty : BaseProperty
	{
		private AX3000Room m_r;
		public RoomProperty(AX3000Room r) { m_r = r; }
		/// <summary>
		/// Starts with an empty handler, so raising the event never needs a null check, even when
		/// nothing has subscribed.
		/// </summary>
		public event PropertyBeforeChangeEventHandler PropertyBeforeChange =
			new PropertyBeforeChangeEventHandler(delegate { });
		[MyCategory("Common"),
		 MyDisplayName("RoomNrS"),
		 MyDescription("RoomNr")]
		public string Number
		{
			get
			{
				return m_r.Roomdata.RoomNumber;
			}
		}

		[MyCategory("Common"),
		MyDisplayName("RoomNameS"),
		MyDescription("RoomName")]
		public string Name
		{
			get
			{
				return m_r.Roomdata.Name;
			}
			set 
			{
				// Raised before the value is stored, so a subscriber still sees the old name.
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				m_r.Roomdata.Name = value;
			}
		}
		[MyCategory("Common"),
		MyDisplayName("RoomTemperaturS"),
		MyDescription("RoomTemp")]
		public double Temp
		{
			get
			{
				return m_r.Roomdata.InnerTemp;
			}
			set
			{
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				m_r.Roomdata.InnerTemp = value;

			}
		}
	}
}
