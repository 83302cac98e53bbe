/*
 * Wraps a window for the property grid and serves as the base of the door wrapper. Material, size
 * and FUK are written straight to the window. The two distance rows position the window's first Mp
 * point along its parent wall: Distance1 measures from the wall's point 0 and Distance2 from its
 * point 3, in plan with Z set to 0. A window without a parent or without points shows the NoGrafic
 * text and ignores distance edits. Setters raise PropertyBeforeChange after any guard and before
 * storing the value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace NetCommon
{
	/// <summary>
    /// 窗户在属性表中显示的属性
	/// </summary>
	public class WindowProperty : BaseProperty
	{
		protected Window m_wnd;
		public WindowProperty(Window wnd)
		{
			m_wnd = wnd;
		}
		public event PropertyBeforeChangeEventHandler PropertyBeforeChange = 
			new PropertyBeforeChangeEventHandler(delegate { });

		[MyCategory("Common"), MyDisplayName("Type"), MyDescription("NameElement")]
		public string Name
		{
			get
			{
				return Properties.Resources.TypeWindow;
			}
		}
		[MyCategory("Common"), MyDisplayName("Material")]
		[MyDescription("MaterialElement")]
		[Editor(typeof(MaterialEdit), typeof(UITypeEditor))]
		public string Material
		{
			get
			{
				return m_wnd.Name;
			}
			set
			{
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				m_wnd.Name = value;
			}
		}

		[MyCategory("Geometry"),
		MyDisplayName("Ab1"),
		MyDescription("Abstand1")]
		public string Distance1
		{
			get
			{
				if (m_wnd.Parent == null || m_wnd.Mp.Count <= 0 || m_wnd.Parent.Grafic.Count <= 0)
					return Properties.Resources.NoGrafic;
				
                // Measures plan distance only: both points are built with Z 0, and the result is
                // made positive.
                double d = NetMath.GetDistance(new NetCommon.Drawer.DrawerPoint(m_wnd.Mp[0].X,m_wnd.Mp[0].Y,0d),
                     new NetCommon.Drawer.DrawerPoint(m_wnd.Parent.Grafic[0].X,m_wnd.Parent.Grafic[0].Y,0d));
                d = Math.Abs(d);
                return d.ToString(NetMath.FORMAT_DBL3)+Properties.Resources.Dimension_m;
			}
			set
			{
				if(m_wnd.Parent == null || m_wnd.Mp.Count <= 0 || m_wnd.Parent.Grafic.Count <= 0)
					return ;
				string sNew=value;
				sNew = sNew.Replace(Properties.Resources.Dimension_m, "");
				sNew.Trim();
				
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				double d = ConvertHelper.ToDouble(sNew);

				// j picks the reference corner for the side test. It is point 0 normally, and
				// point 3 when point 0 has the larger X.
				int j = 0;
				if (m_wnd.Parent.Grafic[0].X > m_wnd.Parent.Grafic[3].X)  //4点多边形，不规则  临时办法
					j = 3;

				// If the reference corner lies beyond Mp[0] in X or in Y, the distance is negated.
				// Example: corner (0,0), Mp[0] at (1,0) and 2 entered; neither test holds, so d
				// stays 2 and Mp[0] is placed from point 0 using d 2 and the wall angle.
				if (m_wnd.Parent.Grafic[j].X > m_wnd.Mp[0].X || m_wnd.Parent.Grafic[j].Y > m_wnd.Mp[0].Y)
					d = -d;

                NetCommon.Drawer.DrawerPoint pt =
					 NetMath.GetPoint2(new NetCommon.Drawer.DrawerPoint(m_wnd.Parent.Grafic[0].X,
                     m_wnd.Parent.Grafic[0].Y,
                     0.0), d, NetMath.DRAD(m_wnd.Parent.Angle()));
				
				// Only X and Y of Mp[0] change, and its Z is kept.
				m_wnd.Mp[0].X = pt.dX;
				m_wnd.Mp[0].Y = pt.dY;
			}
		}

		[MyCategory("Geometry"),
		MyDisplayName("Ab2"),
		MyDescription("Abstand2")]
		public string Distance2
		{
			get
			{
				if (m_wnd.Parent == null || m_wnd.Mp.Count <= 0 || m_wnd.Parent.Grafic.Count <= 0)
					return Properties.Resources.NoGrafic;
				
                double d = NetMath.GetDistance(new NetCommon.Drawer.DrawerPoint(m_wnd.Mp[0].X,m_wnd.Mp[0].Y,0d),
                    new NetCommon.Drawer.DrawerPoint(m_wnd.Parent.Grafic[3].X,m_wnd.Parent.Grafic[3].Y,0d));
                d = Math.Abs(d);
                return d.ToString(NetMath.FORMAT_DBL3)+Properties.Resources.Dimension_m;
			}
			set
			{
				if(m_wnd.Parent == null || m_wnd.Mp.Count <= 0 || m_wnd.Parent.Grafic.Count <= 0)
					return ;
				string sNew=value;
				sNew = sNew.Replace(Properties.Resources.Dimension_m, "");
				sNew.Trim();
				
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				double d = ConvertHelper.ToDouble(sNew);

				// Mirrors Distance1: the placement starts from point 3, and the side test uses
				// point 3 unless point 0 has the larger X, in which case it uses point 0.
				int j = 3;
				if (m_wnd.Parent.Grafic[0].X > m_wnd.Parent.Grafic[3].X)  //4点多边形，不规则  临时办法
					j = 0;
				
				if (m_wnd.Parent.Grafic[j].X > m_wnd.Mp[0].X || m_wnd.Parent.Grafic[j].Y > m_wnd.Mp[0].Y)
					d = -d;
                NetCommon.Drawer.DrawerPoint pt =
					 NetMath.GetPoint2(
					 new NetCommon.Drawer.DrawerPoint(
					 m_wnd.Parent.Grafic[3].X,
					 m_wnd.Parent.Grafic[3].Y,
					 0.0),
					 d,
					 NetMath.DRAD(m_wnd.Parent.Angle()));
				
				m_wnd.Mp[0].X = pt.dX;
				m_wnd.Mp[0].Y = pt.dY;
			}
		
		}

		[MyCategory("Geometry"),
		MyDisplayName("Area"),
		MyDescription("Area")]
		public string Area
		{
			get
			{
                return m_wnd.Area.ToString(NetMath.FORMAT_DBL3) + " " + Properties.Resources.Dimension_m2;
			}
		}

		[MyCategory("Geometry"),
		MyDisplayName("Size"),
		MyDescription("Size")]
		public ElementSize Size
		{
			get
			{
				// Each read builds a new ElementSize, so edits reach the window only through the
				// setter below.
				return new ElementSize((float)m_wnd.Width, (float)m_wnd.Height);
			}
			set
			{
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				ElementSize dim = value;
				// Width and Height arrive as formatted strings and are parsed again before being
				// stored.
				m_wnd.Width = ConvertHelper.ToDouble(dim.Width);
				m_wnd.Height = ConvertHelper.ToDouble(dim.Height);
			}
		}

		[MyCategory("Geometry"),
		MyDisplayName("FUKS"),
		MyDescription("FUK")]
		public string FUK
		{
			get
			{
                return m_wnd.FUK.ToString(NetMath.FORMAT_DBL3) + Properties.Resources.Dimension_m;
			}
			set
			{
				PropertyBeforeChange(this, new PropertyBeforceChangeEventArgs());
				string sNew=value;
				sNew = sNew.Replace(Properties.Resources.Dimension_m,"");
				sNew = sNew.Trim();
				m_wnd.FUK = ConvertHelper.ToDouble(sNew);
			}
		}
	}
}
