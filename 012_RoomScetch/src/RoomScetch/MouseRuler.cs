/*
 * Turns two clicks on a host control into a measured segment, drag rectangle or placement point.
 * The host supplies snap candidates and pan/zoom through the Parent* events and receives the
 * result from CaptureFinished. Mouse input moves _origin and _last in screen pixels, pulling them
 * onto nearby snap points or a raster. ptSnaped1 and ptSnaped2 hold the matching world points. The
 * first left-button release starts a capture and the second ends it. CaptureFinished then reports
 * the start and end in drawer (world) coordinates. Painting follows the current RulerModes value,
 * and endless mode chains segments end to start.
 */
using System;
using System.Drawing;
using Microsoft.DirectX;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NetCommon.Drawer;

using NetMath = NetCommon.NetMath;
using DrawerPoint = NetCommon.Drawer.DrawerPoint;
using DrawerGDI = NetCommon.Drawer.DrawerGDI;

namespace RoomScetch{
   public class MouseRuler : IDisposable{
      /// <summary>
      /// Every event starts with an empty delegate, so it can be raised without a null check even
      /// when the host has not subscribed.
      /// </summary>
      public event CaptureFishedEventHandler CaptureFinished = delegate(object a, CaptureEventArgs b) {};
      //need the preview key down
      public event PreviewKeyDownEventHandler MyPreviewKeyDown = delegate(object a, PreviewKeyDownEventArgs b) {};
      /// <summary>
      /// The handler receives the snap list by ref and fills it with candidate points for the
      /// current mouse position; GetSnapPoint then searches that list.
      /// </summary>
      public event ParentMouseMoveEventHandler ParentMouseMove = delegate(object a, MouseEventArgs b, ref System.Collections.Generic.List<SnapPoint> c) {};
      public event ParentMouseDownEventHandler ParentMouseDown = delegate(object a, MouseEventArgs b) {};
      public event ParentMouseUpEventHandler ParentMouseUp = delegate(object a, MouseEventArgs b) {};
      public event ParentMouseScrollEventHandler ParentMouseScroll = delegate(object a, MouseEventArgs b) {};
      public event ParentObjectMoveEventHandler ParentObjectMove = delegate(object a, Point b, Graphics c) {};
    
      /// <summary>
      /// True between the starting and the finishing call of CheckCapture; SetLength,
      /// SetAngleLength and most paint modes do nothing while it is false.
      /// </summary>
      private bool		        _mouseCaptured;
      /// <summary>
      /// Cache of the last result of Angle; LineLength likewise caches into _length.
      /// </summary>
      private float           _angle;
      private float		        _length;
      private Point	          _origin;		//Original mouse coordinates
      private Point           _last;			//The last mouse coordinates
      private Control	        _parent;		//A reference to the owner control
      private Color	          _foreColor;		//The Foreground color of the mouse lines
      private Color           _backColor;		//The Background color of the length label
      private int		          _lineWidth		= 5;	//The line width of the mouse lines
      private RulerModes      m_Mode;
      private bool            m_bUsePolar = true;
      private DrawerGDI       m_Drawer;
      /// <summary>
      /// Rebuilt on every mouse move and stays null until the first one; DrawSnaps skips drawing
      /// while it is null.
      /// </summary>
      private System.Collections.Generic.List<SnapPoint> ptSnaps;
      private bool            m_bCrossing;
      /// <summary>
      /// World start and end of the current segment when they came from a snap point or typed
      /// input, null otherwise. CheckCapture prefers them over positions converted back from screen
      /// pixels.
      /// </summary>
      private DrawerPoint     ptSnaped1;
      private DrawerPoint     ptSnaped2;
      private bool            m_bEndlessMode;
      private bool            m_bRasterSnap;
      /// <summary>
      /// Grid step in world units, used only when m_bRasterSnap is on and no snap point is close
      /// enough.
      /// </summary>
      private double          m_dRasterSize = 0.5f;

