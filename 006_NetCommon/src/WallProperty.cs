/*
 * Wraps a wall-like element for the property grid. It reads geometry through the element's Start,
 * End, Length, Angle and Height methods and writes it back into the Grafic point list. Points 0
 * and 1 form the start edge and points 2 and 3 the end edge, with 1 and 2 as the bottom points
 * that Height measures from. A fifth point, where present, repeats point 0. The geometry setters
 * return early when there are too few points and raise PropertyBeforeChange only after that check.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace NetCommon
{
	/// <summary>
    /// 墙、屋面、顶棚和地面在属性表中显示的属性
	/// </summary>
	public class WallProperty : BaseProperty
	{
		private Wall m_w;
		public WallProperty(Wall w) { m_w = w; }
		public event PropertyBeforeChangeEventHandler PropertyBeforeChange = 
			new PropertyBeforeChangeEventHandler(delegate { });

		[MyCategory("Common"), MyDisplayName("Type")]
		[MyDescription("NameElement")]
		public string Name
		{
			get
			{
				// RD_DACH and RD_DACH_S both show as a roof, and any value outside the listed
				// cases shows TypeUnknown.
				switch ((Wall.RD_WFT_TYPES)m_w.WFTType)
				{
					case Wall.RD_WFT_TYPES.RD_WAND:
						return Properties.Resources.TypeWall;
					case Wall.RD_WFT_TYPES.RD_DACH:
					case Wall.RD_WFT_TYPES.RD_DACH_S:
						return Properties.Resources.TypeRoof;
					case Wall.RD_WFT_TYPES.RD_DECKE:
						return Properties.Resources.TypeCeiling;
					case Wall.RD_WFT_TYPES.RD_FUSSBODEN:
						return Properties.Resources.TypeGround;
					default:
						return Properties.Resources.TypeUnknown;
				}
				 
			}
		}
		/// <summary>
		/// MaterialEdit matches WallProperty exactly, so this row's dialog goes through
		/// WsvoGrid.KWertWand.
		/// </summary>
		[MyCategory("Common"), MyDisplayName("Material")]
		[Editor(typeof(MaterialEdit), typeof(UITypeEditor))]
		[MyDescription("MaterialElement")]
		public string Material
		{
			get
			{
				return m_w.WallName;
			}
			set
			{
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				m_w.WallName = value;
			}
		}

		[MyCategory("Geometry"),
		 MyDisplayName("Length"),
		 MyDescription("Length")]
		public string Length
		{
			get
			{
                return m_w.Length().ToString(NetMath.FORMAT_DBL3) + Properties.Resources.Dimension_m;
			}
			set
			{
				// Moves only the end edge. The new end is found from the start point at the
				// entered distance along the current Angle, so the direction is kept. For "5"
				// followed by the unit text, the unit is removed and d is 5.
				string sNew = value;
				sNew = sNew.Replace(Properties.Resources.Dimension_m, "");
				sNew.Trim();
				double d = ConvertHelper.ToDouble(sNew);
                NetCommon.Drawer.DrawerPoint pt =
					 NetMath.GetPoint2(m_w.Start(),
					 d,
					 NetMath.DRAD(ConvertHelper.ToDouble(this.Angle)));
				// With fewer than four points nothing is changed and no event is raised.
				if (m_w.Grafic.Count < 4)
					return;
				
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				// Points 2 and 3 get the same X and Y, which keeps the end edge upright. Their Z
				// values are left alone.
				m_w.Grafic[2].X = pt.dX;
				m_w.Grafic[2].Y = pt.dY;
				m_w.Grafic[3].X = pt.dX;
				m_w.Grafic[3].Y = pt.dY;
			}

		}
        
		[MyCategory("Geometry"),
		MyDisplayName("Angle"),
		MyDescription("Angle")]
		public string Angle
		{
			get
			{
				return m_w.Angle().ToString(NetMath.FORMAT_DBL3);
			}
			set
			{
                // Turns the wall about its start point. The current length is kept and points 2
                // and 3 move to the new end.
                double d1 = ConvertHelper.ToDouble(value);
                NetCommon.Drawer.DrawerPoint pt =
                    NetMath.GetPoint2(m_w.Start(),
                    m_w.Length(),
                    NetMath.DRAD(d1));


                if (m_w.Grafic.Count < 4)
					return;
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				m_w.Grafic[2].X = pt.dX;
				m_w.Grafic[2].Y = pt.dY;
				m_w.Grafic[3].X = pt.dX;
				m_w.Grafic[3].Y = pt.dY;
			}
		}

		[MyCategory("Geometry"),
		MyDisplayName("Height"),
		MyDescription("Height")]
		public string Height
		{
			get
			{
                return m_w.Height().ToString(NetMath.FORMAT_DBL3) + Properties.Resources.Dimension_m;
			}
			set
			{
				// Needs points 0 to 3. The entered value becomes the height above each bottom
				// point. For example, bottom Z values of 0 and 0.5 with 3 entered give top Z
				// values of 3 and 3.5.
				if (m_w.Grafic.Count < 4)
					return ;

				string sNew = value;
				sNew = sNew.Replace(Properties.Resources.Dimension_m,"");
				sNew.Trim();
				double d = ConvertHelper.ToDouble(sNew);
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				// The top is set relative to the bottom at each end. Point 4, where there is one,
				// repeats point 0 to close the outline.
				m_w.Grafic[0].Z = m_w.Grafic[1].Z + d;
				if (m_w.Grafic.Count > 4)
					m_w.Grafic[4].Z = m_w.Grafic[0].Z;
				m_w.Grafic[3].Z = m_w.Grafic[2].Z + d;
			}
		}
		[MyCategory("Geometry"),
		MyDisplayName("Startpoint"),
		MyDescription("Startpoint")]
		public ElementPos Start
		{
			get
			{
				return new ElementPos(m_w.Start());
			}
			set
			{
				// Only points 0, 1 and the optional point 4 are written, so two points are enough
				// here, unlike in the End setter.
				if (m_w.Grafic.Count < 2)
					return;
				
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				// Points 0 and 1 are the top and bottom of the start edge; Z is left as is, so
				// only the plan position moves. Point 4, where there is one, repeats point 0.
				m_w.Grafic[0].X = ConvertHelper.ToDouble(value.X);
				m_w.Grafic[0].Y = ConvertHelper.ToDouble(value.Y);
				m_w.Grafic[1].X = ConvertHelper.ToDouble(value.X);
				m_w.Grafic[1].Y = ConvertHelper.ToDouble(value.Y);
				if (m_w.Grafic.Count > 4)
				{
					m_w.Grafic[4].X = m_w.Grafic[0].X;
					m_w.Grafic[4].Y = m_w.Grafic[0].Y;
				}
			}
		}

		[MyCategory("Geometry"),
		MyDisplayName("Endpoint"),
		MyDescription("Endpoint")]
		public ElementPos End
		{
			get
			{
				return new ElementPos(m_w.End());
			}
			set
			{
				// Moving the end does not touch points 0, 1 or 4.
				if (m_w.Grafic.Count < 4)
					return;
				
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				m_w.Grafic[2].X = ConvertHelper.ToDouble(value.X);
				m_w.Grafic[2].Y = ConvertHelper.ToDouble(value.Y);
				m_w.Grafic[3].X = ConvertHelper.ToDouble(value.X);
				m_w.Grafic[3].Y = ConvertHelper.ToDouble(value.Y);

			}
		}
	}
}
