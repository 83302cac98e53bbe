/*
 * Static geometry routines that work on an AX3000Room and its Wall list, where each wall carries
 * its outline as Grafic points and a WFTType code: 10 is treated as a floor slab, 11 and 13 as
 * ceilings, and 12 is skipped. The outlines are copied into DrawerPoint lists or AREA_A entries,
 * measured with NetMath, and the results are written back into the room as Wall.Area,
 * Roomdata.Volume, Roomdata.Area and the EN12831 length and width. akCalcRaumVolume chooses
 * between a single-ceiling path and a per-ceiling prism path, and akSortRaum reorders an outline
 * to start at its top-left point.
 */
using System;
using System.Collections.Generic;
using NetCommon.Drawer;

namespace NetCommon.Room
{
    /// <summary>
    /// needed only for Sortraum to hold two arrray  in one class for a List<> structure
    /// </summary>
    public class RoomSortContainer
    {
        /// <summary>
        /// Pairs an outline point with its wall, so akSortRaum moves both together when it reorders
        /// entries.
        /// </summary>
        public DrawerPoint pt;
        public Wall w;
    }


    public class RoomCalc
    {

        #region public methods

        #region [code Purging & cleanup & reporting AX3-253]
        /// <summary>
        /// Only walls with more than three Grafic points get a new Area, rounded to RND_N2; every
        /// other wall keeps its earlier value. A fresh list is needed for each wall because
        /// akGetWandPolygon_M appends rather than replaces.
        /// </summary>
        public static void akCalcRaumArea(ref  AX3000Room r)
        {
            // iterate walls to calculate & store area

            // declare only as required
            List<DrawerPoint> dX;

            foreach (Wall w in r.Wall)
            {
                if (w.Grafic.Count > 3)
                {
                    dX = new List<DrawerPoint>();
                    akGetWandPolygon_M(w.Grafic, ref dX);
                    w.Area = NetMath.Round(NetMath.APolygonFlaeche(dX, true), NetMath.RND_N2);
                }
            }
        }

        public static void akCalcRaumVolume(ref AX3000Room room)
        {
            List<AREA_A> anAreaArray = new List<AREA_A>();
            Int32 nType = 13;

            // nType takes the code of the first ceiling found, or stays 13 when there is none.
            foreach (Wall w in room.Wall)
            {
                if ((w.WFTType == 11) | (w.WFTType == 13))
                {
                    nType = w.WFTType;
                    break;
                }
            }

            // Passing 13 also matches type 11, so every ceiling is counted. A single type-11
            // ceiling takes the single-ceiling path; two or more ceilings, one of type 13, or none
            // at all go to akCalcRaumVolumeDA.
            Int32 nDE_Type_Count = akGetRoomAreas(ref room, ref anAreaArray, 13); // just count decken DE's

            if (nDE_Type_Count < 2 && nType == 11)
            {
                akCalcRaumVolume3(ref room);
                return;
            }

            double flaeB = 0;
            double flaeD = 0;

            // logic for planar FB & DE
            akCalcRaumVolumeDA(ref room, ref flaeB, ref flaeD);
        }


        /// <summary>
        /// Appends to dX without clearing it, and returns the number of points added by this call,
        /// not the list's total.
        /// </summary>
        public static Int32 akGetWandPolygon_M(
           List<Grafic> Grafik,
           ref List<DrawerPoint> dX)
        {
            Int32 nP = 0;

            foreach (Grafic gr in Grafik)
            {
                dX.Add(new DrawerPoint(gr.X, gr.Y, gr.Z));
                nP++;
            }
            return nP;
        }

        public static Int32 akGetWandPolygon_M(
            List<Grafic> Grafik,
            ref AREA_A Area)
        {
            Int32 nP = 0;
            AREA_Points tmp_P;

            foreach (Grafic gr in Grafik)
            {
                tmp_P = new AREA_Points();
                NetMath.SetVector(tmp_P.dX, gr.X, gr.Y, gr.Z);

                Area.Points.Add(tmp_P);
                nP++;
            }

            return nP;
        }