      /// <summary>
      /// Hooks seven events of the parent and focuses it so key presses reach the PreviewKeyDown
      /// handler. Dispose removes the same seven handlers.
      /// </summary>
      public MouseRuler( Control parent, RulerModes mode, DrawerGDI drawer, bool bUsePolar, bool bEndlessMode ){
        if (parent == null){ throw new ArgumentNullException("parent", "MouseCapture must be associated with a control." ); }
        _parent                 = parent;
        m_Drawer                = drawer;
        _foreColor              = _parent.ForeColor;
        _backColor              = Color.White;
        m_bUsePolar             = bUsePolar;
        m_Mode                  = mode;
        m_bEndlessMode          = bEndlessMode;
        _parent.Paint          += new PaintEventHandler(_parent_Paint);
        _parent.MouseDown      += new MouseEventHandler(_parent_MouseDown);
        _parent.MouseMove      += new MouseEventHandler(_parent_MouseMove);
        _parent.MouseUp        += new MouseEventHandler(_parent_MouseUp);
        _parent.PreviewKeyDown += new PreviewKeyDownEventHandler(_parent_PreviewKeyDown);
        _parent.KeyDown        += new KeyEventHandler(_parent_KeyDown);
        _parent.MouseWheel     += new MouseEventHandler(_parent_MouseWheel);
        _parent.Focus();
      }
      
      /// <summary>
      /// Marks every key press on the parent as handled.
      /// </summary>
      private void _parent_KeyDown(object sender, KeyEventArgs e){
        e.Handled = true;
      }

      /// <summary>
      /// The scroll handler may zoom or pan the drawer. The origin is therefore converted to world
      /// coordinates first and back to screen afterwards, so it stays on the same world point.
      /// </summary>
      private void _parent_MouseWheel(object sender, MouseEventArgs e){
        DrawerPoint ptTemp = m_Drawer.ConvertScreenTo2D(_origin);
        ParentMouseScroll(sender, e);
        _origin = m_Drawer.Convert2DToScreen(ptTemp);
      }

      /// <summary>
      /// Escape raises CaptureFinished with empty points and the third argument set to true. All
      /// other keys are passed on through MyPreviewKeyDown.
      /// </summary>
      private void _parent_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e){
        if (e.KeyCode == Keys.Escape){
          CaptureFinished(this, new CaptureEventArgs(new DrawerPoint(), new DrawerPoint(), true, m_bCrossing));
          return;
        }
        MyPreviewKeyDown(this, e);
      }

      /// <summary>
      /// Entry for coordinates given as numbers. With no capture running, the point becomes the
      /// start; in rmAddObject it is finished at once as a zero-length capture. Otherwise the point
      /// becomes the end, the capture is finished, and ptSnaped2 is copied into ptSnaped1.
      /// </summary>
      public void SetOrigin(int x, int y){
        DrawerPoint pt = new DrawerPoint(x,y,0);
        Point   pt2d = m_Drawer.Convert2DToScreen(pt);
        if (_mouseCaptured == false){
          _origin = pt2d;
          ptSnaped1 = pt;
          _mouseCaptured = true;
          if (m_Mode == RulerModes.rmAddObject){ ptSnaped2 = pt; CheckCapture(null); }
        }
        else
        {
          _last = pt2d;
          ptSnaped2 = pt;
          CheckCapture(null);
          ptSnaped1 = ptSnaped2;
        }
      }

      /// <summary>
      /// Places the end at the given length and angle (degrees, converted with DRAD) from the world
      /// position of _origin, then finishes the capture.
      /// </summary>
      public void SetAngleLength(double angle, double length){
        if (_mouseCaptured == false){ return; }
        DrawerPoint ptOrig = m_Drawer.ConvertScreenTo2D(_origin);
        DrawerPoint ptNew = NetMath.GetPoint2(ptOrig, length, NetMath.DRAD(angle));
        _last  = m_Drawer.Convert2DToScreen(ptNew);
        ptSnaped2 = ptNew;
        CheckCapture(null);
        ptSnaped1 = ptSnaped2;
      }
      
