/*
 * Carries no data and only marks the before-change notification.
 */
using System;

namespace NetCommon
{
    public class PropertyBeforceChangeEventArgs : System.EventArgs
    {
        public PropertyBeforceChangeEventArgs()
        {
        }
    }
}