        /// <summary>
        /// A negative nWFTtyp takes every wall, and 11 and 13 count as one group. Entries are
        /// appended, so the returned Count includes anything AreasRoom already held.
        /// </summary>
        public static Int32 akGetRoomAreas(
            ref AX3000Room r,
            ref List<AREA_A> AreasRoom,
            Int32 nWFTtyp)
        {
            // fill array class with points
            AREA_A aa;
            foreach (Wall w in r.Wall)
            {
                aa = new AREA_A();
                
                // Type of the surface - this is how DE's are counted - NOT using the .Area property!
                if (nWFTtyp < 0 || (nWFTtyp == w.WFTType) ||
                    ((((w.WFTType == 11) || (w.WFTType == 13))) && ((nWFTtyp == 11) || (nWFTtyp == 13))))
                {
                    // counts FB/DE's and fills with points too
                    aa.nType = w.WFTType;

                    akGetWandPolygon_M(
                        w.Grafic,
                        ref aa);
                    AreasRoom.Add(aa);
                }
            }
            return AreasRoom.Count;
        }
            
        public static void akCalcRaumVolume3(
            ref AX3000Room room)
        {
            List<AREA_Z> Dum = new List<AREA_Z>();
            List<Double> anVolumes = new List<double>();
            akCalcRaumVolume3(ref room, ref Dum, ref anVolumes);
        }
        
        public static void akCalcRaumVolume3(
            ref AX3000Room room, 
            ref List<AREA_Z> AreaArray,
            ref List<Double> anVolumes)
        {
            // local arrays are declared here
            List<DrawerPoint> dX_FB = new List<DrawerPoint>();
            List<DrawerPoint> dX_DE = new List<DrawerPoint>();
            
            Int32 nP_FB = 0;
            Int32 nP_DE = 0 ;
            foreach (Wall w in room.Wall)
            {
                // The scan stops at the first wall reached after both a floor and a ceiling have
                // been read.
                if (nP_FB != 0 && nP_DE != 0)
                    break;

                switch (w.WFTType)
                {
                    case 10:
                        nP_FB = akGetWandPolygon_M(w.Grafic, ref dX_FB);
                        break;
                    case 13:
                    case 11:
                        nP_DE = akGetWandPolygon_M(w.Grafic, ref dX_DE);
                        // The ceiling Z values are reduced here, so akCalcVolume works with the
                        // lowered points.
                        akGetDEckenPolygon_h(ref room, dX_DE, nP_DE);
                        break;
                    default:
                        break;
                }
            }
            // With fewer than two floor points, the room's Volume is left unchanged.
            if (nP_FB < 2)
                return;

            Double dVol = akCalcVolume(ref dX_FB, ref dX_DE, ref AreaArray, ref anVolumes);
            room.Roomdata.Volume = NetMath.Round(dVol, NetMath.RND_N4);
        }

        /// <summary>
        /// h is FloorHeight minus RoomHeight; if it is zero or negative, nothing moves and false is
        /// returned. Otherwise the first n ceiling points drop by h: FloorHeight 3.0 and RoomHeight
        /// 2.5 move Z 3.0 to 2.5.
        /// </summary>
        public static Boolean akGetDEckenPolygon_h(
            ref AX3000Room r,
            List<DrawerPoint> dX_DE,
            Int32 n)
        {
            Double h;
            h = r.Roomdata.FloorHeight - r.Roomdata.RoomHeight;
            if (h <= 0)
                return false;
            for (Int32 i = 0; i < n; i++)
                dX_DE[i][2] -= h;
            return true;
        }

