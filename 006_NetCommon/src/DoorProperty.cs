/*
 * Shows a door in the property grid, reusing all of the window wrapper's rows.
 */
using System;
using System.Drawing.Design;

namespace NetCommon
{
	/// <summary>
    /// 门在属性表中显示的属性
	/// </summary>
	public class DoorProperty : WindowProperty
	{
		public DoorProperty(Door door) : base(door) { }

		/// <summary>
		/// Hides WindowProperty.Name so that the Type row shows the door text.
		/// </summary>
		[MyCategory("Common"), MyDisplayName("Type"), MyDescription("NameElement")]
		public new string Name
		{
			get
			{
				return Properties.Resources.TypeDoor;
			}
		}
	}
}