      /// <summary>
      /// Keeps the current direction from _origin to _last, measured in world coordinates and
      /// polar-snapped. It then places the end at distance x from ptSnaped1, or from _origin when
      /// no start snap exists. For example, a drag at 43° with polar mode on is set to exactly 45°.
      /// </summary>
      public void SetLength(double x){
        if (_mouseCaptured == false){ return; }
        double dAngle = Angle_2D(_origin, _last);
        double dAngleMod = CheckPolar(null, dAngle);
        DrawerPoint ptOrig = m_Drawer.ConvertScreenTo2D(_origin);
        if (ptSnaped1 != null){ ptOrig = ptSnaped1; }
        DrawerPoint ptNew = NetMath.GetPoint2(ptOrig, x, NetMath.DRAD(dAngleMod));
        _last  = m_Drawer.Convert2DToScreen(ptNew);
        ptSnaped2 = ptNew;
        CheckCapture(null);
        ptSnaped1 = ptSnaped2;
      }
      
      public void SetPolar(bool bUsePolar){ m_bUsePolar = bUsePolar; }

      public void SetRasterSnap(bool bSnap, double dRaster){ m_bRasterSnap = bSnap; m_dRasterSize = dRaster; }

      public Color Backcolor{
        get{ return _backColor; }
        set{ _backColor = value; }
      }
      
      public RulerModes Mode{
        get{ return m_Mode; }
        set{ m_Mode = value; }
      }
      public Color ForeColor{
        get{ return _foreColor; }
        set{ _foreColor = value; }
      }
      public int LineWidth{
        get{ return _lineWidth; }
        set{ _lineWidth = value; }
      }
      /// <summary>
      /// Draws the rubber-band line with an arrow cap and a rotated length label at the midpoint.
      /// The Invalidate call inside the paint handler queues another repaint, so the drawing keeps
      /// refreshing while the capture runs.
      /// </summary>
      private void ConstructionPaint(object sender, PaintEventArgs e){
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        Pen    ppTemp = new Pen(_foreColor, _lineWidth);
        _parent.Invalidate();
        ppTemp.SetLineCap(LineCap.RoundAnchor, LineCap.ArrowAnchor, DashCap.Flat);
        Point  pt   = new Point();
        // Midpoint, taken as min + (max - min) / 2 per axis. For origin (10,40) and last (50,20):
        // X = 10 + 20 = 30, Y = 20 + 10 = 30.
        pt.X        = Math.Min(_origin.X, _last.X) + (Math.Max(_origin.X, _last.X) - Math.Min(_origin.X, _last.X))/2;
        pt.Y        = Math.Min(_origin.Y, _last.Y) + (Math.Max(_origin.Y, _last.Y) - Math.Min(_origin.Y, _last.Y))/2;
        double dAngle = Angle(_origin, _last);
        double dAngleMod = CheckPolar(e, dAngle);
        // The line is drawn in screen pixels at the polar-snapped angle with the unsnapped pixel
        // length. Its end can therefore differ from _last when snapping changed the angle.
        DrawerPoint ptTemp = NetMath.GetPoint2(new DrawerPoint( _origin ), LineLength(_origin, _last), NetMath.DRAD(dAngleMod));
        e.Graphics.DrawLine(ppTemp, _origin, new Point((int)ptTemp.dX, (int)ptTemp.dY));
        // Puts the drawing origin at the midpoint and rotates it by the line angle, so the label
        // is drawn at (0,0) and follows the line direction.
        System.Drawing.Drawing2D.Matrix mtrTemp = new System.Drawing.Drawing2D.Matrix();
        mtrTemp.Translate(pt.X, pt.Y);
        mtrTemp.Rotate((float)dAngleMod);
        e.Graphics.Transform = mtrTemp;
        StringFormat stfTemp = new StringFormat();
        // The label shows the world distance, not the pixel distance.
        string sTemp = CalcRealLength(_origin, _last).ToString( NetMath.FORMAT_DBL3 );
        SizeF szfTemp = e.Graphics.MeasureString(sTemp, _parent.Font, _parent.ClientSize, stfTemp);
        stfTemp.LineAlignment = StringAlignment.Center;
        stfTemp.Alignment = StringAlignment.Center;
        RectangleF rctfTemp = new RectangleF(0,0, szfTemp.Width, szfTemp.Height);
        // The background ellipse is grown by 3 px on each side and shifted by half the text size,
        // so it is centred on (0,0) like the text.
        rctfTemp.Inflate(3,3);
        rctfTemp.Offset(-(szfTemp.Width / 2), -(szfTemp.Height / 2));
        using (SolidBrush sbTemp = new SolidBrush(_backColor)){ e.Graphics.FillEllipse(sbTemp, rctfTemp); }
        using (SolidBrush sbTemp2 = new SolidBrush(_foreColor)){ e.Graphics.DrawString(sTemp, _parent.Font, sbTemp2, 0, 0, stfTemp); }
      }//ConstructionPaint

