/*
 * Rotates 3D points with 3x3 matrices stored as object arrays of boxed doubles. SetTmatrixX,
 * SetTmatrixY and SetTmatrixZ each build one elementary rotation. SetTmatrix multiplies all three
 * into m_TrafoXYZ, while SetTmatrixAxo writes m_TrafoXYZ directly. GetTransPoint reads only
 * m_TrafoXYZ, so SetTmatrix, SetTmatrixGrad or SetTmatrixAxo must run before points are
 * transformed.
 */
using System;

namespace NetCommon.Drawer
{
    /// <summary>
    /// Eine Umrechnung der Koordinaten zwischen Welt und Bildschirm
    /// </summary>
    public class DrawerTrafo
    {		
	    /// <summary>
	    /// Combined matrix read by GetTransPoint. Entries are unboxed with (double) casts, so each
	    /// one must be stored as a boxed double, or unboxing throws InvalidCastException.
	    /// </summary>
	    private object [,]m_TrafoXYZ;
	    private object [,]m_TrafoX;
	    private object [,]m_TrafoY;
	    private object [,]m_TrafoZ;
        private int rows=3;
	    private int cols=3;


        // in Bogenmaß
        public void SetTmatrixAxo(double dAngle)
	    {	m_TrafoXYZ = new object[rows,cols];
		    // A zero or negative angle is replaced by NetMath.DRAD(120), so callers can pass 0 to
		    // get the default projection.
		    if (dAngle <= 0) dAngle= NetMath.DRAD(120);
            double x = 1;
		    double d = Math.Sin(dAngle);
		    double c = Math.Cos(dAngle);
		    // The (double) cast matters, because a boxed int would fail the later (double)
		    // unboxing. Example: with dAngle = π/2, sin is 1 and cos is 0, giving rows [1,0,0],
		    // [0,1,1] and [0,-1,0].
		    m_TrafoXYZ.SetValue((object)((double)(1)),0,0);
		    m_TrafoXYZ.SetValue(-(c*x),0,1);
		    m_TrafoXYZ.SetValue((double)(0),0,2);
		    m_TrafoXYZ.SetValue((double)(0),1,0);
		    m_TrafoXYZ.SetValue(d*x,1,1);
		    m_TrafoXYZ.SetValue((double)(1),1,2);
		    m_TrafoXYZ.SetValue((double)(0),2,0);
		    m_TrafoXYZ.SetValue(-d,2,1);
		    m_TrafoXYZ.SetValue(-c,2,2);
	    }

        // in Bogenmaß
        public void SetTmatrixZ(double dAngle)
        {
		    // Rotation about Z, applied as matrix times column point. For example, π/2 gives rows
		    // [0,-1,0], [1,0,0] and [0,0,1], which maps (1,0,0) to (0,1,0).
		    m_TrafoZ = new object[rows,cols];
		    double d = Math.Sin(dAngle);
		    double c = Math.Cos(dAngle);
		    m_TrafoZ.SetValue(c,0,0);
		    m_TrafoZ.SetValue(-d,0,1);
		    m_TrafoZ.SetValue((double)(0),0,2);
		    m_TrafoZ.SetValue(d,1,0);
		    m_TrafoZ.SetValue(c,1,1);
		    m_TrafoZ.SetValue((double)(0),1,2);
		    m_TrafoZ.SetValue((double)(0),2,0);
		    m_TrafoZ.SetValue((double)(0),2,1);
		    m_TrafoZ.SetValue((double)(1),2,2);
	    }

        // in Bogenmaß
        public void SetTmatrixY(double dAngle)
	    {	m_TrafoY = new object[rows,cols];
		    double d = Math.Sin(dAngle);
		    double c = Math.Cos(dAngle);
		    m_TrafoY.SetValue(c,0,0);
		    m_TrafoY.SetValue((double)(0),0,1);
		    m_TrafoY.SetValue(d,0,2);
		    m_TrafoY.SetValue((double)(0),1,0);
		    m_TrafoY.SetValue((double)(1),1,1);
		    m_TrafoY.SetValue((double)(0),1,2);
		    m_TrafoY.SetValue(-d,2,0);
		    m_TrafoY.SetValue((double)(0),2,1);
		    m_TrafoY.SetValue(c,2,2);
	    }

        // in Bogenmaß
        public void SetTmatrixX(double dAngle)
        {	
            m_TrafoX = new object[rows,cols];
		    double d = Math.Sin(dAngle);
		    double c = Math.Cos(dAngle);
		    m_TrafoX.SetValue((double)(1),0,0);
		    m_TrafoX.SetValue((double)(0),0,1);
		    m_TrafoX.SetValue((double)(0),0,2);
		    m_TrafoX.SetValue((double)(0),1,0);
		    m_TrafoX.SetValue(c,1,1);
		    m_TrafoX.SetValue(-d,1,2);
		    m_TrafoX.SetValue((double)(0),2,0);
		    m_TrafoX.SetValue(d,2,1);
		    m_TrafoX.SetValue(c,2,2);
	    }