        /// <summary>
        /// returns the real volume if tester fails
        /// </summary>
        /// <param name="dX_FB"></param>
        /// <param name="dX_DE"></param>
        /// <param name="AreaArray"></param>
        /// <param name="anVolumes"></param>
        /// <returns></returns>
        /// 
        public static Double akCalcVolume(
            ref List<DrawerPoint> dX_FB,                 // STL replacement
            ref List<DrawerPoint> dX_DE,                 // STL replacement
            ref List<AREA_Z> AreaArray,
            ref List<Double> anVolumes)      // partial volumes
        {

            // nP is the floor count before the closing copies are appended; the lists belong to
            // the caller and keep the extra point afterwards. An empty list throws at index 0.
            Int32 nP = dX_FB.Count;
            dX_FB.Add(new DrawerPoint(dX_FB[0]));
            dX_DE.Add(new DrawerPoint(dX_DE[0]));

            Double flaeB = NetMath.APolygonFlaeche(dX_FB, false);
            Boolean bOneHight = true;
            // check for raum with one h
            Int32 i;
            // The ceiling list is indexed with the floor count, so it must hold at least nP
            // points. Z values within dSchr_mm of the first point count as level.
            for (i = 1; i < nP; i++)
            {
                // check for DE != surface
                if ((Math.Abs(dX_FB[0][2] - dX_FB[i ][2]) > NetMath.dSchr_mm) ||
                    (Math.Abs(dX_DE[0][2] - dX_DE[i ][2]) > NetMath.dSchr_mm))
                {
                    bOneHight = false;
                    break;
                }
            }
            if (bOneHight)
            {
                // With a level floor and ceiling, the volume is floor area times height, so 20 m²
                // between Z 0 and 2.5 gives 50.
                return flaeB * Math.Abs(dX_FB[0][2] - dX_DE[0][2]);
            }

            // check for tria FB Area sample
            Int32 n = NetMath.akGet3PointArea(ref dX_DE, ref AreaArray, true);
            // Otherwise the ceiling is split into triangles in AreaArray; when none result, the
            // volume is 0.
            if (n == 0)
                return 0;

            Double nVolRoom = 0;
            for (Int32 j = 0; j < n; j++)
            {
                // The ceiling triangle keeps its own Z; a is its copy with the Z of the floor point
                // below each corner. The ceiling outline was cut up above, so the floor is searched.
                AREA_Z dWallPoint = AreaArray[j];
                AREA_Z a = new AREA_Z();
                // Each corner is copied so that setting the floor Z below does not change the
                // ceiling triangle passed to akVolume3P.
                for (Int32 m = 0; m < a.dPoint.Length; m++)
                    a.dPoint[m] = new DrawerPoint(dWallPoint.dPoint[m]);
                for (Int32 m = 0; m < 3; m++)
                {
                    // The first floor point matching X and Y within dSchr_mm supplies Z; a corner
                    // with no match keeps the ceiling Z.
                    for (Int32 k = 0; k < nP; k++)
                    {
                        if (((Math.Abs(dWallPoint.dPoint[m][0] - dX_FB[k][0])) <= NetMath.dSchr_mm) &&
                            ((Math.Abs(dWallPoint.dPoint[m][1] - dX_FB[k][1])) <= NetMath.dSchr_mm))
                        {
                            a.dPoint[m][2] = dX_FB[k][2];
                            break;
                        }
                    }
                }
                Double nVol = NetMath.akVolume3P(a.dPoint, dWallPoint.dPoint);
                nVolRoom += nVol;
                anVolumes.Add(nVol);

            }
            return nVolRoom;

        }


        #endregion [code Purging cleanup AX3-253]

        /// <summary>
        /// Builds one prism per ceiling polygon (type 11 or 13) over the floor height and adds up their
        /// volumes. Returns whether the summed ceiling area matches the floor area.
        /// </summary>
        public static Boolean akCalcRaumVolumeDA(
            ref AX3000Room room,
            ref Double flaeB,
            ref Double flaeD)