      private double CalcRealLength(Point _origin, Point _last){
        DrawerPoint p1 = m_Drawer.ConvertScreenTo2D(_origin);
        DrawerPoint p2 = m_Drawer.ConvertScreenTo2D(_last);
        return NetMath.GetDistance(p1, p2);
      }

      /// <summary>
      /// Polar snapping: angles strictly within 5° of a multiple of 45° are replaced by that
      /// multiple, and the bounds themselves do not snap. For example, 47 gives 45, 5 stays 5, and
      /// both 176 and -176 give 180. With polar mode off the angle comes back unchanged.
      /// </summary>
      private double CheckPolar(PaintEventArgs e, double dAngle){
        bool bPolar = false;
        
        if (m_bUsePolar == false){ return dAngle; }
        
        double dReturn = dAngle;
        if (dAngle >   40 && dAngle <  50 ){ dReturn = 45;    bPolar = true; }
        if (dAngle >   -5 && dAngle <   5 ){ dReturn = 0;     bPolar = true; }
        if (dAngle >   85 && dAngle <  95 ){ dReturn = 90;    bPolar = true; }
        if (dAngle >  130 && dAngle <  140){ dReturn = 135;   bPolar = true; }
        if (dAngle >  175){ dReturn = 180; bPolar = true; }
        if (dAngle < -175){ dReturn = 180; bPolar = true; }
        if (dAngle < -40 && dAngle > -50 ){ dReturn = -45;    bPolar = true; }
        if (dAngle < -85 && dAngle > -95 ){ dReturn = -90;    bPolar = true; }
        if (dAngle < -130 && dAngle > -140 ){ dReturn = -135; bPolar = true; }
          
        
        // A dotted guide is drawn only while painting (e not null) and only when a snap happened.
        // Its end lies 100000 screen units away so it reaches past the control edge.
        if (bPolar && e != null){
          Pen p1 = new Pen(_foreColor, _lineWidth);
          p1.DashStyle = DashStyle.Dot;
          DrawerPoint ptTemp = NetMath.GetPoint2(new DrawerPoint( _origin ), 100000, NetMath.DRAD( dReturn ));
          DrawerPoint ptScreen = new DrawerPoint(ptTemp.dX, ptTemp.dY, ptTemp.dZ);
          Point ptTempAsPoint = new Point((int)ptScreen.dX, (int)ptScreen.dY);
          e.Graphics.DrawLine(p1, _origin, ptTempAsPoint);
        }
        
        return dReturn;
      }
      
      /// <summary>
      /// Snap markers are drawn in every mode. rmAddObject draws even without a capture so the
      /// object follows the cursor, and rmSelectPoint draws nothing extra.
      /// </summary>
      private void _parent_Paint(object sender, PaintEventArgs e){
        DrawSnaps(e);
        // recalculate the screen points from the 2D world
        DrawerPoint ptTemp = m_Drawer.ConvertScreenTo2D(_origin);
        _origin = m_Drawer.Convert2DToScreen(ptTemp);
        
        switch(m_Mode){
          case RulerModes.rmConstruction : if (_mouseCaptured){ ConstructionPaint(sender, e); } break;
          case RulerModes.rmSelectRectangle: if (_mouseCaptured){ SelectPaint(sender, e); } break;
          case RulerModes.rmMeasureLength : if (_mouseCaptured){ MeasurePaint(sender, e); } break;
          case RulerModes.rmZoomRectangle : if (_mouseCaptured){ ZoomPaint(sender, e); } break;
          case RulerModes.rmMoveObject : if (_mouseCaptured){ MoveObject(sender, e); } break;
          case RulerModes.rmAddObject : MoveObject(sender, e); break;
          case RulerModes.rmSelectPoint : break;
        }
      }

