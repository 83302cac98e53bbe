/*
 * Arranges one Manu tile per slot around an ellipse drawn on a host control and turns the ring.
 * Call Construct before anything else, because it creates the tiles; after that, each tile's Index
 * chooses its point through CalcPoint, with index 0 at the top. Rotate shifts every index by one,
 * and a click renumbers the ring so the clicked tile reaches 0. Both paths then animate every
 * tile, and each selection is passed on through this class's Selected event.
 */
using ManuSelect.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using Transitions;
using System.Drawing;
using System.Windows.Forms;
using ManuSelect;

namespace ManuSelect.Model
{
    public class EllipseSelect
    {
        public enum RotationDirection
        {
            Up,
            Down
        }

        public event SelectedEventHandler Selected; // Represents the event to be raised ...
        protected virtual void OnSelected(ManuSelectEventArgs e)
        {
            

            // Only a tile that is not yet at the front causes a reorder, and indexes shift
            // cyclically in list order. With 7 slots and list position 3 chosen, positions 0 to 6
            // get 4, 5, 6, 0, 1, 2, 3. Giving the chosen tile index 0 raises its Selected again,
            // which re-enters here with index 0 and only forwards the event.
            if (e.SelectedManu.Index != 0)
            {
                int targetIndex = _manus.IndexOf(e.SelectedManu);

                for (int i = 0; i < _manus.Count; i++)
                {
                    if (i < targetIndex)
                        _manus[i].Index = Separation - (targetIndex - i);
                    else
                        _manus[i].Index = i - targetIndex;
                }


                AnimateAll();
            }

            if (Selected != null) // If there are any subscribers ...
            {
                Selected(this, e); // Raise event
            }
        }

        public EllipseSelect(Control ctrl, int separation)
        {
            
            PaddingX = 200;
            PaddingY = 25;
            Separation = separation;


            Division = (360d) / (Separation);
            _ctrl = ctrl;

            int smalerSide;
            // Both sides end up as the smaller control side minus twice PaddingY, so the ellipse
            // is a circle. A 600 by 400 control gives 350 for both, and 7 slots give Division of
            // about 51.43 degrees.
            Height = smalerSide = Math.Min(ctrl.Width, ctrl.Height);
            Width = smalerSide;

            Height = smalerSide = Width - (PaddingY * 2);
            Width = smalerSide;

            // Integer division puts the center at (100 + 175, 12 + 175) = (275, 187) in that
            // example, which matches the ellipse drawn at (PaddingX / 2, PaddingY / 2).
            _ptfOrigin = new PointF((PaddingX / 2) + (Width / 2), (PaddingY / 2) + (Height / 2));

        }

        public void Construct()
        {
            CreateManus();
        }

        List<Manu> _manus;
        PointF _ptfOrigin;
        Control _ctrl;
        private void CreateManus()
        {
            _manus = new List<Manu>();

            _ctrl.Controls.Clear();

            Bitmap bmp = new Bitmap(_ctrl.Width, _ctrl.Height);
            Graphics g = Graphics.FromImage(bmp);

            g.FillRectangle(Brushes.White, 0, 0, _ctrl.Width, _ctrl.Height);

            

            g.FillEllipse(new SolidBrush(Color.FromArgb(45,255, 128, 0)), PaddingX/2, PaddingY/2, Width, Height);
           

            _ctrl.Controls.Add(new PictureBox { Location = new Point(((int)_ptfOrigin.X) - (Properties.Resources.lz.Width / 2), ((int)_ptfOrigin.Y) - (Properties.Resources.lz.Height / 2)), Image = Properties.Resources.lz, SizeMode = PictureBoxSizeMode.AutoSize });

            
            for (int i = 0; i < Separation; i++)
            {
                PointF pt = CalcPoint(i);
                Manu newElement = new Manu();
                _ctrl.Controls.Add(newElement);


                // The handler is attached before Index is set, because assigning index 0 raises
                // Selected at once; Type is set before Index so the tile has its images.
                newElement.Selected += new SelectedEventHandler(newElement_Selected);



                newElement.Type = TypeHelper.GetType(i);

                newElement.Location = new Point(((int)pt.X) - (newElement.Width / 2), (int)pt.Y);
                newElement.Index = i;

                _manus.Add(newElement);
            }

            _ctrl.BackgroundImage = bmp;
        }

        void newElement_Selected(object sender, ManuSelectEventArgs e)
        {
            OnSelected(e);
        }


        private PointF CalcPoint(int i)
        {
            float radiusX = Width / 2;
            float radiusY = Height / 2;

            // Slots start at 270 degrees, the top on a screen whose y axis points down, and step
            // clockwise by Division. One wrap is enough because i stays below Separation.
            double alpha = 270d + (Division * (double)i);
            if (alpha > 360d)
                alpha -= 360d;

            double theta = 0d;

            // Atan only returns values between -90 and 90 degrees, so these branches move theta
            // into alpha's quadrant. With 7 slots and radius 175, slot 1 has alpha 321.43, tan
            // -0.797 and theta -38.57 degrees, which gives the point (275 + 136.8, 187 - 109.1).
            if (alpha > 90d && alpha <= 180d)
                theta = Math.Atan(radiusX * Math.Tan(alpha * Math.PI / 180) / radiusY) + Math.PI;
            else if (alpha > 180d && alpha <= 270d)
                theta = Math.Atan(radiusX * Math.Tan(alpha * Math.PI / 180) / radiusY) - Math.PI;
            else
                theta = Math.Atan(radiusX * Math.Tan(alpha * Math.PI / 180) / radiusY);

            return new PointF(_ptfOrigin.X + radiusX * (float)Math.Cos(theta), _ptfOrigin.Y + radiusY * (float)Math.Sin(theta));
        }


        public int Separation
        {
            get { return _separation; }
            set { _separation = value; }
        }

        public double Division
        {
            get { return _division; }
            set { _division = value; }
        }

        public int PaddingX
        {
            get { return _paddingX; }
            set { _paddingX = value; }
        }

        public int PaddingY
        {
            get { return _paddingY; }
            set { _paddingY = value; }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }


        int _separation;
        double _division;
        int _paddingX;
        int _paddingY;
        int _width;
        int _height;


        public void Rotate(RotationDirection dir)
        {
            RedoIndex(dir);
            AnimateAll();
        }

        /// <summary>
        /// Gives each tile its own 500 ms transition to the point for its current index, centered
        /// the same way as in CreateManus.
        /// </summary>
        private void AnimateAll()
        {
            foreach (Manu element in _manus)
            {
                PointF pt = CalcPoint(element.Index);

                Transition t = new Transition(new TransitionType_EaseInEaseOut(500));

                t.add(element, "Left", ((int)pt.X) - (element.Width / 2));
                t.add(element, "Top", (int)pt.Y);

                t.run();

            }
        }

        /// <summary>
        /// Up adds one and wraps Separation to 0, while Down subtracts one and wraps -1 to
        /// Separation - 1. Whichever tile lands on 0 raises Selected through its Index setter.
        /// </summary>
        private void RedoIndex(RotationDirection rotationDirection)
        {
            foreach (Manu element in _manus)
            {
                if (rotationDirection == RotationDirection.Up)
                {
                    element.Index += 1;
                    if (element.Index >= Separation)
                        element.Index = 0;
                }
                else
                {
                    element.Index -= 1;
                    if (element.Index < 0)
                        element.Index = Separation - 1;
                }

            }
        }
    }

    
}
