using System;
using System.Windows.Forms;
using Microsoft.DirectX;

namespace RoomScetch.DirectX
{
    /// <summary>
    /// The eye of the 3-D view: it looks at a point (SetLookAt, the plan's "camera point") from a distance, turned about
    /// the vertical and raised by an angle. Arrow keys turn (left, right) and come closer or go back (up, down); page up
    /// and down raise and lower the eye.
    /// </summary>
    internal class Camera
    {
        private Vector3 m_Target;
        private float m_Distance = 40;
        private float m_Turn = (float)(-Math.PI / 2);
        private float m_Rise = (float)(Math.PI / 6);

        public void SetLookAt(float x, float y, float z)
        {
            m_Target = new Vector3(x, y, z);
        }

        public void Update(Keys key)
        {
            switch (key)
            {
                case Keys.Left: m_Turn -= 0.1f; break;
                case Keys.Right: m_Turn += 0.1f; break;
                case Keys.Up: m_Distance = Math.Max(1, m_Distance * 0.9f); break;
                case Keys.Down: m_Distance *= 1.1f; break;
                case Keys.PageUp: m_Rise = Math.Min(1.5f, m_Rise + 0.1f); break;
                case Keys.PageDown: m_Rise = Math.Max(-1.5f, m_Rise - 0.1f); break;
            }
        }

        public Matrix ViewMatrix
        {
            get
            {
                float flat = m_Distance * (float)Math.Cos(m_Rise);
                Vector3 eye = new Vector3(m_Target.X + flat * (float)Math.Cos(m_Turn), m_Target.Y + flat * (float)Math.Sin(m_Turn),
                    m_Target.Z + m_Distance * (float)Math.Sin(m_Rise));
                return Matrix.LookAtRH(eye, m_Target, new Vector3(0, 0, 1));
            }
        }
    }
}
