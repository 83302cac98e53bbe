/*
 * Lets the property grid edit a material string through a modal dialog. The dialog is chosen by
 * the exact type of the wrapper being edited: windows, doors and walls each go to their own EnBase
 * or WsvoGrid routine. That routine takes the current text and fills in a new one. A false or
 * non-positive result leaves the value as it was, and after a successful call the filled-in text
 * is returned.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using NetCommon.BRINERIO.AX3000Imports;

namespace NetCommon
{
    /// <summary>
    /// 材料选择的属性编辑控制
    /// </summary>
	public class MaterialEdit : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) 
		{
			// Modal makes the grid show an ellipsis button, which opens the dialog in EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, 
										 IServiceProvider provider, 
                                         object value)
		{
			// Only string values are handled here and anything else goes to the base editor. A
			// null value is treated as an empty string.
			if(value != null && value.GetType() != typeof(String))
				return base.EditValue(context, provider, value);
			
			string cs_old = string.Empty;
			if(value != null)
				cs_old = (string)value;
			
			string cs_new = string.Empty;
            double d = 0, b = 0;
            if (context.Instance == null)
                return value;
            Type instanceType = context.Instance.GetType();
            // With several objects selected, the grid passes an object array, and the type of the
            // first element decides which dialog opens.
            if (instanceType == typeof(object[]))
            {
                object[] objs = (object[])context.Instance;
                instanceType = objs[0].GetType();
            }

            // Types are compared exactly, not with is. So DoorProperty, although it derives from
            // WindowProperty, reaches its own branch below.
            if (instanceType == typeof(WindowProperty))
            {
                if (!EnBase.FensterdefinitionOenorm(cs_old, ref cs_new))
                    return value;

            }
            else if (instanceType == typeof(DoorProperty))
            {
                if (!EnBase.Tuerdefinition(cs_old, ref cs_new))
                    return value;
            }
            else if (instanceType == typeof(WallProperty))
            {
                int nRet = WsvoGrid.KWertWand(cs_old, ref cs_new, ref d, ref b);
                if (nRet <= 0)
                    return value;
            }

			value = (object)cs_new;

			return value;
		}
	}
}
