/*
 * Renders the drawer's command list with GDI+ onto a Label: the Draw and Fill methods only record
 * DrawCommand objects carrying a depth (Z) and a draw order, and nothing reaches the screen until
 * EndDraw. A frame runs StartDraw, which empties the list and creates a fresh off-screen bitmap
 * and Graphics sized to the label, then any number of Draw/Fill calls, then EndDraw, which sorts
 * the commands, paints them in that order and swaps the bitmap into the label's Image. World
 * points become pixels through Convert3DTo2D: the axonometric view first projects through
 * DrawerTrafo, and every view except dvNone then applies translation, scale, margin and a y-axis
 * flip. SetOverview fits scale and translation to a set of points, and the ConvertScreenTo2D
 * methods map pixels back into straight-view world coordinates.
 */
using System.Collections.Generic;
using System;

using System.Drawing;
using NetCommon.Drawer;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace NetCommon.Drawer
{
    // Implementierung eines Drawer für das GDI
    /// <summary>
    /// DrawerGDI: implements a drawer for the GDI interface
    /// </summary>
    public class DrawerGDI : Drawer
    {
        /// <summary>
        /// Selects the projection used by Convert3DTo2D and by the GetDrawZ depth calculations;
        /// only dvAxo makes them consult m_Trafo.
        /// </summary>
        private DrawerView m_View;
        /// <summary>
        /// Target of all painting; it starts as the label's own surface and is replaced by a
        /// Graphics on m_b in each StartDraw.
        /// </summary>
        private Graphics m_g;
        /// <summary>
        /// Off-screen image painted by EndDraw and then handed to the label as its Image, so the
        /// label and this field can point at the same bitmap.
        /// </summary>
        private Bitmap m_b;
        /// <summary>
        /// Margin in pixels that Convert2DToScreen adds on the left and subtracts at the bottom,
        /// and that ConvertScreenTo2D removes again.
        /// </summary>
        private int m_DrawingFrame;



        /// <summary>
        /// Constructor for a GDIDrawer.
        /// </summary>
        /// <param name="view">view (1x2D, 2x3D)</param>
        /// <param name="mainForm">mainform (surface to draw)</param>
        public DrawerGDI(DrawerView view, Label mainForm)
        {
            // The label serves as the size reference for the screen mapping (its height drives the
            // y flip) and, after EndDraw, holds the rendered bitmap.
            m_base = mainForm;
            //Rand um den Rand
            m_DrawingFrame = 10;
            //Standardmäßig keine Verschiebung
            this.Ty_wc = 0;
            this.Tx_wc = 0;
            //Scale (Werkseinstellung 1Meter = 1Pixel)
            this.m_Scale = 1;

            // Until the first StartDraw, drawing and transforms go straight to the label's
            // surface; StartDraw disposes this object and switches to a Graphics on a new bitmap,
            // so any RotateBy or Translate applied before that call is lost.
            m_g = mainForm.CreateGraphics();

            //Set View
            SetView(view);
        }


        /// <summary>
        /// Sets or gets the space between the drawing and the edge of the canvas
        /// </summary>
        public int DrawingFram
        {
            get
            {
                // Changing the margin takes effect on the next conversion in either direction,
                // because both Convert2DToScreen and ConvertScreenTo2D read the field each time.
                return m_DrawingFrame;
            }
            set
            {
                m_DrawingFrame = value;
            }
        }

        /// <summary>
        /// Setzt die aktuelle Ansicht.
        /// </summary>
        public void SetView(DrawerView view)
        {
            // The view must be set before any DrawLine or FillPolygon call, because GetDrawZ
            // computes each command's depth at record time from the current view.
            this.m_View = view;
            switch (view)
            {
                case DrawerView.dvAxo:
                    // Only the axonometric view initialises the matrix; switching to another view
                    // leaves m_Trafo untouched, which has no effect because no other view reads
                    // it.
                    m_Trafo.SetTmatrixAxo(0);
                    break;
            }
        }


        /// <summary>
        /// Translates a 3D-Point to a 2D-Point (screen)
        /// </summary>
        public Point Convert2DToScreen(DrawerPoint pt3D)
        {
            // World x grows to the right and world y grows upwards, while screen y grows
            // downwards, hence the negation and the offset from the label height. Example: scale
            // 2, Tx = Ty = 0, margin 10, label height 400 maps (5, 3) to x = 5*2+10 = 20 and y =
            // -3*2+400-10 = 384.
            return new Point(NetMath.RoundD((pt3D[0] + this.Tx_wc) * m_Scale + m_DrawingFrame),
                NetMath.RoundD((-pt3D[1] - Ty_wc) * m_Scale + m_base.Size.Height - m_DrawingFrame));
        }

        /// <summary>
        /// Translates a 3D-Point into a derived 2D-Point
        /// </summary>
        public Point Convert3DTo2D(DrawerPoint pt3D)
        {
            // Every view ends in pixels, but only dvAxo uses the third coordinate; the other views
            // ignore z.
            switch (m_View)
            {
                case DrawerView.dvNone:
                    // dvNone treats the coordinates as pixels already: they are truncated toward
                    // zero, with no scale, translation, margin or y flip.
                    return new Point((int)pt3D[0], (int)pt3D[1]);
                case DrawerView.dvAxo:
                    {
                        DrawerPoint pt2D = new DrawerPoint();
                        // The projected point still carries world units, so it goes through the
                        // same scale, translation and flip as a straight-view point.
                        pt2D = m_Trafo.GetTransPointAxo(pt3D);
                        return Convert2DToScreen(pt2D);
                    }
                default:
                    // Straight view and any other value drop z and map x and y directly.
                    return Convert2DToScreen(pt3D);
            }
        }

        /// <summary>
        /// Translates a 2D-Point to a 3D-Point (screen)
        /// </summary>
        public DrawerPoint ConvertScreenTo2D(double x, double y)
        {
            // Mirrors Convert3DTo2D: in dvNone pixels and coordinates coincide, so the pixel is
            // returned unchanged with z = 0.
            if (m_View == DrawerView.dvNone)
                return new DrawerPoint(x, y, 0);
            else
            {
                // These steps invert Convert2DToScreen for the straight view; rounding to whole
                // pixels is not undone. Example with scale 2, margin 10, height 400 and no
                // translation: pixel (20, 384) gives x = (20-10)/2 = 5 and y = -((384+10-400)/2) =
                // 3.
                x = x - m_DrawingFrame;
                y = y + m_DrawingFrame;
                double kru_x = x;
                double kru_y = y;

                kru_x = (kru_x / m_Scale) - Tx_wc;
                kru_y = ((kru_y - m_base.Size.Height) / m_Scale) + Ty_wc;
                // The negation undoes the y flip, so screen rows further down give smaller world
                // y.
                kru_y = -kru_y;

                // In the axonometric view the result is a point in the projected 2D plane, because
                // only the screen mapping is reversed, not the DrawerTrafo projection; z is always
                // 0.
                return new DrawerPoint(kru_x, kru_y, 0);
            }

        }

        /// <summary>
        /// Translates a screeenpoint into a 2D-Point
        /// </summary>
        public DrawerPoint ConvertScreenTo2D(Point pt)
        {
            return ConvertScreenTo2D(pt.X, pt.Y);
        }

        /// <summary>
        /// Translates a Point into a 2D-Point
        /// </summary>
        public DrawerPoint ConvertScreenTo2D(DrawerPoint pt)
        {
            // Only dX and dY are used; any z on the point is dropped.
            return ConvertScreenTo2D(pt.dX, pt.dY);
        }


        /// <summary>
        /// Converts a 2D-Point into a derived  3D-Point
        /// </summary>
        public DrawerPoint ConvertScreenTo2D_Pan(int x, int y)
        {
            // Converts a pixel distance such as a mouse drag into a world distance: only the scale
            // is divided out, with no margin, translation or y flip, so the caller must apply the
            // sign of the y direction. Example: 50 pixels at m_Scale 2 gives 25.
            double dX = x;
            double dY = y;
            dX = dX / m_Scale;
            dY = dY / m_Scale;
            // Both components pass through NetMath.Round with 3 as the second argument before the
            // point is built.
            dX = NetMath.Round(dX, 3);
            dY = NetMath.Round(dY, 3);
            return new DrawerPoint(dX, dY, 0);
        }

        /// <summary>
        /// Translates a 3D-Rectangles into a derived 2D-Rectangle
        /// </summary>
        public Rectangle Convert3DTo2D(DrawerRectangle rec3D)
        {
            Point pt1 = Convert3DTo2D(rec3D.pt1);
            Point pt2 = Convert3DTo2D(rec3D.pt2);
            // The rectangle is anchored at pt1's screen position and the size uses absolute
            // differences, so pt1 has to be the corner that lands top-left on screen; because of
            // the y flip that is the corner with the smaller x and larger y in world terms.
            return new Rectangle(pt1, new Size(Math.Abs(pt2.X - pt1.X), Math.Abs(pt2.Y - pt1.Y)));
        }


        /// <summary>
        /// Returns the current graphics object
        /// </summary>
        public Graphics GetGraphicsObject()
        {
            return m_g;
        }

        /// <summary>
        /// Sets the new screen.
        /// </summary>
        public override void SetOverview(List<DrawerPoint> ptPoints3D)
        {
            // Extreme suchen
            if (ptPoints3D.Count > 0)
            {
                // Starting values far outside the expected coordinate range, so the first point
                // replaces all four extremes.
                double dMinX = 1E+09;
                double dMinY = 1E+09;
                double dMaxX = -1E+09;
                double dMaxY = -1E+09;
                foreach (DrawerPoint pt in ptPoints3D)
                {
                    if (pt.dX < dMinX)
                        dMinX = pt.dX;
                    if (pt.dX > dMaxX)
                        dMaxX = pt.dX;
                    if (pt.dY < dMinY)
                        dMinY = pt.dY;
                    if (pt.dY > dMaxY)
                        dMaxY = pt.dY;
                }

                // The larger of the two extents is fitted, so the whole bounding box fits in a
                // square whose side is the shorter label dimension.
                double mx = dMaxX - dMinX;
                double my = dMaxY - dMinY;
                if (my > mx)
                    mx = my;

                // Example: points spanning 20 in x and 10 in y on a 400x300 label give mx = 20 and
                // min = 300, a ratio of 15 before rounding and the view factor.
                int min = m_base.Size.Width < m_base.Size.Height ? m_base.Size.Width : m_base.Size.Height;
                // The new scale and translation replace the old ones completely, so any previous
                // zoom or pan is discarded; an empty list returns earlier and keeps the current
                // values.
                m_Scale = NetMath.Round((double)(min / mx));
                // The shift moves the minimum corner to the origin, rounded to the millimetre.
                this.Ty_wc = -NetMath.Round(dMinY);
                this.Tx_wc = -NetMath.Round(dMinX);
                // The fitted scale is then reduced to leave room: halved in the axonometric view,
                // whose projection can reach beyond the plan extent, and taken to three quarters
                // otherwise; the example above ends at 7.5 or 11.25.
                if (m_View == DrawerView.dvAxo)
                    m_Scale = m_Scale * 0.5;
                else m_Scale = m_Scale * 0.75;

            }
        }


        /// <summary>
        /// Initializes the drawer.
        /// </summary>
        /// <param name="bClear">clear previous image</param>
        /// <param name="clr">clear color</param>
        public override void StartDraw(bool bClear, Color clr)
        {
            // The command list is emptied even when the label has no area, so each frame begins
            // with no leftover commands.
            ClearCommands();
            // A zero-sized label cannot back a bitmap, so the method returns early and m_g and m_b
            // stay as they were.
            if (m_base.Width == 0 || m_base.Height == 0) return;

            // The first call disposes the Graphics that the constructor obtained from the label;
            // later calls dispose the bitmap Graphics of the previous frame.
            if (m_g != null)
                m_g.Dispose();
            // The previous bitmap is not disposed while the label still shows it; EndDraw disposes
            // the replaced image once the new one is in place.
            if (m_b != null && m_b != m_base.Image)
                m_b.Dispose();
            // The bitmap always matches the label's current size, so a resize takes effect at the
            // next StartDraw.
            m_b = new Bitmap(m_base.Width, m_base.Height);
            m_g = Graphics.FromImage(m_b);
            // Without bClear the new bitmap keeps its initial pixels, and m_BackColor keeps the
            // colour of the last clearing call.
            if (bClear)
            {
                m_g.Clear(clr);
                this.m_BackColor = clr;
            }
        }

        /// <summary>
        /// Draws all commands in the commandlist.
        /// </summary>
        public override void EndDraw()
        {
            //Sort
            foreach (DrawCommand DC in GetCommandsSorted())
            {
                {
                    // Commands are painted in sorted order, so later commands cover earlier ones;
                    // command types that are not listed here are skipped without drawing.
                    switch (DC.Type)
                    {
                        #region DRAW LINE
                        case DrawCommand.DrawCommandType.eDrawLine:
                            // An empty point list is skipped so that DrawLines receives no empty
                            // array.
                            if (DC.PointList3D.Count > 0)
                            {
                                Pen clrPen = new Pen(DC.Color1, DC.Width);
                                Point[] points = new Point[DC.PointList3D.Count];
                                int i = 0;
                                foreach (DrawerPoint pt in DC.PointList3D)
                                {
                                    // Each point is projected with the view current at EndDraw,
                                    // not the view that was active when the command was recorded.
                                    points[i] = this.Convert3DTo2D(pt);
                                    i++;
                                }
                                m_g.DrawLines(clrPen, points);
                            }
                            break;
                        #endregion
                        #region DRAW Hintergrundlinie
                        case DrawCommand.DrawCommandType.eDrawBackgroundLine:
                            {
                                Pen clrBackPen = new Pen(DC.Color1, DC.Width);
                                // Background lines differ from normal lines only in this dash
                                // pattern and in the fixed depth that DrawBackgroundLine assigns.
                                clrBackPen.DashStyle = DashStyle.DashDotDot;
                                Point[] BackPoints = new Point[DC.PointList3D.Count];
                                int i = 0;
                                foreach (DrawerPoint pt in DC.PointList3D)
                                {
                                    BackPoints[i] = this.Convert3DTo2D(pt);
                                    i++;
                                }
                                m_g.DrawLines(clrBackPen, BackPoints);
                                break;
                            }
                        #endregion
                        #region DRAW BITMAP
                        case DrawCommand.DrawCommandType.eDrawBitmap:
                            {
                                Bitmap bitmap = null;
                                // A bitmap passed directly takes precedence; otherwise the image
                                // is loaded from DC.Path on every EndDraw.
                                if (DC.Bmp == null)
                                {
                                    bitmap = new Bitmap(DC.Path);
                                }
                                else bitmap = DC.Bmp;
                                // The image is placed with its top-left corner at Pt1 and keeps
                                // its pixel size, so it does not follow the drawing scale.
                                m_g.DrawImageUnscaled(bitmap, this.Convert3DTo2D(DC.Pt1));
                            }
                            break;
                        case DrawCommand.DrawCommandType.eDrawBitmapScaled:
                            {
                                Bitmap bitmap = new Bitmap(DC.Path);
                                DrawerRectangle rec = new DrawerRectangle(DC.Pt1, DC.Pt2);
                                // Unlike eDrawBitmap, the image is stretched into the screen
                                // rectangle from Pt1 to Pt2 and therefore scales with the drawing.
                                Rectangle reSkaliert = Convert3DTo2D(rec);
                                m_g.DrawImage(bitmap, reSkaliert);
                                break;
                            }
                        #endregion
                        #region DRAW CLRRECTANGLE
                        case DrawCommand.DrawCommandType.eFillRect:
                            {
                                // The gradient runs from the screen position of Rec.pt1 with
                                // Color1 to that of Rec.pt2 with Color2.
                                LinearGradientBrush brush = new LinearGradientBrush(
                                this.Convert3DTo2D(DC.Rec.pt1),
                                this.Convert3DTo2D(DC.Rec.pt2),
                                DC.Color1,
                                DC.Color2);
                                // The rectangle uses the same pt1 anchor rule as Convert3DTo2D for
                                // rectangles.
                                Rectangle rec = Convert3DTo2D(DC.Rec);
                                m_g.FillRectangle(brush, rec);
                                brush.Dispose();
                                break;
                            }
                        #endregion
                        #region DRAW CLRPOLYGON
                        case DrawCommand.DrawCommandType.eFillPolygon:
                            {
                                DrawerPoint pt1 = new DrawerPoint();
                                DrawerPoint pt2 = new DrawerPoint();
                                int count = DC.Poly.GetPointCount();
                                DC.Poly.GetPointByIndex(0, ref pt1);
                                // The gradient direction runs from vertex 0 to the vertex at index
                                // count - 2, the one before the final vertex.
                                DC.Poly.GetPointByIndex(count - 2, ref pt2);
                                LinearGradientBrush brush = null;

                                try
                                {
                                    Point ptTest = this.Convert3DTo2D(pt1);
                                    Point ptTest2 = this.Convert3DTo2D(pt2);

                                    // When both gradient ends land on the same pixel the polygon
                                    // is not drawn at all; the break leaves the switch, and the
                                    // loop continues with the next command.
                                    if (ptTest.Equals(ptTest2)) break;

                                    brush = new LinearGradientBrush(
                                        this.Convert3DTo2D(pt1),
                                        this.Convert3DTo2D(pt2),
                                        DC.Color1,
                                        DC.Color2);
                                }
                                catch (Exception)
                                {
                                    // If building the brush throws, for example for a polygon with
                                    // too few points, this command is skipped rather than aborting
                                    // the whole frame.
                                    break;
                                }

                                // Every vertex, including the last one, becomes a corner of the
                                // filled screen polygon.
                                Point[] points = new Point[DC.Poly.GetPointCount()];
                                for (int i = 0; i < DC.Poly.GetPointCount(); i++)
                                {
                                    DrawerPoint pt = new DrawerPoint();
                                    DC.Poly.GetPointByIndex(i, ref pt);
                                    points[i] = this.Convert3DTo2D(pt);
                                }
                                m_g.FillPolygon(brush, points);
                                break;
                            }
                        #endregion

                        #region DRAW BITMAP POLYGON
                        case DrawCommand.DrawCommandType.eFillPolygonBitmap:
                        // Both bitmap polygon types share the same rendering; they differ only in
                        // how the command was created.
                        case DrawCommand.DrawCommandType.eFillPolygonBitmapRef:
                            {
                                DrawerPoint pt1 = new DrawerPoint();
                                DrawerPoint pt2 = new DrawerPoint();
                                int count = DC.Poly.GetPointCount();
                                DC.Poly.GetPointByIndex(0, ref pt1);
                                DC.Poly.GetPointByIndex(count - 2, ref pt2);

                                Bitmap bmp = null;
                                // A bitmap passed directly takes precedence over the file at
                                // DC.Path.
                                if (DC.Bmp != null) bmp = DC.Bmp;
                                else bmp = new Bitmap(DC.Path);

                                // MakeTransparent changes the bitmap itself, so a caller-supplied
                                // bitmap keeps the transparent colour after this frame.
                                bmp.MakeTransparent(DC.TransColor);
                                // The texture brush tiles the image across the polygon at its
                                // pixel size, regardless of the drawing scale.
                                TextureBrush br = new TextureBrush(bmp);

                                Point[] points = new Point[DC.Poly.GetPointCount()];
                                for (int i = 0; i < DC.Poly.GetPointCount(); i++)
                                {
                                    DrawerPoint pt = new DrawerPoint();
                                    DC.Poly.GetPointByIndex(i, ref pt);
                                    points[i] = this.Convert3DTo2D(pt);
                                }
                                m_g.FillPolygon(br, points);
                                break;
                            }

                        #endregion


                        #region DRAW TEXT
                        case DrawCommand.DrawCommandType.eDrawText:
                            {
                                // The screen point is the upper-left corner of the text layout,
                                // and the font size is in its own units, independent of the
                                // drawing scale.
                                SolidBrush brushText = new SolidBrush(DC.Color1);
                                m_g.DrawString(DC.Text, DC.TextFont, brushText, this.Convert3DTo2D(DC.Pt1));
                                break;
                            }
                        #endregion
                        #region DRAW TEXTANGLE
                        case DrawCommand.DrawCommandType.eDrawTextAngle:
                            {
                                SolidBrush brushText = new SolidBrush(DC.Color1);
                                // The container isolates the translate and rotate below, so after
                                // EndContainer the transform is back to what it was and later
                                // commands are not rotated.
                                GraphicsContainer c = m_g.BeginContainer();
                                Point ptTextKoord = this.Convert3DTo2D(DC.Pt1);
                                m_g.TranslateTransform((float)ptTextKoord.X, (float)ptTextKoord.Y);
                                // After the translation to the anchor point, the rotation turns
                                // the text about that point; RotateTransform takes degrees, and
                                // the value read here is DC.Width.
                                m_g.RotateTransform(DC.Width);
                                m_g.DrawString(DC.Text, DC.TextFont, brushText, new Point(0, 0));
                                m_g.EndContainer(c);
                                break;
                            }
                        #endregion
                        #region DRAW TEXTMULTI
                        case DrawCommand.DrawCommandType.eDrawTextMulti:
                            {
                                SolidBrush brushText = new SolidBrush(DC.Color1);
                                Point pt1TextKoord = this.Convert3DTo2D(DC.Pt1);
                                Point pt2TextKoord = this.Convert3DTo2D(DC.Pt2);
                                // Width and height are plain differences, not absolute values;
                                // with the y flip, pt1 must have the smaller world x and the
                                // larger world y for a positive box. Example: pt1 (0, 10) and pt2
                                // (20, 0) at scale 1 give a 20 by 10 pixel box.
                                Size size = new Size(pt2TextKoord.X - pt1TextKoord.X, pt2TextKoord.Y - pt1TextKoord.Y);
                                RectangleF rec = new RectangleF((PointF)pt1TextKoord, (SizeF)size);
                                m_g.DrawString(DC.Text, DC.TextFont, brushText, rec);
                                break;
                            }
                        #endregion
                        #region DRAW DRAWCIRCLE
                        case DrawCommand.DrawCommandType.eDrawCircle:
                            {
                                // The outline pen uses the default width, not DC.Width.
                                Pen myPen = new Pen(DC.Color1);
                                Point pt = this.Convert3DTo2D(DC.Pt1);
                                // DC.Width is used as the radius in pixels, so the circle keeps
                                // its size when the scale changes. Example: radius 5 at pixel
                                // (100, 50) gives the box 95, 45, 10, 10.
                                m_g.DrawEllipse(myPen, pt.X - DC.Width, pt.Y - DC.Width, DC.Width * 2, DC.Width * 2);
                                // A filled circle is painted over its outline in the same colour.
                                if (DC.Filled)
                                {
                                    m_g.FillEllipse(new SolidBrush(DC.Color1), pt.X - DC.Width, pt.Y - DC.Width, DC.Width * 2, DC.Width * 2);
                                }
                                break;
                            }
                        #endregion
                    }
                }
            }
            // The label is switched to the new bitmap before the old one is disposed, so it never
            // shows a disposed image.
            Image oldImage = this.m_base.Image;
            this.m_base.Image = m_b;
            // When the label already showed m_b, the same bitmap must not be disposed.
            if (oldImage != null && oldImage != m_b)
                oldImage.Dispose();
        }

        /// <summary>
        /// Draws a 3D-line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        /// <returns></returns>
        public override void DrawLine(List<DrawerPoint> ptPoints3D, Color clr, float width, ref int nID)
        {
            // In every non-axonometric view GetDrawZ returns the Z that CommandDrawLine already
            // set, so this assignment only matters in the axonometric view.
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawLine(ptPoints3D, clr, width);
            newC.Z = GetDrawZ(ptPoints3D, newC);
            // Lines get draw order 10, against 1000 for the text methods; the DrawOrder overload
            // raises it further.
            newC.DrawOrder = 10;
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a 3D-line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        /// <returns></returns>
        public override void DrawLine(DrawerRectangle rec, Color clr, float width, ref int nID)
        {
            // The outline is closed by repeating pt1 as the fifth point, and all corners take
            // pt1's z, so the rectangle lies in one horizontal plane.
            List<DrawerPoint> ptPoints3D = new List<DrawerPoint>();
            ptPoints3D.Add(new DrawerPoint(rec.pt1));
            ptPoints3D.Add(new DrawerPoint(rec.pt2.dX, rec.pt1.dY, rec.pt1.dZ));
            ptPoints3D.Add(new DrawerPoint(rec.pt2.dX, rec.pt2.dY, rec.pt1.dZ));
            ptPoints3D.Add(new DrawerPoint(rec.pt1.dX, rec.pt2.dY, rec.pt1.dZ));
            ptPoints3D.Add(new DrawerPoint(rec.pt1));

            DrawLine(ptPoints3D, clr, width, ref nID);
        }

        /// <summary>
        /// Draws a 3D-line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        /// <returns></returns>
        public override void DrawLine(List<DrawerPoint> ptPoints3D, int DrawOrder, Color clr, float width, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawLine(ptPoints3D, clr, width);
            newC.Z = GetDrawZ(ptPoints3D, newC);
            // The base of 10 is added, so DrawOrder 0 gives the same order as the overload without
            // that parameter.
            newC.DrawOrder = 10 + DrawOrder;
            nID = AddCommand(newC);
        }


        /// <summary>
        /// Draws a 3D-line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="pZ">height/z-point (in space)</param>
        /// <param name="dFloorLevel">height</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        /// <returns></returns>
        public override void DrawLine(List<DrawerPoint> ptPoints3D, DrawerPoint pZ, double dFloorLevel, Color clr, float width, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawLine(ptPoints3D, clr, width);
            // The depth comes from the single reference point pZ rather than an average over the
            // line, so all parts belonging to one pZ share one depth.
            newC.Z = GetDrawZ(pZ);
            // FloorLevel is stored on the command for later use; this method does not use it in
            // any calculation.
            newC.FloorLevel = dFloorLevel;
            newC.DrawOrder = 10;
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a Background-Line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        /// <returns></returns>
        public override void DrawBackgroundLine(List<DrawerPoint> ptPoints3D, Color clr, float width, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawBackgroundLine(ptPoints3D, clr, width);
            // Background lines get a fixed depth of -1000 in every view instead of a computed one.
            newC.Z = -1000;
            nID = AddCommand(newC);
        }


        /// <summary>
        /// Draws a Circle
        /// </summary>
        /// <param name="ptMiddle">Base</param>
        /// <param name="clr">color</param>
        /// <param name="radius"></param>
        /// <param name="bFilled">filled</param>
        /// <returns></returns>
        public override void DrawCircle(DrawerPoint ptMiddle, Color clr, float radius, bool bFilled, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            // The circle's depth and draw order are left at whatever CommandDrawCircle sets.
            newC.CommandDrawCircle(ptMiddle, clr, radius, bFilled);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a Bitmap.
        /// </summary>
        /// <param name="csPathToImage">path</param>
        /// <param name="pt3D">leftTop</param>
        public override void DrawBitmap(string csPathToImage, DrawerPoint pt3D, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawBitmap(csPathToImage, pt3D);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a Bitmap.
        /// </summary>
        /// <param name="bmp">bitmap</param>
        /// <param name="pt">leftTop</param>
        public override void DrawBitmap(Bitmap bmp, DrawerPoint pt, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawBitmap(bmp, pt);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a Bitmap. 
        /// </summary>
        /// <param name="csPathToImage">path</param>
        /// <param name="pt1">leftTop</param>
        /// <param name="pt2">rightBottom</param>
        public override void DrawBitmap(string csPathToImage, DrawerPoint pt1, DrawerPoint pt2, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawBitmapScaled(csPathToImage, pt1, pt2);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a filled rectangle.
        /// </summary>
        /// <param name="rec">rectangle</param>
        /// <param name="clr1">color left</param>
        /// <param name="clr2">color right</param>
        public override void FillRectangle(DrawerRectangle rec, Color clr1, Color clr2, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillRectangle(rec, clr1, clr2);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="clr1">color left</param>
        /// <param name="clr2">color right</param>
        public override void FillPolygon(DrawerPolygon poly, Color clr1, Color clr2, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillPolygon(poly, clr1, clr2);
            newC.Z = GetDrawZ(poly, newC);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="pZ">height/z-point (in space)</param>
        /// <param name="dFloorLevel">height</param>
        /// <param name="clr1">color left</param>
        /// <param name="clr2">color right</param>
        public override void FillPolygon(DrawerPolygon poly, DrawerPoint pZ, double dFloorLevel, Color clr1, Color clr2, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillPolygon(poly, clr1, clr2);
            newC.Z = GetDrawZ(pZ);
            newC.FloorLevel = dFloorLevel;
            nID = AddCommand(newC);
        }

        public override void FillPolygon(DrawerPolygon poly, DrawerPoint pZ, double dFloorLevel, string csBitmap, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            // This overload always uses Color.Transparent as the transparent colour, like the
            // other overloads without a transColor parameter.
            newC.CommandFillPolygonBitmap(poly, csBitmap, Color.Transparent);
            newC.Z = GetDrawZ(pZ);
            newC.FloorLevel = dFloorLevel;
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="csBitmap">pathtobitmap</param>
        public override void FillPolygon(DrawerPolygon poly, Bitmap bmp, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillPolygonBitmap(poly, bmp, Color.Transparent);
            newC.Z = GetDrawZ(poly, newC);
            nID = AddCommand(newC);
        }
        public override void FillPolygon(DrawerPolygon poly, Bitmap bmp, Color transColor, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillPolygonBitmap(poly, bmp, transColor);
            newC.Z = GetDrawZ(poly, newC);
            nID = AddCommand(newC);
        }
        public override void FillPolygon(DrawerPolygon poly, string csBitmap, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillPolygonBitmap(poly, csBitmap, Color.Transparent);
            newC.Z = GetDrawZ(poly, newC);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="csBitmap">pathtobitmap</param>
        /// <param name="transColor">transparent color</param>
        public override void FillPolygon(DrawerPolygon poly, string csBitmap, Color transColor, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandFillPolygonBitmap(poly, csBitmap, transColor);
            newC.Z = GetDrawZ(poly, newC);
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws text centered.
        /// </summary>
        /// <param name="csText">Text</param>
        /// <param name="textfont">font for the text</param>
        /// <param name="pt1">middle point</param>
        /// <param name="textClr">color of the font</param>
        public override void DrawText(string csText, Font textFont, DrawerPoint pt1, Color textClr, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawText(csText, textFont, pt1, textClr);
            // Text uses draw order 1000, far above the 10 used for lines, and its Z is left as
            // CommandDrawText sets it.
            newC.DrawOrder = 1000;
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws text centered with given angle dAngle
        /// </summary>
        /// <param name="csText">Text</param>
        /// <param name="textfont">font for the text</param>
        /// <param name="pt1">middle point</param>
        /// <param name="textClr">color of the font</param>
        /// <param name="dAngle">angle</param>
        public override void DrawText(string csText, Font textFont, DrawerPoint pt1, Color textClr, double dAngle, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawText(csText, textFont, pt1, textClr, dAngle);
            newC.DrawOrder = 1000;
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Draws text in any given rectangle in multi-row mode.
        /// </summary>
        /// <param name="csText">Text</param>
        /// <param name="textfont">font for the text</param>
        /// <param name="pt1">top-left</param>
        /// <param name="pt2">rightBottom</param>
        /// <param name="textClr">color of the font</param>
        public override void DrawTextMulti(string csText, Font textFont, DrawerPoint pt1, DrawerPoint pt2, Color textClr, ref int nID)
        {
            DrawCommand newC = new DrawCommand();
            newC.CommandDrawTextMulti(csText, textFont, pt1, pt2, textClr);
            newC.DrawOrder = 1000;
            nID = AddCommand(newC);
        }

        /// <summary>
        /// Rotates the drawer.
        /// </summary>
        /// <param name="dAngle">degree</param>
        public override void RotateBy(double dAngle)
        {
            // These transforms act on m_g at once, but because commands are only painted in
            // EndDraw, whatever transform is in effect at that moment applies to every command of
            // the frame.
            this.m_g.RotateTransform((float)dAngle);
        }

        /// <summary>
        /// Translates the drawer.
        /// </summary>
        /// <param name="pt">point</param>
        public override void Translate(DrawerPoint pt)
        {
            // The offset is given as a world point and converted to pixels first, so it includes
            // margin, translation and y flip, not just a vector.
            Point pt2D = this.Convert3DTo2D(pt);
            this.m_g.TranslateTransform(pt2D.X, pt2D.Y);
        }

        /// <summary>
        /// Reset the transformation.
        /// </summary>
        public override void ResetTransform()
        {
            this.m_g.ResetTransform();
        }

        /// <summary>
        /// Returns the height of a polygon
        /// </summary>
        public double GetDrawZ(DrawerPoint pZ)
        {
            // Outside the axonometric view the point's own z is the depth; inside it the depth is
            // z after the DrawerTrafo projection.
            if (m_View != DrawerView.dvAxo)
                return pZ.dZ;
            DrawerPoint pt2D = new DrawerPoint();
            pt2D = this.m_Trafo.GetTransPointAxo(pZ);
            return pt2D.dZ;
        }

        /// <summary>
        /// Returns the height of a polygon
        /// </summary>
        public double GetDrawZ(DrawerPolygon poly, DrawCommand newC)
        {
            // Outside the axonometric view the command keeps the Z set by its Command method.
            if (m_View != DrawerView.dvAxo)
                return newC.Z;
            else
            {
                //Avarage" Z-Wert für eine Polygon im TraView
                int count = 0;
                double dSummeZ = 0;
                // The depth is the mean of the projected z of all vertices. Example: projected z
                // values 2, 4 and 6 give 4.
                for (int i = 0; i < poly.GetPointCount(); ++i)
                {
                    DrawerPoint pt = new DrawerPoint();
                    DrawerPoint pt2D = new DrawerPoint();
                    poly.GetPointByIndex(i, ref pt);
                    pt2D = this.m_Trafo.GetTransPointAxo(pt);
                    dSummeZ += pt2D.dZ;
                    ++count;
                }

                // An empty polygon keeps the command's existing Z instead of dividing by zero.
                if (count > 0)
                    return dSummeZ / count;
                else
                    return newC.Z;
            }
        }

        /// <summary>
        /// Returns the height of a 3D-Linie
        /// </summary>
        public double GetDrawZ(List<DrawerPoint> ptPoints3D, DrawCommand newC)
        {
            // Same averaging as the polygon overload, over the line's points; an empty list keeps
            // the existing Z.
            if (m_View != DrawerView.dvAxo)
                return newC.Z;
            else
            {
                //Avarage" Z-Wert für eine Linie im TraView
                int count = 0;
                double dSummeZ = 0;
                foreach (DrawerPoint pt in ptPoints3D)
                {
                    DrawerPoint pt2D = new DrawerPoint();
                    pt2D = this.m_Trafo.GetTransPointAxo(pt);
                    dSummeZ += pt2D.dZ;
                    ++count;
                }

                if (count > 0)
                    return dSummeZ / count;
                else
                    return newC.Z;
            }
        }

    }
}
