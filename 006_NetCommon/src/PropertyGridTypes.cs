using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;
using System.Drawing;

namespace NetCommon
{
        /// <summary>
        /// 尺寸转换类
        /// </summary>
        public class ElementSizeConverter : ExpandableObjectConverter
        {
            /// <summary>
            /// Conversion to ElementSize itself is accepted here, and conversion to string, which
            /// ConvertTo handles, is left to the base check.
            /// </summary>
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                if (destinationType == typeof(ElementSize))
                {
                    return true;
                }
                return base.CanConvertTo(context, destinationType);
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                if (sourceType == typeof(string))
                {
                    return true;
                }
                return base.CanConvertFrom(context, sourceType);
            }

            /// <summary>
            /// The grid calls this after a Width or Height child row is edited, because
            /// GetCreateInstanceSupported returns true. The dictionary holds the child values as
            /// strings, which are parsed back to doubles.
            /// </summary>
            public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
            {
                return new ElementSize(
                            ConvertHelper.ToDouble(propertyValues["Width"].ToString()),
                            ConvertHelper.ToDouble(propertyValues["Height"].ToString()));
            }

            public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            /// <summary>
            /// The Dimension_m resource text is removed, the rest is split on 'x', and the first
            /// two parts are trimmed into Width and Height. For example, "1.2 x 2.1" gives Width
            /// 1.2 and Height 2.1, and any extra parts are ignored.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                if (value.GetType() == typeof(string))
                {
                    try
                    {
                        string s = (string)value;
                        s = s.Replace(Properties.Resources.Dimension_m, "");
                        string[] array = s.Split('x');
                        // Text with fewer than two parts falls through to the base converter
                        // instead of producing a size.
                        if (array != null && array.GetLength(0) > 1)
                        {
                            ElementSize es = new ElementSize();
                            es.Width = array[0].Trim();
                            es.Height = array[1].Trim();
                            return es;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception raised while parsing is replaced by an ArgumentException
                        // carrying the localised ConvertError text.
                        throw new System.ArgumentException(Properties.Resources.ConvertError);
                    }
                }
                return base.ConvertFrom(context, culture, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value is ElementSize)
                {
                    ElementSize es = (ElementSize)value;
                    // Produces width, unit, " x ", height, unit. ConvertFrom accepts this text
                    // again because it strips the unit and splits on 'x'.
                    return es.Width + Properties.Resources.Dimension_m + " x " + es.Height + Properties.Resources.Dimension_m;
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

		/// <summary>
		/// Binds the converter, so the grid shows a size as one editable line that expands into
		/// Width and Height rows.
		/// </summary>
		[TypeConverter(typeof(ElementSizeConverter))]
		public class ElementSize
		{			
			/// <summary>
			/// The values are held as doubles, and the string properties only format and parse
			/// them.
			/// </summary>
			private double m_Width;
			private double m_Height;

			public ElementSize()
			{
			}

			public ElementSize(double Width, double Height)
			{
				m_Width = Width;
				m_Height = Height;
			}

			public string Width
			{
				get
				{
					return m_Width.ToString(NetMath.FORMAT_DBL3);
				}
				set
				{
                    double d = ConvertHelper.ToDouble(value);
					m_Width = d;
				}
			}

			public string Height
			{
				get
				{
					return m_Height.ToString(NetMath.FORMAT_DBL3);
				}
				set
				{
                    double d = ConvertHelper.ToDouble(value);
					m_Height = d;
				}
			}
		}

		/// <summary>
		/// 坐标转换类
		/// </summary>
		public class ElementPosConverter : ExpandableObjectConverter
		{
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(ElementPos))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				if (sourceType == typeof(string))
				{
					return true;
				}
				return base.CanConvertFrom(context, sourceType);
			}

			/// <summary>
			/// Needs at least three ';'-separated parts, and extra parts are ignored. Each part
			/// goes untrimmed to the matching X, Y or Z setter. Fewer parts fall through to the
			/// base converter, and exceptions become an ArgumentException with ConvertError.
			/// </summary>
			public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
			{
				if (value.GetType() == typeof(string))
				{
					try
					{
						string s = (string)value;
						string[] array = s.Split(';');
						if (array != null && array.GetLength(0) > 2)
						{
							ElementPos k = new ElementPos();
							k.X = array[0];
							k.Y = array[1];
							k.Z = array[2];
							return k;
						}
					}
					catch (Exception)
					{
						throw new System.ArgumentException(Properties.Resources.ConvertError);
					}
				}
				return base.ConvertFrom(context, culture, value);
			}

			public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			/// <summary>
			/// Rebuilds the position from the X, Y and Z child strings after one of them is edited
			/// in the grid.
			/// </summary>
			public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
			{
                double d = ConvertHelper.ToDouble(propertyValues["X"].ToString());
                double d1 = ConvertHelper.ToDouble(propertyValues["Y"].ToString());
                double d2 = ConvertHelper.ToDouble(propertyValues["Z"].ToString());
				return new ElementPos(d,d1,d2);
			}

			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == typeof(string) && value is ElementPos)
				{
					ElementPos es = (ElementPos)value;
					// Joins the parts with " ;", the separator ConvertFrom splits on, so the shown
					// text can be edited and parsed back.
					return es.X + " ;" + es.Y + " ;" + es.Z;
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		/// <summary>
		/// Lets the grid show a position as one line that expands into X, Y and Z rows.
		/// </summary>
		[TypeConverter(typeof(ElementPosConverter))]
		public class ElementPos
		{
			private double m_X;
			private double m_Y;
			private double m_Z;

			public ElementPos()
			{
			}

			public ElementPos(double X, double Y, double Z)
			{
				m_X = X;
				m_Y = Y;
				m_Z = Z;
			}
			/// <summary>
			/// Copies the three coordinates of a drawer point, as the wall Start and End getters
			/// use it.
			/// </summary>
			public ElementPos(NetCommon.Drawer.DrawerPoint pt)
			{
				m_X = pt.dX;
				m_Y = pt.dY;
				m_Z = pt.dZ;
			}

			public string X
			{
				get
				{
					return m_X.ToString(NetMath.FORMAT_DBL3);
				}
				set
				{
					double d = ConvertHelper.ToDouble(value);
                    m_X = d;
				}
			}

			public string Y
			{
				get
				{
					return m_Y.ToString(NetMath.FORMAT_DBL3);
				}
				set
				{
                    double d = ConvertHelper.ToDouble(value);
                    m_Y = d;
				}
			}

			public string Z
			{
				get
				{
					return m_Z.ToString(NetMath.FORMAT_DBL3);
				}
				set
				{
                    double d = ConvertHelper.ToDouble(value);
                    m_Z = d;
				}
			}


		}
		#region	ATTRIBUTES DEFAINED
		/// <summary>
		/// 描述性属性类，替换描述信息，用于本地化编程
		/// </summary>
		public class MyDescriptionAttribute : DescriptionAttribute
		{
			/// <summary>
			/// The lookup runs when the attribute object is constructed, which happens when the
			/// grid reads attributes through reflection. The resource text is fetched at that
			/// point.
			/// </summary>
			public MyDescriptionAttribute(string key)
				: base(MyDescriptionAttribute.LookUp(key)) { }
			/// <summary>
			/// Description keys differ from display-name keys, for example "RoomNr" here and
			/// "RoomNrS" there. An unknown key returns the key plus "!!!!!", so a missing mapping
			/// shows up in the grid instead of failing.
			/// </summary>
			private static string LookUp(string key)
			{
				string DESCRIPTION = "";
				switch (key)
				{
					case "NameElement":
						DESCRIPTION = Properties.Resources.NameElement;
						break;
					case "MaterialElement":
						DESCRIPTION = Properties.Resources.MaterialElement;
						break;
					case "Abstand1":
						DESCRIPTION = Properties.Resources.Abstand1;
						break;
					case "Abstand2":
						DESCRIPTION = Properties.Resources.Abstand2;
						break;
					case "Area":
						DESCRIPTION = Properties.Resources.Area;
						break;
					case "Size":
						DESCRIPTION = Properties.Resources.Size;
						break;
					case "RoomNr":
						DESCRIPTION = Properties.Resources.RoomNr;
						break;
					case "RoomName":
						DESCRIPTION = Properties.Resources.RoomName;
						break;
					case "RoomTemp":
						DESCRIPTION = Properties.Resources.RoomTemp;
						break;
					case "Length":
						DESCRIPTION = Properties.Resources.Length;
						break;
					case "Angle":
						DESCRIPTION = Properties.Resources.Angle;
						break;
					case "Height":
						DESCRIPTION = Properties.Resources.Height;
						break;
					case "Startpoint":
						DESCRIPTION = Properties.Resources.Startpoint;
						break;
					case "Endpoint":
						DESCRIPTION = Properties.Resources.Endpoint;
						break;
					default :
						DESCRIPTION = key + "!!!!!";
						break;
				}
				return DESCRIPTION;
			}
		}

		/// <summary>
		/// 目录性属性类，替换目录信息，用于本地化编程
		/// </summary>
		public class MyCategoryAttribute : CategoryAttribute
		{
			public MyCategoryAttribute(string key)
				: base(MyCategoryAttribute.LookUp(key)) { }
			/// <summary>
			/// Only two keys are known, and "Geometry" reads the Geometrie resource. Anything else
			/// comes back as the key plus "!!!!!".
			/// </summary>
			public static string LookUp(string key)
			{
				string command;
				switch (key)
				{
					case "Geometry":
						command = Properties.Resources.Geometrie;
						break;
					case "Common":
						command = Properties.Resources.Common;

						break;
					default:
						command = key + "!!!!!";
						break;

				}
				return command;
			}
		}

		/// <summary>
		/// 显示性属性类，替换显示信息，用于本地化编程
		/// </summary>
		public class MyDisplayNameAttribute : DisplayNameAttribute
		{
			public MyDisplayNameAttribute(string key)
				: base(MyDisplayNameAttribute.LookUp(key)) { }
			/// <summary>
			/// Uses the same lookup pattern with its own key set, and unknown keys come back marked
			/// with "!!!!!".
			/// </summary>
			public static string LookUp(string key)
			{
				string command = "";
				switch (key)
				{
					case "Type":
						command = Properties.Resources.Type;
						break;
					case "Material":
						command = Properties.Resources.Material;
						break;
					case "Ab1":
						command = Properties.Resources.Ab1;
						break;
					case "Ab2":
						command = Properties.Resources.Ab2;
						break;
					case "Area":
						command = Properties.Resources.Area;
						break;
					case "Size":
						command = Properties.Resources.Size;
						break;
					case "RoomNrS":
						command = Properties.Resources.RoomNrS;
						break;
					case "RoomNameS":
						command = Properties.Resources.RoomNameS;
						break;
					case "RoomTemperaturS":
						command = Properties.Resources.RoomTemperaturS;
						break;
					case "Length":
						command = Properties.Resources.Length;
						break;
					case "Angle":
						command = Properties.Resources.Angle;
						break;
					case "Height":
						command = Properties.Resources.Height;
						break;
					case "Startpoint":
						command = Properties.Resources.Startpoint;
						break;
					case "Endpoint":
						command = Properties.Resources.Endpoint;
						break;
					case "FUK":
						command = Properties.Resources.FUK;
						break;
					case "FUKS":
						command = Properties.Resources.FUKS;
						break;
					default:
						command = key + "!!!!!";
						break;

				}
				return command;
			}
		}
		#endregion
}