      /// <summary>
      /// Same layout as ConstructionPaint, but with a 1 px pen and triangle caps at both ends.
      /// </summary>
      private void MeasurePaint(object sender, PaintEventArgs e){
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        Pen    ppTemp = new Pen(_foreColor, 1);
        _parent.Invalidate();
        ppTemp.SetLineCap(LineCap.Triangle, LineCap.Triangle, DashCap.Flat);
        Point  pt   = new Point();
        pt.X        = Math.Min(_origin.X, _last.X) + (Math.Max(_origin.X, _last.X) - Math.Min(_origin.X, _last.X))/2;
        pt.Y        = Math.Min(_origin.Y, _last.Y) + (Math.Max(_origin.Y, _last.Y) - Math.Min(_origin.Y, _last.Y))/2;
        double dAngle = Angle(_origin, _last);
        double dAngleMod = CheckPolar(e, dAngle);
        DrawerPoint ptTemp = NetMath.GetPoint2(new DrawerPoint( _origin ), LineLength(_origin, _last), NetMath.DRAD(dAngleMod));
        e.Graphics.DrawLine(ppTemp, _origin, new Point((int)ptTemp.dX, (int)ptTemp.dY));
        System.Drawing.Drawing2D.Matrix mtrTemp = new System.Drawing.Drawing2D.Matrix();
        mtrTemp.Translate(pt.X, pt.Y);
        mtrTemp.Rotate((float)dAngleMod);
        e.Graphics.Transform = mtrTemp;
        StringFormat stfTemp = new StringFormat();
        string sTemp = CalcRealLength(_origin, _last).ToString( NetMath.FORMAT_DBL3 );
        SizeF szfTemp = e.Graphics.MeasureString(sTemp, _parent.Font, _parent.ClientSize, stfTemp);
        stfTemp.LineAlignment = StringAlignment.Center;
        stfTemp.Alignment = StringAlignment.Center;
        RectangleF rctfTemp = new RectangleF(0,0, szfTemp.Width, szfTemp.Height);
        rctfTemp.Inflate(3,3);
        rctfTemp.Offset(-(szfTemp.Width / 2), -(szfTemp.Height / 2));
        using(SolidBrush sbTemp = new SolidBrush(_backColor)){ e.Graphics.FillEllipse(sbTemp, rctfTemp); }
        using(SolidBrush sbTemp2 = new SolidBrush(_foreColor)){ e.Graphics.DrawString(sTemp, _parent.Font, sbTemp2, 0, 0, stfTemp); }
      }//MeasurePaint

      /// <summary>
      /// Hot points (the current snap target) are drawn light green at 12 px, and the rest black at
      /// 6 px. The offset iSize/5 is integer division, so the ellipse starts 1 px (or 2 px) above
      /// and left of the point.
      /// </summary>
      private void DrawSnaps(PaintEventArgs e){
        if (ptSnaps == null){ return; }
        foreach(SnapPoint pt in ptSnaps){
          Point ptReal = m_Drawer.Convert2DToScreen(pt.pt);
          Brush b = null;
          int   iSize = 6;
          if (pt.Hot == true){ b = new SolidBrush(Color.LightGreen); iSize = 12; }
          else{ b = new SolidBrush(Color.Black); }
          e.Graphics.FillEllipse(b, ptReal.X - iSize/5, ptReal.Y - iSize/5, iSize, iSize);
        }//foreach
      }
      