        {
            List<DrawerPoint> dX_FB = new List<DrawerPoint>();
            List<DrawerPoint> dX_DE = new List<DrawerPoint>();
            Int32 nP_FB = 0;
            Double f_b_z = room.Roomdata.FloorHeight;

            flaeB = 0;
            flaeD = 0;

            // Only the first floor wall is read, and its first point's Z becomes the base. Without
            // a floor, or with an empty one, the base stays Roomdata.FloorHeight and flaeB stays
            // 0.
            foreach (Wall w in room.Wall)
            {
                if (w.WFTType == 10)
                {
                    nP_FB = akGetWandPolygon_M(w.Grafic, ref dX_FB);
                    if (nP_FB == 0)
                        break;
                    f_b_z = dX_FB[0][2];
                    flaeB = NetMath.APolygonFlaeche(dX_FB, false);
                    break;
                }
            }

            Double dVol = (Double)0;
            foreach (Wall w in room.Wall)
            {

                switch (w.WFTType)
                {
                    case 11:
                    case 13:
                        List<AREA_Z> dummy = new List<AREA_Z>();

                        Int32 nP_DE;
                        // each ceiling gets its own points
                        dX_DE = new List<DrawerPoint>();
                        // A new list for each ceiling keeps both its points and the closing copy
                        // that akCalcVolume appends from carrying into the next ceiling.
                        nP_DE = akGetWandPolygon_M(w.Grafic, ref dX_DE);       // points only

                        Double f_d_z = NetMath.APolygonFlaeche(dX_DE, false);
                        flaeD += f_d_z;

                        // the floor under this ceiling: its points at floor height
                        dX_FB = new List<DrawerPoint>();
                        for (Int32 k = 0; k < nP_DE; k++)
                            dX_FB.Add(new DrawerPoint(dX_DE[k][0], dX_DE[k][1], f_b_z));

                        List<Double> anVolumes = new List<Double>();
                        Double nVol;                                    
                        nVol = akCalcVolume(
                            ref dX_FB,
                            ref dX_DE,
                            ref dummy,
                            ref anVolumes);        // pass a dummy array here but do nothing because not needed
                        
                        dVol += nVol;
                        break;
                    case 12:
                        break;
                    default:
                        break;
                }
            }
            // Volume is stored even when the area check fails; only the return value reports the
            // mismatch.
            Boolean bRes = NetMath.CheckIdentValue(flaeD, flaeB, NetMath.dSchr_mm);
            room.Roomdata.Volume = NetMath.Round(dVol, NetMath.RND_N4);
            return bRes;
        }

        /// <summary>
        /// Area is that of all floor slabs, Width their longest edge and Length Area divided by Width. For example
        /// 20 m² with a longest edge of 5 gives Length 4.
        /// </summary>
        public static Boolean akCalcRaumL_B(ref AX3000Room room)
        {

            // get max dim from polygon and divide area by to get the other one
            List<Wall> fb = room.Wall.FindAll(w => w.WFTType == 10);
            // Width and Area are reset only when the room has a floor slab; otherwise their
            // earlier values feed the fallbacks below. Area 16 reaching the square fallback gives
            // 4 by 4.
            if (fb.Count > 0)
                room.EN12831.Width = room.Roomdata.Area = 0;
            foreach (Wall w in fb)
            {
                // the area of all floor slabs, the width the longest edge among them
                room.EN12831.Width = Math.Max(room.EN12831.Width, akCalcPolyMaxLength(w));
                room.Roomdata.Area += w.Area;
            }
            if (room.EN12831.Width != 0 && room.Roomdata.Area != 0)
            {
                room.EN12831.Length = room.Roomdata.Area / room.EN12831.Width;
                return true;
            }
            else
                if (room.EN12831.Length != 0 && room.Roomdata.Area != 0)
                {
                    // Width comes from an earlier Length: Area 20 and Length 5 give Width 4.
                    if (room.EN12831.Length != 0)
                        room.EN12831.Width = room.Roomdata.Area / room.EN12831.Length;
                    return true;
                }
                else
                    if (room.Roomdata.Area > 0)             // probably quite useless
                    {
                        // just make a square of the same area
                        room.EN12831.Length = room.EN12831.Width = Math.Sqrt(room.Roomdata.Area);
                        return true;
                    }
                    else
                    {
                        // With no usable area, both dimensions end at 0 and false is returned.
                        room.EN12831.Length = room.EN12831.Width = room.EN12831.Length = 0;
                        return false;
                    }
        }

        /// <summary>
        /// Starts from the side of a square with the wall's area, so Area 9 gives 3, and replaces
        /// it with any longer edge. Edges are measured only between consecutive points, so the edge
        /// from the last point back to the first counts only if the outline repeats its first
        /// point.
        /// </summary>
        public static Double akCalcPolyMaxLength(Wall w)
        {
            if (w.Area <= 0)
                return 0;
            Double dDim = Math.Sqrt(w.Area);
            if (w.Grafic.Count > 0)             // ie there are points 
            {

                List<DrawerPoint> pt = new List<DrawerPoint>();
                Int32 n = akGetWandPolygon_M(w.Grafic, ref pt);
                for (Int32 i = 0; i < n - 1; i++)
                {
                    Double l = NetMath.GetDistance(pt[i], pt[i + 1]);
                    if (l > dDim)
                        dDim = l;
                }
            }
            else                                // no points so see if previously saved BL is valid
            {
                // With no points, the stored EN12831_Width is used when it agrees with Area;
                // otherwise the square side is returned.
                if (akValidWandLB(w))
                    return w.EN12831_Width;
            }

            return dDim;
        }