        // in Bogenmaß
        public void SetTmatrix(double ri1, double ri2, double ri3)
        {	
		    int nCol = 0, nRow = 0;
            // Allocates a fresh combined matrix. Any earlier matrix, including one from
            // SetTmatrixAxo, is discarded.
            m_TrafoXYZ = new object[rows,cols];
		    // These calls overwrite the three single-axis matrices. Y receives the negated angle,
		    // so a positive ri2 turns the opposite way to SetTmatrixY.
		    SetTmatrixZ(ri1);
		    SetTmatrixY(-ri2);
		    SetTmatrixX(ri3);
		    nRow = 0;
		    // The first loop computes objTmp = X·Y and the second computes (X·Y)·Z. Applied to a
		    // column point, Z acts first, then Y, then X. Example: ri1 = π/2 and ri2 = ri3 = 0
		    // leave X and Y as identity, so the result equals the Z matrix.
		    object [,]objTmp = new object[rows,cols];
		    for ( ; nRow < 3; nRow++)
		    {
			    for (nCol = 0; nCol < 3; nCol++)
			    {
				    double dTmp = 0.0;
				    dTmp = (double)m_TrafoX.GetValue(nRow,0)*(double)m_TrafoY.GetValue(0,nCol);
				    dTmp += (double)m_TrafoX.GetValue(nRow,1)*(double)m_TrafoY.GetValue(1,nCol);
				    dTmp += (double)m_TrafoX.GetValue(nRow,2)*(double)m_TrafoY.GetValue(2,nCol);
				    objTmp.SetValue(dTmp,nRow,nCol);
			    }
		    }
		    nRow = 0;
		    for ( ; nRow < 3; nRow++)
		    {	for (nCol = 0; nCol < 3; nCol++)
			    {	
				    double dTmp = 0.0;
				    dTmp = (double)objTmp.GetValue(nRow,0)*(double)m_TrafoZ.GetValue(0,nCol);
				    dTmp += (double)objTmp.GetValue(nRow,1)*(double)m_TrafoZ.GetValue(1,nCol);
				    dTmp += (double)objTmp.GetValue(nRow,2)*(double)m_TrafoZ.GetValue(2,nCol);
				    m_TrafoXYZ.SetValue(dTmp,nRow,nCol);
			    }
		    }
        }

        // in Grad Grad Grad
        public void SetTmatrixGrad(double ri1, double ri2, double ri3)
        {	SetTmatrix(NetMath.DRAD(ri1),NetMath.DRAD(ri2),NetMath.DRAD(ri3));	}

        /// <summary>
        /// Does not touch any stored matrix; the angle is in radians.
        /// </summary>
        public void GetSinusCosinus(double dAngle, ref double dSinus, ref double dCosinus)
        {
            dSinus = Math.Sin(dAngle);
            dCosinus = Math.Cos(dAngle);
        }

        /// <summary>
        /// Same as GetSinusCosinus, except the angle is in degrees and converted with NetMath.DRAD.
        /// </summary>
        public void GetSinusCosinusDeg(double dAngle, ref double dSinus, ref double dCosinus)
        {
            dSinus = Math.Sin(NetMath.DRAD(dAngle));
            dCosinus = Math.Cos(NetMath.DRAD(dAngle));
        }

        // Arbeitskoordinaten im Objekt 3D
        public DrawerPoint GetTransPointAxo(DrawerPoint pt3D )
	    {	
            // Uses m_TrafoXYZ, whichever setter filled it last, with a default-constructed
            // DrawerPoint as the offset.
            DrawerPoint ptApplied = new DrawerPoint(pt3D.dX, pt3D.dY, pt3D.dZ);
		    DrawerPoint ptStart = new DrawerPoint();
            return(GetTransPoint(ptApplied, ptStart));
	    }

        // Arbeitskoordinaten im Objekt 3D
        public DrawerPoint GetTransPoint(DrawerPoint pt3D, DrawerPoint ptStart)
        {
            DrawerPoint ptApplied = new DrawerPoint(pt3D.dX, pt3D.dY, pt3D.dZ);
            DrawerPoint ptResult = new DrawerPoint();
            // A default point comes back until a combined matrix exists. Calling only the
            // single-axis setters leaves m_TrafoXYZ null.
            if(m_TrafoXYZ == null) return new DrawerPoint();
		    int nCount = 0;
		    double dTestObjArbeitX = (double)m_TrafoXYZ.GetValue(nCount,0);
		    // Each coordinate is one matrix row dotted with (x, y, z), plus the matching
		    // coordinate of ptStart.
		    ptResult.dX = ptApplied.dX*(double)m_TrafoXYZ.GetValue(nCount,0)+ptApplied.dY*(double)m_TrafoXYZ.GetValue(nCount,1)+ptApplied.dZ*(double)m_TrafoXYZ.GetValue(nCount,2)+ptStart.dX;
		    nCount++;
		    ptResult.dY = ptApplied.dX*(double)m_TrafoXYZ.GetValue(nCount,0)+ptApplied.dY*(double)m_TrafoXYZ.GetValue(nCount,1)+ptApplied.dZ*(double)m_TrafoXYZ.GetValue(nCount,2)+ptStart.dY;
		    nCount++;
            ptResult.dZ = ptApplied.dX * (double)m_TrafoXYZ.GetValue(nCount, 0) + ptApplied.dY * (double)m_TrafoXYZ.GetValue(nCount, 1) + ptApplied.dZ * (double)m_TrafoXYZ.GetValue(nCount, 2) + ptStart.dZ;
            return( new DrawerPoint( ptResult.dX, ptResult.dY, ptResult.dZ ) );
	    }
    }
}