      /// <summary>
      /// Drawing of the moved or added object is left to the host, which receives the current
      /// screen origin and the Graphics.
      /// </summary>
      private void MoveObject(object sender, PaintEventArgs e){
        ParentObjectMove(sender, _origin, e.Graphics);
      }//MoveObject

      /// <summary>
      /// Red 2 px outline of the drag area.
      /// </summary>
      private void ZoomPaint(object sender, PaintEventArgs e){
        // Normalised so width and height stay positive when dragging up or left.
        Rectangle rc = NormalizeRect(_origin, _last);
        Pen p = new Pen(Color.Red, 2);
        e.Graphics.DrawRectangle(p, rc);
        
      }//ZoomPaint
      
      /// <summary>
      /// Dragging to the left of the origin sets m_bCrossing, drawn as a green fill with a dashed
      /// edge instead of a blue fill with a solid edge. The flag is sent on with CaptureFinished.
      /// </summary>
      private void SelectPaint(object sender, PaintEventArgs e){
        Point ptTemp = new Point(_origin.X, _origin.Y);
        Size sTemp = new Size(Math.Abs(_last.X - _origin.X), Math.Abs(_last.Y - _origin.Y));
        if ( _last.X < _origin.X){ ptTemp.X = _last.X; m_bCrossing = true; } else { m_bCrossing = false; }
        if ( _last.Y < _origin.Y){ ptTemp.Y = _last.Y; }
        Rectangle rTemp = new Rectangle(ptTemp, sTemp);
        Pen p = null;
        SolidBrush sb = null;
        if (m_bCrossing == false){
          sb = new SolidBrush(Color.FromArgb(100,0,0,200));
          p = new Pen(Color.Red, 1);
        }
        else
        {
          sb = new SolidBrush(Color.FromArgb(100,0,200,0));
          p = new Pen(Color.Red, 1);
          p.DashStyle = DashStyle.Dash;
        }
        e.Graphics.FillRectangle(sb, rTemp);
        e.Graphics.DrawRectangle(p, rTemp);
      }//SelectPaint

      /// <summary>
      /// Only the left button starts or finishes a capture; other buttons go to the host through
      /// ParentMouseUp.
      /// </summary>
      private void _parent_MouseUp(object sender, MouseEventArgs e){
        if (e.Button == MouseButtons.Left)
        {
          CheckCapture(e);
        }
        else
        {
          ParentMouseUp(this, e);
        }
      }

      public bool IsEndlessMode(){ return m_bEndlessMode; }

      /// <summary>
      /// Called twice per segment. The first call starts a capture at the snapped mouse position,
      /// with _last at (-1,-1) as a placeholder. rmAddObject and rmSelectPoint recurse at once, so
      /// one click both starts and finishes.
      /// </summary>
      private void CheckCapture(MouseEventArgs e){
        if (_mouseCaptured == false){
          _mouseCaptured = true;
          _origin = GetSnapPoint(ptSnaps, e.Location);
          _last = new Point(-1,-1);
          if (m_Mode == RulerModes.rmAddObject || m_Mode == RulerModes.rmSelectPoint ){ _last = _origin; CheckCapture(e); }
        }
        else
        {
          _parent.Invalidate();
          // The end is snapped only for mouse input that has candidates. Calls from SetOrigin and
          // the Set* methods pass null and keep the _last they already set.
          if (e != null && ptSnaps.Count > 0){ _last = GetSnapPoint(ptSnaps, e.Location); }
          _mouseCaptured = false;
          // The result is computed in world units. The start is ptSnaped1 or the converted origin.
          // The end lies along the polar-snapped angle at the world distance, unless a snapped or
          // typed ptSnaped2 overrides it.
          double dBla = Angle_2D(_origin, _last);
          double dBlaMod = CheckPolar(null, dBla);
          DrawerPoint ptTemp = m_Drawer.ConvertScreenTo2D(_origin);
          if (ptSnaped1 != null){ ptTemp = ptSnaped1; }
          DrawerPoint ptNew = NetMath.GetPoint2(ptTemp, LineLength_2D(_origin, _last), NetMath.DRAD(dBlaMod));
          if (ptSnaped2 != null){ ptNew = ptSnaped2; }
          CaptureFinished(this, new CaptureEventArgs( ptTemp, ptNew, false, m_bCrossing) );
          // In endless mode the end becomes the next start. rmConstruction stays captured, so
          // every further click finishes another connected segment.
          if (m_bEndlessMode){
            _origin = _last;
            ptSnaped1 = ptSnaped2 = null;
            ptSnaped1 =  ptNew;
            if (m_Mode == RulerModes.rmConstruction){ _mouseCaptured = true; }
          }
        }//if
      }
      