        /// <summary>
        /// Compares stored width times height with Area through CheckIdentValue at tolerance 0.1:
        /// width 4 and height 2.5 give 10 against an Area of 10.
        /// </summary>
        public static Boolean akValidWandLB(Wall w)
        {
            Double dArea = w.EN12831_Width * w.EN12831_Height;
            Double dA = w.Area;
            if (NetMath.CheckIdentValue(dArea, dA, 0.1))
                return true;
            else
                return false;
        }


        /// <summary>
        /// s must hold at least one entry. The entries are rotated to start at the point nearest
        /// the smallest X and largest Y, then kept in that order or reversed according to the turn
        /// at that point; true means kept.
        /// </summary>
        public static Boolean akSortRaum(ref List<RoomSortContainer> s)
        {
            Int32 n = s.Count;
            Int32[] nSorted = new Int32[n + 2];
            RoomSortContainer[] t = new RoomSortContainer[n + 2];

            Boolean bL = true;

            // A closing point that repeats the first is left out of the sort and then repeats the new first.
            if (s[0].pt.dX == s[n - 1].pt.dX && s[0].pt.dY == s[n - 1].pt.dY)
                n = n - 1;

            Int32 i;
            Int32 j;

            Int32 nRet = 3;
            // pt0 takes the smallest X and largest Y over the outline, with Z 0, as the reference
            // corner.
            DrawerPoint pt0 = new DrawerPoint();
            NetMath.SetVector(ref pt0, s[0].pt);
            pt0[2] = 0;

            for (j = 1; j < n; j++)
            {
                if (pt0[0] > s[j].pt[0])
                    pt0[0] = s[j].pt[0];
                if (pt0[1] < s[j].pt[1])
                    pt0[1] = s[j].pt[1];
            }

            Double x = 9e9;
            // finds top left
            for (j = 0; j < n; j++)
            {
                Double l = NetMath.GetDistance(pt0, s[j].pt);
                // Only strictly nearer points win, so the first of equally near points is kept; an
                // exact hit stops the search.
                if (l >= x) continue;
                nRet = j;
                if (l == 0) break;
                x = l;
            }

            // nSorted becomes nRet to n-1, then 0 to nRet, then nRet again: n 4 and nRet 2 give
            // 2,3,0,1,2,2.
            i = nRet;
            for (j = 0; i < n; i++, j++) nSorted[j] = i;

            Int32 k;
            k = n - j;
            for (i = 0; i <= k; i++, j++) nSorted[j] = i;

            nSorted[j] = nRet;
            // The direction is tested only with more than three points; three or fewer are always
            // reversed.
            if (n > 3)
            {
                Double dAngle1 = 0;
                Double dAngle2 = 0;
                Double dInnen1 = 0;
                Int32 ax = nRet - 1;
                if (ax < 0) ax = n - 1;
                NetMath.GetDistanceAngle(s[nRet].pt, s[ax].pt, ref dAngle1, ref dAngle2);
                NetMath.GetDistanceAngle(s[nRet].pt, s[(nRet + 1) % n].pt, ref dAngle1, ref dInnen1);
                // If the difference of the two direction angles, passed through DGRAD and MODGRAD,
                // exceeds 180, the order is reversed.
                dAngle2 = NetMath.MODGRAD(NetMath.DGRAD(dAngle2 - dInnen1));
                if (dAngle2 > 180) bL = false;
            }
            else
                bL = false;

            // t snapshots the entries, so the rewrite below reads the original order.
            for (i = 0; i < n; i++)
            {
                t[i] = s[i];
            }
            for (i = 0; i < n; i++)
            {
                // Forward reads nSorted from the start and reversed reads down from position n, so
                // the example gives 2,3,0,1 or 2,1,0,3, both starting at the same point.
                if (bL)
                    k = nSorted[i];
                else
                    k = nSorted[n - i];
                s[i] = t[k];
            }
            // When a closing point was dropped, the slot after the last sorted point again refers
            // to the new first entry.
            if (n < s.Count)
                s[n] = s[0];

            return bL;
        }

        #endregion
    }
}
