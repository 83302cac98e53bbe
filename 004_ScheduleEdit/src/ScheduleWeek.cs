/*
 * A serializable week holding a name, twelve string values and a colour. WeekColor is excluded
 * from XML serialization, so the colour travels as text through WeekColorSer. The copy constructor
 * copies the values one by one into this instance's own array.
 */
using System;
using System.Drawing;

namespace ScheduleEdit
{
	[Serializable]
	public class ScheduleWeek
	{
		private string m_csName = string.Empty;
		private string[] m_Values = new string[12];
		private Color m_Color = Color.White;

		public ScheduleWeek(){}

		public ScheduleWeek(ScheduleWeek rhs)
		{
			this.Name = rhs.Name;
			for (int i = 0; i < 12; i++)
			{
				this.Values[i] = rhs.Values[i];
			}
			this.WeekColor = rhs.WeekColor;
		}

		public string Name
		{
			get { return m_csName; }
			set { m_csName = value; }
		}

		public string[] Values
		{
			get { return m_Values; }
			set { m_Values = value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public Color WeekColor
		{
			get { return m_Color; }
			set { m_Color = value; }
		}

		/// <summary>
		/// Writes only red, green and blue, so alpha is lost: (255,128,0) becomes "255;128;0".
		/// Reading it back goes through ConvertHelper.ToColor.
		/// </summary>
		public string WeekColorSer
		{
			get {
				return m_Color.R.ToString() + ";" + m_Color.G.ToString() + ";" + m_Color.B.ToString();
			}
			set
			{
				m_Color = ConvertHelper.ToColor(value);
			}
		}
	}
}