      /// <summary>
      /// Runs on each mouse move. It asks the host for fresh snap candidates and keeps _origin on
      /// its world point across any pan the host makes.
      /// </summary>
      private void _parent_MouseMove(object sender, MouseEventArgs e){
        _parent.Focus();
        ptSnaps = new System.Collections.Generic.List<SnapPoint>();
        DrawerPoint ptTemp = m_Drawer.ConvertScreenTo2D(_origin);
        
        ParentMouseMove(sender, e, ref ptSnaps);
        
        _origin = m_Drawer.Convert2DToScreen(ptTemp);
        if (_mouseCaptured){
          // Invalidates the old line area, grown by one font height so the label is cleared too,
          // before _last moves.
          Rectangle rc = NormalizeRect(_origin, _last);
          rc.Inflate(_parent.Font.Height, _parent.Font.Height);
          _parent.Invalidate(rc);
          _last = GetSnapPoint(ptSnaps, e.Location);
        }
        else
        {
          // Without a capture the origin follows the snapped cursor, so the first click starts
          // from the shown snap point.
          _origin = GetSnapPoint(ptSnaps, e.Location);
        }//if
      }
      
      /// <summary>
      /// Returns the screen position to use for the mouse. It first clears the snap of the end
      /// being edited: ptSnaped1 before a capture, ptSnaped2 during one. Among candidates within
      /// 0.5 world units, ignoring Z, the nearest wins and is marked Hot. Its world point is stored
      /// in ptSnaped1 or ptSnaped2.
      /// </summary>
      private Point GetSnapPoint(System.Collections.Generic.List<SnapPoint> ptSnaps, Point ptMouse){
        double dMinDist = 0.5;
        double dShortest = 1000;
        Point ptBest = ptMouse;
        DrawerPoint ptMouse2d = m_Drawer.ConvertScreenTo2D(ptMouse);
        if (_mouseCaptured == false){ ptSnaped1 = null; } else { ptSnaped2 = null; }
        SnapPoint spBest = null;
        foreach(SnapPoint pt in ptSnaps){
          pt.Hot = false;
          DrawerPoint ptTemp = new DrawerPoint( pt.pt ); ptTemp.dZ = 0;
          double dDist = NetMath.GetDistance(ptTemp, ptMouse2d);
          if (dDist < dShortest){
            if (dDist < dMinDist){
              dShortest = dDist;
              if (_mouseCaptured == false){ ptSnaped1 = new DrawerPoint( pt.pt ); } else { ptSnaped2 = new DrawerPoint( pt.pt ); }
              ptBest = m_Drawer.Convert2DToScreen(pt.pt);
              spBest = pt;
            }//if
          }//if
        }//foreach
        // A snap point takes priority. Without one, the raster rounds the world X and Y with
        // DRound to m_dRasterSize, and no world point is stored for it.
        if (spBest != null){
          spBest.Hot = true;
        }
        else if (m_bRasterSnap)
        {
          DrawerPoint ptRaster = new DrawerPoint(ptMouse2d);
          ptRaster.dX = NetMath.DRound(ptRaster.dX, m_dRasterSize);
          ptRaster.dY = NetMath.DRound(ptRaster.dY, m_dRasterSize);
          ptBest = m_Drawer.Convert2DToScreen(ptRaster);
        }
        _parent.Invalidate();
        return ptBest;
      }//GetSnapPoint
      
