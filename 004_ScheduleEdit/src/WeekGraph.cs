/*
 * Draws ten coloured bars for the assigned ScheduleWeek into a new bitmap and sets it as the
 * label's image. The bars are the seven weekdays plus the holiday, summer and winter slots. Each
 * bar's colour comes from Form1.GetDayColor for that slot's value, blended towards a configured
 * colour. SetWeek must be called before Draw, or Draw does nothing. Only the first ten of the
 * week's twelve values are shown.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScheduleEdit
{
	class WeekGraph
	{
		private Graphics m_g = null;
		private Label m_base;

		private Bitmap m_b;

		private PointF m_ptStart;

		private float m_fLength;
		private float m_fHeight;

		private ScheduleWeek m_week = null;

		private Form1 m_frm;

		public WeekGraph(Label baseForm, Form1 frm1)
		{
			m_base = baseForm;
			m_fLength = m_base.Size.Width - 1;
			m_fHeight = m_base.Size.Height - 1;
			m_ptStart = new PointF(0, 0);
			m_frm = frm1;
		}

		public void SetWeek(ScheduleWeek week)
		{
			m_week = week;
		}

		public void Draw()
		{
			if (m_base.Width == 0 || m_base.Height == 0)
				return;

			if (m_week == null)
				return;

			m_b = new Bitmap(m_base.Width, m_base.Height);
			m_g = Graphics.FromImage(m_b);
			DrawBackground();
			DrawBars();

			m_base.Image = m_b;
		}

		private void DrawBackground()
		{
			LinearGradientBrush brush = new LinearGradientBrush((new Point(0, 0)), new Point(0, (int)m_fHeight), Properties.Settings.Default.GraphBackColor1, Properties.Settings.Default.GraphBackColor2);
			RectangleF rect = new RectangleF(0, 0, this.m_fLength, this.m_fHeight);
			m_g.FillRectangle(brush, rect);
		}

		private void DrawBars()
		{
			int border = 2;
			int topborder = 2;
			int bottomborder = 10;
			int dividerLength = 1;
			// Splits the width less both borders into ten slots: Length 499 gives (499-4)/10 =
			// 49.5 per bar, and each bar is 1 px narrower to leave a gap.
			float boxlength = (m_fLength - 2 * border) / 10;
			float x = m_ptStart.X + border + 1;

			for (int i = 0; i < 10; i++)
			{
				// With height equal to the full height, each bar's top is topborder + bottomborder
				// = 12 and its height is m_fHeight - 12. The label then sits at y = 2 - 4 = -2.
				float height = m_fHeight - 0;
				RectangleF rect = new RectangleF(x, topborder + bottomborder + m_fHeight - height, boxlength - dividerLength, height - topborder - bottomborder);
				LinearGradientBrush brush = null;
				// Yellow stays as the colour if GetDayColor leaves the ref argument unchanged.
				Color clrDay = Color.Yellow;

				m_frm.GetDayColor(m_week.Values[i], ref clrDay);

				brush = new LinearGradientBrush((new Point(0, 0)), new Point(0, (int)m_fHeight), clrDay, Properties.Settings.Default.WeekGraphNormalColor);

				m_g.FillRectangle(brush, rect);

				string csDayName = GetDayName(i);
				Font fnt5pt = new Font("Tahoma", 8);
				SizeF nameSize = m_g.MeasureString(csDayName, fnt5pt);
				PointF ptName = new PointF(x + (boxlength / 2 - nameSize.Width / 2), topborder + m_fHeight - height - 4);
				m_g.DrawString(csDayName, fnt5pt, Brushes.Black, ptName);

				x += boxlength;
			}
		}

		/// <summary>
		/// Maps slot 0–9 to its resource name; any other index falls back to Monday.
		/// </summary>
		private string GetDayName(int nIndex)
		{
			switch(nIndex)
			{
				case 0: return Properties.Resources.Monday;
				case 1: return Properties.Resources.Tuesday;
				case 2: return Properties.Resources.Wednesday;
				case 3: return Properties.Resources.Thursday;
				case 4: return Properties.Resources.Friday;
				case 5: return Properties.Resources.Saturday;
				case 6: return Properties.Resources.Sunday;
				case 7: return Properties.Resources.Holidays;
				case 8: return Properties.Resources.Summer;
				case 9: return Properties.Resources.Winter;
			}
			return Properties.Resources.Monday;
		}


		public float Length
		{
			get { return m_fLength; }
			set { m_fLength = value; }
		}

		public float Height
		{
			get { return m_fHeight; }
			set { m_fHeight = value; }
		}
	}
}
