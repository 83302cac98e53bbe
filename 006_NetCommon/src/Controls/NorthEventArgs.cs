/*
 * Event data carrying a single angle, fixed when constructed and exposed read-only through Angle.
 */
using System;

namespace NetCommon.Controls
{
    public class NorthEventArgs : EventArgs
    {
        #region [code private members]
        private Double m_angle;
#endregion

        public NorthEventArgs(Double angle)
        {
            m_angle = angle;
        }

        public Double Angle
        {
            get
            {
                return m_angle;
            }
        }
    }
}