      /// <summary>
      /// Same world round-trip as the wheel handler, because the host's mouse-down handler may
      /// change the view.
      /// </summary>
      private void _parent_MouseDown(object sender, MouseEventArgs e){
        // recalculate the screen points from the 2D world
        DrawerPoint ptTemp = m_Drawer.ConvertScreenTo2D(_origin);
        
        ParentMouseDown(sender, e);
        _origin = m_Drawer.Convert2DToScreen(ptTemp);
      }//_parent_MouseDown

      /// <summary>
      /// Returns a rectangle with non-negative size for any two corners. For p1 (50,20) and p2
      /// (10,40): X 10, Width 40, Y 20, Height 20.
      /// </summary>
      private Rectangle NormalizeRect(Point p1, Point p2){
        Rectangle r = new Rectangle();
        if (p1.X < p2.X)
        {
          r.X    = p1.X;
          r.Width    = p2.X - p1.X;
        }
        else
        {
          r.X    = p2.X;
          r.Width    = p1.X - p2.X;
        }

        if (p1.Y < p2.Y)
        {
          r.Y    = p1.Y;
          r.Height    = p2.Y - p1.Y;
        }
        else
        {
          r.Y    = p2.Y;
          r.Height    = p1.Y - p2.Y;
        } 
        return r;
      }//Normalize
      
      /// <summary>
      /// Pixel length from the bounding box diagonal, for example a 3 by 4 box gives 5. Used only
      /// for drawing.
      /// </summary>
      private float LineLength(Point p1, Point p2){
        Rectangle rctTemp = NormalizeRect(p1, p2);
        _length = (float)System.Math.Sqrt(rctTemp.Width * rctTemp.Width + rctTemp.Height * rctTemp.Height);
        return _length;
      }//Length

      /// <summary>
      /// World-unit distance, used for the CaptureFinished result.
      /// </summary>
      private double LineLength_2D(Point p1, Point p2){
        DrawerPoint pt1 = m_Drawer.ConvertScreenTo2D(p1);
        DrawerPoint pt2 = m_Drawer.ConvertScreenTo2D(p2);
      return NetMath.GetDistance(pt1, pt2);
      }//Length

      /// <summary>
      /// Angle in degrees between screen points. Angle_2D below measures between the world points
      /// instead.
      /// </summary>
      private float Angle(Point p1, Point p2) {
        _angle = (float)NetMath.GetAngleDeg(new DrawerPoint(p1), new DrawerPoint(p2));
        return _angle;
      }
      
      private double Angle_2D(Point p1, Point p2) {
        DrawerPoint pt1 = m_Drawer.ConvertScreenTo2D(p1);
        DrawerPoint pt2 = m_Drawer.ConvertScreenTo2D(p2);
        return NetMath.GetAngleDeg(pt1, pt2);
      }
      
      //IDisposable
      public void Dispose(bool bDisposing){
        // Each new delegate equals the one added in the constructor, since both use the same
        // target and method, so every handler is detached.
        if (bDisposing){
          _parent.Paint -= new PaintEventHandler(_parent_Paint);
          _parent.MouseDown -= new MouseEventHandler(_parent_MouseDown);
          _parent.MouseMove -= new MouseEventHandler(_parent_MouseMove);
          _parent.MouseUp -= new MouseEventHandler(_parent_MouseUp);
          _parent.MouseWheel -= new MouseEventHandler(_parent_MouseWheel);
          _parent.PreviewKeyDown -= new PreviewKeyDownEventHandler(_parent_PreviewKeyDown);
          _parent.KeyDown -= new KeyEventHandler(_parent_KeyDown);
        }//if
      }//Dispose
        
      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Selects the paint routine and whether a single click completes the capture (rmAddObject,
      /// rmSelectPoint).
      /// </summary>
      public enum RulerModes : int {
        rmConstruction    = 0,
        rmZoomRectangle   = 1,
        rmSelectRectangle = 2,
        rmMoveObject      = 3,
        rmMeasureLength   = 4,
        rmAddObject       = 5,
        rmSelectPoint     = 6,
      }
   }
}
