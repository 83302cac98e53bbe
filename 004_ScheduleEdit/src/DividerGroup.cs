/*
 * Draws a horizontal bar split into equal-width columns, each coloured by the week range it refers
 * to, with a header centred above it and an outline around it. DividerGroup.Draw gives every
 * column its position and size immediately before calling the column's Draw, so geometry set on a
 * column elsewhere is overwritten. A column whose TouchMe count exceeds one is flagged as
 * overlapping and drawn with a red hatch instead of its week colour.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ScheduleEdit
{
    class DividerColumn
    {
        public DividerColumn()
        {
        }

        public void Draw(Graphics g)
        {
            // A column without a reference, or whose reference is marked EmptyDefinition, paints
            // nothing and leaves its part of the group unfilled.
            if (m_SeperatorReference != null && !m_SeperatorReference.EmptyDefinition)
            {
                Brush b = null;
                
                if (Overlaps)
                {
                    b = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, Color.Red);
                }
                else
                {

                    // The gradient spans y=30 down to 30 plus the column height, regardless of
                    // Start.Y, and fades from the week's colour to white.
                    b = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0,30),
                                                                new Point(0,30+(int)m_fHeight),
                                                                 m_SeperatorReference.Week.WeekColor, Color.White);
                }

                g.FillRectangle(b, m_ptStart.X, m_ptStart.Y, m_fLength, m_fHeight);
            }
        }

        public PointF Start
        {
            get { return m_ptStart; }
            set { m_ptStart = value; }
        }

        public float Height
        {
            get { return m_fHeight; }
            set { m_fHeight = value; }
        }

        public float Length
        {
            get { return m_fLength; }
            set { m_fLength = value; }
        }

        public bool Overlaps
        {
            get { return m_bOverlaps; }
            set { m_bOverlaps = value; }
        }

        public int TouchMe
        {
            get { return m_nTouch; }
            set
            {
                // Setting the count also resets Overlaps: 0 or 1 clears it and 2 or more sets it.
                // Setting Overlaps directly afterwards overrides this.
                m_nTouch = value;
                m_bOverlaps = false;
                if (m_nTouch > 1) 
                {
                    m_bOverlaps = true;
                }
            }
        }

        public ScheduleDefinition.WeekDefinition SeperatorReference
        {
            get { return m_SeperatorReference; }
            set { m_SeperatorReference = value; }
        }

        private PointF m_ptStart;
        private float m_fHeight;
        private float m_fLength;
        private bool m_bOverlaps;
        private int m_nTouch;
        private ScheduleDefinition.WeekDefinition m_SeperatorReference;
    }


    class DividerGroup
    {
        public DividerGroup()
        {
            m_clrBackGround = Color.DarkGray;
        }

        public void Draw(Graphics g)
        {
            // draw the columns
            // divide the length size by the number of columns
            float fHeight = m_fHeight;     
            float fx = m_ptStart.X;
            // The columns share the length equally: a length of 300 with 3 columns makes each 100
            // wide, starting at X, X+100 and X+200.
            float fl = m_fLength / m_Columns.Count;

            foreach (DividerColumn col in m_Columns)
            {
                // Each column starts one unit below the top and is one unit shorter, so the
                // outline's top line stays visible while the bottoms line up.
                col.Start = new PointF(fx, m_ptStart.Y + 1);
                col.Length = fl;
                col.Height = fHeight-1;
                col.Draw(g);

                fx += fl;
            }

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            Font f = new Font("Tahoma", 10);
            SizeF s = g.MeasureString(Header, f);

            // The header is centred horizontally on the group and drawn 15 units above its top
            // edge, so Start.Y needs room above it.
            g.DrawString(Header, f, Brushes.Black, 
                new PointF(m_ptStart.X + (m_fLength/2 - s.Width/2), m_ptStart.Y-15));

            // and the Rectangle
            g.DrawRectangle(new Pen(m_clrBackGround), m_ptStart.X, m_ptStart.Y, m_fLength, m_fHeight);
        }

        public List<DividerColumn> Columns
        {
            get { return m_Columns; }
            set { m_Columns = value; }
        }

        public string Header
        {
            get { return m_csHeader; }
            set { m_csHeader = value; }
        }

        public PointF Start
        {
            get { return m_ptStart; }
            set { m_ptStart = value; }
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

        public Color BackGroundColor
        {
            get { return m_clrBackGround; }
            set { m_clrBackGround = value; }
        }
        private string m_csHeader;
        private PointF m_ptStart;
        private float m_fLength;
        private float m_fHeight;
        private Color m_clrBackGround;
        private List<DividerColumn> m_Columns = new List<DividerColumn>();
    }
}
