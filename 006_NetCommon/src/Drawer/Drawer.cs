using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;



namespace NetCommon.Drawer
{
    // Abstract; Bsp für Implementierung:DrawerGDI 
    /// <summary>
    /// Abstract Drawer.
    /// </summary>
    public abstract class Drawer
    {
        //top level Label
        protected Label m_base;
        // Commands to draw
        protected List<DrawCommand> m_Commands;
        //Drawer data
        protected double m_Scale;
        protected Color m_BackColor;
        //Translation y-axis to meters (straight view)
        private double m_Ty_wc;
        //Translation x-axis to meters (straight view)
        private double m_Tx_wc;
        // Traformation for the 3D Axo View
        protected DrawerTrafo m_Trafo;

        /// <summary>
        /// gets the form
        /// </summary>
        public Label GetParent()
        {
            return m_base;
        }

        /// <summary>
        /// Gets the right point of the drawer
        /// </summary>
        public int Right
        {
            get
            {
                // Width of the label in pixels; the drawing area begins at zero, so this is also
                // its right edge.
                return m_base.Size.Width;
            }
        }

        /// <summary>
        /// Gets the bottom of the drawer
        /// </summary>
        public int Bottom
        {
            get
            {
                // Height of the label in pixels; screen y grows downwards, so this is the bottom
                // edge.
                return m_base.Size.Height;
            }
        }

        /// <summary>
        /// Add a new draw command. Returns the ID of the object
        /// </summary>
        /// <param name="newC">draw command</param>
        public int AddCommand(DrawCommand newC)
        {
            // Neues Element anfügen
            m_Commands.Add(newC);
            // The ID comes from the command itself; this list does not assign IDs or check them
            // for duplicates.
            return newC.ID;
        }


        /// <summary>
        /// Delete all draw commands.
        /// </summary>
        public void ClearCommands()
        {
            // Only the queued commands are removed; pixels already rendered stay until the next
            // drawing replaces them.
            m_Commands.Clear();
        }

        /// <summary>
        /// Get a list of all Commands
        /// </summary>
        public List<DrawCommand> GetCommands()
        {
            // Returns the live list rather than a copy, so changes made by the caller affect the
            // next EndDraw.
            return m_Commands;
        }

        /// <summary>
        /// Get a list of all Commands sorted by Z- and Draworder
        /// </summary>
        public List<DrawCommand> GetCommandsSorted()
        {
            DrawCommandComparer comparer = new DrawCommandComparer();
            // The shared list is replaced by its sorted copy, so GetCommands returns the sorted order
            // after this call. The sort is stable: commands the comparer rates equal (a room and its
            // walls on one level) keep the order they were drawn in.
            m_Commands = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(m_Commands, c => c, comparer));
            return m_Commands;
        }


        /// <summary>
        /// Gets or sets drawing scale.
        /// </summary>
        public double Scale
        {
            get
            {
                // m_Scale holds the reciprocal of the public value, so a Scale of 2 is stored as
                // 0.5 and read back as 2.
                return 1.0 / m_Scale;
            }
            set
            {
                // Zero and negative values are ignored and the old scale is kept, which also keeps
                // the getter from dividing by zero.
                if (value > 0)
                    m_Scale = 1.0 / value;
            }
        }

        /// <summary>
        /// Gets or sets the y-axis to meters translation in straight view.
        /// </summary>
        public double Ty_wc
        {
            get
            {
                return m_Ty_wc;
            }
            set
            {
                m_Ty_wc = value;
            }
        }


        /// <summary>
        /// Gets or sets the x-axis to meters translation in straight view.
        /// </summary>
        public double Tx_wc
        {
            get
            {
                return m_Tx_wc;
            }
            set
            {
                m_Tx_wc = value;
            }
        }

        /// <summary>
        /// \brief Constructor
        /// </summary>
        protected Drawer()
        {
            // The list is created here so AddCommand and the sort work before any derived
            // constructor runs.
            m_Commands = new List<DrawCommand>();
            // Default-Einstellungen
            m_BackColor = Color.WhiteSmoke;
            // The transformation is always created, even for straight views, so derived classes
            // can call it without a null check.
            m_Trafo = new DrawerTrafo();
        }


        // Abstrakte Funktionen
        /// <summary>
        /// Init drawing.
        /// </summary>
        /// <param name="bClear">clear screen</param>
        /// <param name="clr">backgroundcolor</param>
        abstract public void StartDraw(bool bClear, Color clr);

        /// <summary>
        /// Draws all commands in the commandlist.
        /// </summary>
        abstract public void EndDraw();

        /// <summary>
        /// Scales the drawer that it like the whole project.
        /// </summary>
        /// <param name="ptPoints3D">all points of the projects</param>
        abstract public void SetOverview(List<DrawerPoint> ptPoints3D);

        /// <summary>
        /// Draws a 3D-line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        abstract public void DrawLine(List<DrawerPoint> ptPoints3D, Color clr, float width, ref int nID);
        /// <summary>
        /// Same as the overload above, with an extra draw order that shifts the command within its
        /// depth level.
        /// </summary>
        abstract public void DrawLine(List<DrawerPoint> ptPoints3D, int nDrawOrder, Color clr, float width, ref int nID);

        /// <summary>
        /// Draws a 3D-line. Set Height of Axis and Floor hight.
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="pZ">height/z-point (in space)</param>
        /// <param name="dFloorLevel">height</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        abstract public void DrawLine(List<DrawerPoint> ptPoints3D, DrawerPoint pZ, double dFloorLevel, Color clr, float width, ref int nID);

