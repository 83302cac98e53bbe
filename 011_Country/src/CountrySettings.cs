/*
 * Plain container for window state: whether the window stays on top, plus its position and size as
 * doubles.
 */
namespace Country
{
    public class CountrySettings
    {
        private bool _TopMost;
        private double _Left;
        private double _Top;
        private double _Width;
        private double _Height;

        /// <summary>
        /// Only TopMost is set explicitly; the position and size fields keep their default 0.0
        /// until assigned.
        /// </summary>
        public CountrySettings()
        {
            _TopMost = false;
        }

        public bool TopMost
        {
            get { return _TopMost; }
            set { _TopMost = value; }
        }

        public double Left
        {
            get { return _Left; }
            set { _Left = value; }
        }

        public double Top
        {
            get { return _Top; }
            set { _Top = value; }
        }

        public double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        public double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
    }
}
