/*
 * Draws the values of one ScheduleDay as a bar chart into a bitmap and shows that bitmap as the
 * Image of a Label. SetDay stores the day and scans it for its smallest and largest value. Draw
 * can then be called any number of times; each call fills a gradient background and, when the
 * largest value is above zero, draws one bar per slot scaled against that largest value.
 * SelectedValue marks one slot to be drawn in the mark colours.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ScheduleEdit
{
    /// <summary>
    /// represent day graph bar in the bottom
    /// </summary>
    class DayGraph
    {
        /// <summary>
        /// Graphics for m_b; Draw recreates both on every call.
        /// </summary>
        Graphics m_g;
        Label m_base;
        Bitmap m_b;
        PointF m_ptStart;
        /// <summary>
        /// Drawing width and height, taken from the label size minus one pixel; the Length and
        /// Height properties can override them before the next Draw.
        /// </summary>
        float m_fLength;
        float m_fHeight;
        ScheduleDay m_day;
        double m_dMinValue;
        double m_dMaxValue;
        /// <summary>
        /// Slot index drawn with the mark colours; -1 matches no slot.
        /// </summary>
        int m_nSelectedValue = -1;

        public DayGraph(Label baseForm)
        {
            m_base = baseForm;
            m_fLength = m_base.Size.Width - 1;
            m_fHeight = m_base.Size.Height - 1;
            m_ptStart = new PointF(0f, 0f);
        }

        /// <summary>
        /// A null day returns early and leaves the previous min and max in place; Draw then draws
        /// nothing.
        /// </summary>
        public void SetDay(ScheduleDay day)
        {
            m_day = day;
            if (m_day == null)
                return;
            // The starting extremes are replaced by the first value that lies between them.
            double dMin = 10000;
            double dMax = -10000;
            for (int i = 0; i < ScheduleDay.MaxDays; i++)
            {
                if (ConvertHelper.ToDouble(m_day.ValuesS[i]) < dMin)
                    dMin = ConvertHelper.ToDouble(m_day.ValuesS[i]);
                if (ConvertHelper.ToDouble(m_day.ValuesS[i]) > dMax)
                    dMax = ConvertHelper.ToDouble(m_day.ValuesS[i]);
            }
            m_dMinValue = dMin;
            m_dMaxValue = dMax;
        }

        public void Draw()
        {
            // A zero-sized label cannot back a Bitmap, so drawing is skipped.
            if (m_base.Width == 0 || m_base.Height == 0)
                return;
            if (m_day == null)
                return;
            m_b = new Bitmap(m_base.Width, m_base.Height);
            m_g = Graphics.FromImage(m_b);
            DrawBackground();
            // DrawBars divides by m_dMaxValue, so bars are drawn only for a positive maximum.
            if (m_dMaxValue > 0)
                DrawBars();
            m_base.Image = m_b;
        }

        private void DrawBars()
        {
            int left = 2, top = 2, margin = 10, space = 1;
            // Two pixels of inset on each side, with the rest split evenly across the slots.
            float widthPerDay = (m_fLength - 2 * left) / ScheduleDay.MaxDays;

            float curX = m_ptStart.X + left + 1;
            for (int i = 0; i < ScheduleDay.MaxDays; i++)
            {
                // The largest value maps to the full height. For example, with height 19 and max
                // 10, a value of 10 gives y = 2+10+19-19 = 12 and height 19-12 = 7.
                float yScale = m_fHeight / (float)m_dMaxValue;
                // The bar top is pushed down by top+margin and the height shrinks by the same
                // amount. The bottom edge therefore always sits at m_fHeight.
                RectangleF rectBar = new RectangleF(curX, top + margin + m_fHeight - (float)ConvertHelper.ToDouble(m_day.ValuesS[i]) * yScale, widthPerDay - space, (float)ConvertHelper.ToDouble(m_day.ValuesS[i]) * yScale - top - margin);
                LinearGradientBrush brush= null;
                if (i == m_nSelectedValue)
                {
                    brush = new LinearGradientBrush(new Point(0, 0), new Point(0, (int)m_fHeight), Properties.Settings.Default.DayGraphMarkColor1, Properties.Settings.Default.DayGraphMarkColor2);
                }
                else
                {
                    brush = new LinearGradientBrush(new Point(0, 0), new Point(0, (int)m_fHeight), Properties.Settings.Default.DayGraphNormalColor1 , Properties.Settings.Default.DayGraphNormalColor2);
                }
                    
                
                m_g.FillRectangle(brush, rectBar);

                string sValue = m_day.ValuesS[i];

                Font font = new Font("Tahoma", 8);

                SizeF sfValue = m_g.MeasureString(sValue, font);

                // The text is centred on the slot and placed 14 pixels above the bar's top edge
                // (top-4 against top+margin).
                PointF ptValue = new PointF(curX + (widthPerDay / 2 - sfValue.Width / 2), top + m_fHeight - (float)ConvertHelper.ToDouble(m_day.ValuesS[i]) * yScale - 4);

                m_g.DrawString(sValue, font, Brushes.Black, ptValue);

                curX += widthPerDay;
            }
        }

        private void DrawBackground()
        {
            LinearGradientBrush backgroundBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, (int)m_fHeight), Properties.Settings.Default.GraphBackColor1, Properties.Settings.Default.GraphBackColor2);
            m_g.FillRectangle(backgroundBrush, new RectangleF(0, 0, m_fLength, m_fHeight));
        }

        public float Length
        {
            get { return m_fLength; }
            set { m_fLength = value; }
        }

        public float Height
        {
            get { return m_fHeight ; }
            set { m_fHeight = value ; }
        }

        public int SelectedValue
        {
            get { return m_nSelectedValue; }
            set { m_nSelectedValue = value; }
        }
    }
}