        /// <summary>
        /// Draws a rectange
        /// </summary>
        /// <param name="rec">rectangle</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        abstract public void DrawLine(DrawerRectangle rec, Color clr, float width, ref int nID);

        /// <summary>
        /// Draws a Background-Line
        /// </summary>
        /// <param name="ptPoints3D">points</param>
        /// <param name="clr">color</param>
        /// <param name="width">width</param>
        abstract public void DrawBackgroundLine(List<DrawerPoint> ptPoints3D, Color clr, float width, ref int nID);

        /// <summary>
        /// Draws a Bitmap.
        /// </summary>
        /// <param name="csPathToImage">path</param>
        /// <param name="pt3D">leftTop</param>
        abstract public void DrawBitmap(string csPathToImage, DrawerPoint pt3D, ref int nID);

        /// <summary>
        /// Draws a Bitmap.
        /// </summary>
        /// <param name="csPathToImage">path</param>
        /// <param name="pt1">leftTop</param>
        /// <param name="pt2">rightBottom</param>
        abstract public void DrawBitmap(string csPathToImage, DrawerPoint pt1, DrawerPoint pt2, ref int nID);

        /// <summary>
        /// Draws a Bitmap.
        /// </summary>
        /// <param name="bmp">bitmap</param>
        /// <param name="pt">leftTop</param>
        abstract public void DrawBitmap(Bitmap bmp, DrawerPoint pt, ref int nID);

        /// <summary>
        /// Draws a Circle
        /// </summary>
        /// <param name="ptMiddle">Base</param>
        /// <param name="clr">color</param>
        /// <param name="radius"></param>
        /// <param name="bFilled">filled</param>
        abstract public void DrawCircle(DrawerPoint ptMiddle, Color clr, float radius, bool bFilled, ref int nID);

        /// <summary>
        /// Draws a filled rectangle.
        /// </summary>
        /// <param name="rec">rectangle</param>
        /// <param name="clr1">color left</param>
        /// <param name="clr2">color right</param>
        abstract public void FillRectangle(DrawerRectangle rec, Color clr1, Color clr2, ref int nID);

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="clr1">color left</param>
        /// <param name="clr2">color right</param>
        abstract public void FillPolygon(DrawerPolygon poly, Color clr1, Color clr2, ref int nID);

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="pZ">height/z-point (in space)</param>
        /// <param name="dFloorLevel">height</param>
        /// <param name="clr1">color left</param>
        /// <param name="clr2">color right</param>
        abstract public void FillPolygon(DrawerPolygon poly, DrawerPoint pZ, double dFloorLevel, Color clr1, Color clr2, ref int nID);

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="pZ">height/z-point (in space)</param>
        /// <param name="dFloorLevel">height</param>
        /// <param name="csBitmap">pathtobitmap</param>
        abstract public void FillPolygon(DrawerPolygon poly, DrawerPoint pZ, double dFloorLevel, string csBitmap, ref int nID);

        /// <summary>
        /// Takes a bitmap object and a colour to make transparent before the bitmap is used as a
        /// fill texture.
        /// </summary>
        abstract public void FillPolygon(DrawerPolygon poly, Bitmap bmp, Color transColor, ref int nID);

        /// <summary>
        /// Draws a filled, colored polygon.
        /// </summary>
        /// <param name="points">polygon (3D)</param>
        /// <param name="csBitmap">pathtobitmap</param>
        /// <param name="transColor">transparent color</param>
        abstract public void FillPolygon(DrawerPolygon poly, Bitmap bmp, ref int nID);
        /// <summary>
        /// Loads the texture from a file path and does not make any colour transparent.
        /// </summary>
        abstract public void FillPolygon(DrawerPolygon poly, string csBitmap, ref int nID);
        /// <summary>
        /// Loads the texture from a file path and makes the given colour transparent.
        /// </summary>
        abstract public void FillPolygon(DrawerPolygon poly, string csBitmap, Color transColor, ref int nID);

        /// <summary>
        /// Draws text centered.
        /// </summary>
        /// <param name="csText">Text</param>
        /// <param name="textfont">font for the text</param>
        /// <param name="pt1">middle point</param>
        /// <param name="textClr">color of the font</param>
        abstract public void DrawText(string csText, Font textFont, DrawerPoint pt1, Color textClr, ref int nID);

        /// <summary>
        /// Draws text centered with given angle dAngle
        /// </summary>
        /// <param name="csText">Text</param>
        /// <param name="textfont">font for the text</param>
        /// <param name="pt1">middle point</param>
        /// <param name="textClr">color of the font</param>
        /// <param name="dAngle">angle</param>
        abstract public void DrawText(string csText, Font textFont, DrawerPoint pt1, Color textClr, double dAngle, ref int nID);

        /// <summary>
        /// Draws text in any given rectangle in multi-row mode.
        /// </summary>
        /// <param name="csText">Text</param>
        /// <param name="textfont">font for the text</param>
        /// <param name="pt1">top-left</param>
        /// <param name="pt2">rightBottom</param>
        /// <param name="textClr">color of the font</param>
        abstract public void DrawTextMulti(string csText, Font textFont, DrawerPoint pt1, DrawerPoint pt2, Color textClr, ref int nID);

        /// <summary>
        /// Rotates the drawer.
        /// </summary>
        /// <param name="dAngle">degree</param>
        abstract public void RotateBy(double dAngle);

        /// <summary>
        /// Translates the drawer.
        /// </summary>
        /// <param name="pt">point</param>
        abstract public void Translate(DrawerPoint pt);

        /// <summary>
        /// Reset the transformation.
        /// </summary>
        abstract public void ResetTransform();

    }
}
