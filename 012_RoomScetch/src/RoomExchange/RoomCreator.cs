/*
 * Builds, resizes, saves and loads a building model held in an AX3000Header, whose AX3000Room list
 * holds one room per storey, ordered from bottom to top. CreateRooms stacks nFloors rooms from the
 * settings in a CreatorExchange and lets CreateWalls give each one a floor slab, a ceiling slab
 * and a closed ring of side walls for the chosen plan shape. It then writes the result as XML.
 * ModifyRooms later grows or shrinks the list by copying or removing storeys near the top room,
 * moves the top room so the stack stays contiguous, and renumbers every room. SaveRooms and
 * LoadRooms move the same header type to and from a file with XmlSerializer, and the three file
 * routines show serializer errors in a message box instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;

using NetCommon;
using NetCommon.BRINERIO;
using NetCommon.BRINERIO.AX3000Imports;
using NetCommon.Drawer;

namespace RoomExchange
{

   /// <summary>
   /// Holds only static members and keeps no state between calls, so each method works only on the
   /// header, room or settings object passed to it.
   /// </summary>
   public class RoomCreator
   {
      #region CreatorExchange class

      /// <summary>
      /// Carries the choices for a new building into CreateRooms and the wall builders. The same
      /// instance is read for every storey, so all storeys get the same plan, height and
      /// construction names.
      /// </summary>
      public class CreatorExchange
      {
         /// <summary>
         /// Selects the InteriorType of the floor slab in every wall builder. Only 0, 1 and 2 are
         /// mapped; any other value leaves the Wall's own default.
         /// </summary>
         public int    nCellarGround;
         /// <summary>
         /// Chooses the WFTType of the ceiling slab: 13 when true, 11 when false.
         /// </summary>
         public bool   bRoofHeated;
         /// <summary>
         /// Number of rooms CreateRooms stacks. Zero or less gives a header with no rooms, and that
         /// header is still written to the file.
         /// </summary>
         public int    nFloors;
         /// <summary>
         /// Plan shape handed to CreateWalls. FreeForm makes CreateRooms skip wall generation, so
         /// those rooms get neither walls nor slabs.
         /// </summary>
         public FormSelection FormSelection;
         /// <summary>
         /// Extent of the plan along x. The shaped outlines cut it at one third, two thirds or one
         /// half.
         /// </summary>
         public double dDefLength;
         /// <summary>
         /// Extent of the plan along y, cut the same way as dDefLength.
         /// </summary>
         public double dDefWidth;
         /// <summary>
         /// Serves as FloorHeight and RoomHeight of each new room, as the step between the FOK
         /// values of successive storeys, and as the height of every side wall.
         /// </summary>
         public double dDefRoomHeight;
         /// <summary>
         /// Copied to the WallType of every side wall.
         /// </summary>
         public int    nWallType;
         /// <summary>
         /// Name passed to the thickness and U-value lookup for each side wall, and stored as that
         /// wall's WallName.
         /// </summary>
         public string WallName;
         /// <summary>
         /// Floor-slab settings (pass i == 0 in the wall builders): the number goes to WallType,
         /// and the name goes both to WallName and to the thickness and U-value lookup.
         /// </summary>
         public int    nGroundType;
         public string GroundName;
         /// <summary>
         /// Ceiling-slab settings (pass i == 1), used the same way as the ground pair.
         /// </summary>
         public int    nCeilingType;
         public string CeilingName;
      }

      /// <summary>
      /// Plan shapes offered for new storeys. CreateWalls maps Rechteckig, Lformig, Uformig and
      /// Tformig to CreateWalls_Rect, _L, _U and _T; FreeForm gets no walls.
      /// </summary>
      public enum FormSelection
      {
         Rechteckig = 0,
         Lformig    = 1,
         Uformig    = 2,
         Tformig    = 3,
         FreeForm   = 4,
      }
      
      #endregion

      #region Changing stuff

      /// <summary>
      /// Grows or shrinks the storey list to nNewCount, keeping the first room at the bottom and
      /// the last room at the top, then renumbers every room. It returns at once without
      /// renumbering when nNewCount is below 1, when the header has no rooms, or when the count
      /// already matches.
      /// </summary>
      public static void ModifyRooms(AX3000Header header, int nNewCount)
      {
         if (nNewCount < 1 ||
             header.AX3000Room.Count < 1)
            return;
         if (nNewCount == header.AX3000Room.Count)
            return;

         int nDiff;
         // SnipRoom is the storey that gets copied. LastRoom is the top room, which is lifted once
         // all the copies are in place.
         AX3000Room SnipRoom, LastRoom=null;
         // Running height added above SnipRoom. Each copy is lifted by the sum of the copies'
         // FloorHeights so far, its own included.
         double dFOKOffset;
         int nStart;
         int cnt;

         if (nNewCount > header.AX3000Room.Count)
         { // add floors
            // Example: rooms A, B, C with nNewCount 5 give nDiff 2, so B is copied twice and the
            // copies go between B and C.
            nDiff = nNewCount - header.AX3000Room.Count;

            SnipRoom   = null;
            LastRoom   = null;
            dFOKOffset = 0;
            nStart     = 0;
            if (header.AX3000Room.Count == 1)
            { // only one Floor left -> snip off nNewCount floors also from this one
               // With a single room there is no separate top room. The copies go above it, and
               // nothing is lifted afterwards because LastRoom equals SnipRoom.
               SnipRoom  = header.AX3000Room[0];
               nStart    = 1; // inserts start at index SnipRoom
               LastRoom  = SnipRoom;
            }
            else
            {// at least left floor from roof and right above of underground
               // The storey just below the top is copied, the copies go directly under the top
               // room, and the top room is lifted afterwards.
               SnipRoom  = header.AX3000Room[header.AX3000Room.Count-2];
               nStart    = header.AX3000Room.Count - 1; // inserts start at index SnipRoom
               LastRoom  = header.AX3000Room[header.AX3000Room.Count-1];
            }

            // Trace for A, B, C with B's FloorHeight 2.5. The first copy is raised 2.5 and
            // inserted at index 2, giving A, B, B1, C. The second copy is raised 5.0 and inserted
            // at index 3, giving A, B, B1, B2, C.
            for (int i=0; i<nDiff; i++)
            {
               // Every copy is built from SnipRoom, not from the previous copy. Its offset is
               // therefore measured from SnipRoom's own height and has to accumulate in
               // dFOKOffset.
               AX3000Room newRoom  = new AX3000Room(SnipRoom);
               dFOKOffset += newRoom.Roomdata.FloorHeight;
               
               // Only the z offset is non-zero, so the copy keeps SnipRoom's plan position and
               // only its height changes.
               newRoom.Move(0, 0, dFOKOffset);
               // Appending only happens when nStart has reached the end of the list, which is the
               // single-storey case. nStart advances after each copy so the copies keep their
               // bottom-to-top order (below the roof).
               if (nStart >= header.AX3000Room.Count)
                  header.AX3000Room.Add(newRoom);
               else
                  header.AX3000Room.Insert(nStart, newRoom);
               nStart++;
            }
            // Lifts the top room by the total added height (5.0 in the trace above) so it sits on
            // the highest copy. This is skipped in the single-room case, where it would move the
            // copied storey itself.
            if (LastRoom != SnipRoom)
               LastRoom.Move(0, 0, dFOKOffset); // Raise Roof up
         }
         else if (nNewCount < header.AX3000Room.Count)
         {// Delete floors
            // Shrinking removes rooms from just below the top, so the first and the top room
            // survive. For example, A, B, C, D shrunk to 2 loses C and then B, leaving A, D.
            nDiff = header.AX3000Room.Count - nNewCount;

            // Sum of the removed rooms' FloorHeights, used to lower the top room by that amount.
            double dDiff = 0;
            for (int i=0; i<nDiff; i++)
            {
               // Count is at least 2 on every pass, because the loop stops once Count reaches
               // nNewCount, which is at least 1. So ind is never negative.
               int ind = header.AX3000Room.Count - 2;
               if (ind >= header.AX3000Room.Count)
                  ind = header.AX3000Room.Count - 1;
               dDiff  += header.AX3000Room[ind].Roomdata.FloorHeight;
               header.AX3000Room.RemoveAt(ind);
            }

            // Lowers the top room by the removed height (C.FloorHeight + B.FloorHeight in the
            // example) so it rests on what is now the storey below it.
            header.AX3000Room[header.AX3000Room.Count-1].Move(0, 0, -dDiff);
         }

         // Rename floors
         cnt = 0;
         // Renumbers from 1, bottom to top, through the NewFloorString format, so after any resize
         // the room numbers follow list order.
         foreach (AX3000Room room in header.AX3000Room)
            room.Roomdata.RoomNumber = string.Format(RoomScetch.Properties.Resources.NewFloorString, ++cnt);
      }

      #endregion
      #region CreateRooms
      /// <summary>
      /// Replaces newH with a fresh header holding ex.nFloors storeys, adds walls to each
      /// non-FreeForm storey, and serializes the header as XML to filename. newH is assigned before
      /// the file is written, so the caller gets the new header even when writing fails. An
      /// exception during serialization is shown in a message box; one raised while opening the
      /// file leaves the method before the try block.
      /// </summary>
      public static void CreateRooms(String filename, CreatorExchange ex, ref AX3000Header newH)
      {
         newH = new AX3000Header();

         // Storeys are stacked by index: with dDefRoomHeight 2.5 the third storey (i = 2) gets FOK
         // 5.0.
         for (int i=0; i<ex.nFloors; i++)
         {
            AX3000Room newRoom = new AX3000Room();

            // Room numbers start at 1, matching the numbering ModifyRooms writes.
            newRoom.Roomdata.RoomNumber = String.Format(RoomScetch.Properties.Resources.NewFloorString, i+1);
            newRoom.Roomdata.Name       = RoomScetch.Properties.Resources.NewRoomText;
            newRoom.Roomdata.FOK        = (i * ex.dDefRoomHeight);
            newRoom.Roomdata.InnerTemp  = 20; // Innentemperatur
            newRoom.Roomdata.IsFloor = 1;

            // FloorHeight and RoomHeight are equal here. The wall builders use FloorHeight for the
            // ceiling slab and dDefRoomHeight for the side walls, so both agree for rooms made
            // here.
            newRoom.Roomdata.RoomHeight = newRoom.Roomdata.FloorHeight = ex.dDefRoomHeight;
            // The room is added to the header before CreateWalls fills it. Because it is the same
            // object, the header holds the walls too.
            newH.AX3000Room.Add(newRoom);

            if (ex.FormSelection != FormSelection.FreeForm)
               CreateWalls(newRoom,ex);
         }

         String oldDir = Directory.GetCurrentDirectory();

         Directory.SetCurrentDirectory(oldDir);
         // FileMode.Create creates the file or truncates an existing one, so an earlier file of
         // that name is replaced.
         FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write);

         try
         {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AX3000Header));
            // Unlike SaveRooms, this path sets neither an explicit encoding nor RoombookSource.
            serializer.Serialize(fs, newH);
            fs.Close();
            Directory.SetCurrentDirectory(oldDir);

         }
         catch (Exception ex2)
         {
            // The error is reported to the user and swallowed; the caller gets no signal that the
            // file was not written.
            MessageBox.Show(ex2.Message);
         }
         finally
         {
            Directory.SetCurrentDirectory(oldDir);
            // Close also runs in finally, so the stream is released on failure. After a successful
            // Close in the try block, the second call has no further effect.
            if (fs != null) fs.Close();
         }
      }
      #endregion

      #region CreateWalls routines

      /// <summary>
      /// Builds the slabs and side walls for one storey from its FOK and FloorHeight, appends them
      /// to the room's Wall list, and passes the same list to the drawer. RoomCalc then refreshes
      /// area, volume and length/width. CreateRooms filters out FormSelection.FreeForm before
      /// calling this method.
      /// </summary>
      static private void CreateWalls(AX3000Room newR, CreatorExchange ex)
      {

         List<Wall> newWalls = null;

         // Every builder returns the floor slab first, then the ceiling slab, then the side walls
         // in ring order.
         switch (ex.FormSelection)
         {
            case FormSelection.Rechteckig:
               newWalls = CreateWalls_Rect(newR.Roomdata.FOK, newR.Roomdata.FloorHeight, ex);
               break;
            case FormSelection.Uformig:
               newWalls = CreateWalls_U(newR.Roomdata.FOK, newR.Roomdata.FloorHeight, ex);
               break;
            case FormSelection.Lformig:
               newWalls = CreateWalls_L(newR.Roomdata.FOK, newR.Roomdata.FloorHeight, ex);
               break;
            case FormSelection.Tformig:
               newWalls = CreateWalls_T(newR.Roomdata.FOK, newR.Roomdata.FloorHeight, ex);
               break;
         }

         foreach (Wall wall in newWalls)
         {
            newR.Wall.Add(wall);
         }
         // The drawer receives the same list instance that was copied into the room, not a
         // separate list.
         RoomScetch.BuildingDrawer.SetWallToDraw(newWalls);
         // calculate new area, volume, L/B
         NetCommon.Room.RoomCalc.akCalcRaumArea(ref newR);
         // The three RoomCalc calls take the room by ref and come only after its new walls have
         // been added.
         NetCommon.Room.RoomCalc.akCalcRaumVolume(ref newR);
         NetCommon.Room.RoomCalc.akCalcRaumL_B(ref newR);
      }

      #region CreateWalls_T
      /// <summary>
      /// Returns the walls of a T-shaped storey: two horizontal slabs followed by eight vertical
      /// walls, one per outline edge, linked into a ring through Next. The bar of the T spans the
      /// whole length in the upper third of the width, and the stem fills the middle third of the
      /// length below it.
      /// </summary>
      public static List<Wall> CreateWalls_T(double dRoomFOK, double dFloorHeight, CreatorExchange ex)
      {
         // z1 is the top and z2 the bottom of every side wall. For example, FOK 2.5 with
         // dDefRoomHeight 2.5 gives z2 = 2.5 and z1 = 5.0.
         double z1 = dRoomFOK + ex.dDefRoomHeight;
         double z2 = dRoomFOK;

         List<Wall> NewWalls = new List<Wall>();

         // The dNorth value of this struct enters every side wall's Direction below. If the read
         // throws, the value of the newly constructed struct is used.
         HK_HAUS_EPASS3 EPass = new HK_HAUS_EPASS3();
         // Mono marshals no BSTR fields of a struct (MarshalDirectiveException): the master data keep their defaults.
         try { ReadFiles.GetStammdatenEpass3(ref EPass); } catch (System.Runtime.InteropServices.MarshalDirectiveException) { }

         // *** Wände ***

         for (int i=0; i<2; i++)
         {
            // Pass 0 builds the floor slab at FOK and pass 1 the ceiling slab at FOK +
            // dFloorHeight. Both share the same outline.
            Wall wall = new Wall();

            string name = String.Empty;
            if (i == 0)
            {
               // Slabs get no Direction, no Area and no GetWallDefs call here; only the side walls
               // below do.
               wall.WFTType = 10;
               name = ex.GroundName;
               wall.WallName = ex.GroundName;
               wall.WallType = ex.nGroundType;

               switch (ex.nCellarGround)
               { // 0=erdberührt 1=Keller beheizt 2=Keller unbeheizt
                  case 0:wall.InteriorType = 5;break;
                  case 1:wall.InteriorType = 2;break;
                  case 2:wall.InteriorType = 0;break;
               }
            }
            else
            {
               if(ex.bRoofHeated)
                  wall.WFTType = 13;
               else
                  wall.WFTType = 11;
               name = ex.CeilingName;
               wall.WallName = ex.CeilingName;
               wall.WallType = ex.nCeilingType;
            }

            double z = 0;
            if (i == 0)
               z = dRoomFOK;
            else
               z = dRoomFOK + dFloorHeight;


            // Outline traced with dDefLength 9 and dDefWidth 6: (0,6), (0,4), (3,4), (3,0), (6,0),
            // (6,4), (9,4), (9,6), then back to (0,6). The repeated first point closes the
            // polygon.
            wall.Grafic.Add(new Grafic(0                          , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic(0                          , ex.dDefWidth - ex.dDefWidth/3 , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength/3            , ex.dDefWidth - ex.dDefWidth/3 , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength/3            , 0                             , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3, 0                           , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth - ex.dDefWidth/3, z));
            wall.Grafic.Add(new Grafic(ex.dDefLength              , ex.dDefWidth - ex.dDefWidth/3 , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength              , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic(0                          , ex.dDefWidth                  , z));

            // Fallback thickness 0.2 and U value 1.0 go in by ref, and GetWandDaten may replace
            // them with the values stored for the slab's name.
            double dicke = 0.2;
            double dU    = 1.0;
            ReadFiles.GetWandDaten(ref name, ref dicke, ref dU);
            wall.dDicke = dicke;
            wall.dU     = dU;

            NewWalls.Add(wall);
         }

         // wallPre and wallFirst build the Next ring: each new wall becomes the Next of the
         // previous one, and the last one points back to the first.
         Wall wallPre = null, wallFirst = null;


         // Walls follow the slab outline edge by edge, starting at (0, dDefWidth), so wall j runs
         // from outline point j to point j+1.
         for (int j=0; j<8; j++)
         {
            Wall wall = new Wall();

            // Objekt kommt immer im Haus
            wall.WFTType = 1;
            wall.WallName = ex.WallName;
            wall.WallType = ex.nWallType;
            // Side walls all get InteriorType 0. The floor slab takes its value from
            // nCellarGround, and the ceiling slab keeps the default.
            wall.InteriorType = 0;
            double dRC = 0.2;
            double dRU = 1;
            // ex.WallName goes in by ref, so any name the lookup writes back stays in ex and
            // reaches later walls and storeys. This wall's WallName was already copied above.
            ReadFiles.GetWandDaten(ref ex.WallName, ref dRC, ref dRU);
            wall.dDicke = dRC;
            wall.dU     = dRU;

            // p1 and p2 are the wall's plan end points at height 0, and they feed only the Area
            // computation.
            DrawerPoint p1 = null, p2 = null;

            // Defenition der Wand mit Wandstärke
            switch (j)
            {
               // Each vertical polygon runs top start, bottom start, bottom end, top end and back
               // to top start, which gives a closed rectangle in the wall's plane.
               case 0:
                  p1 = new DrawerPoint(0, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, ex.dDefWidth-ex.dDefWidth/3, 0);
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth                  , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth                  , z2));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth - ex.dDefWidth/3 , z2));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth - ex.dDefWidth/3 , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth                  ,  z1));
                  // Base angle by edge direction in the outline: 0 toward larger x, 90 toward
                  // larger y, 180 toward smaller x, 270 toward smaller y. It is then shifted by
                  // dNorth minus 90, so with dNorth 90 the base angle stands unchanged.
                  wall.Direction = 270 + EPass.dNorth - 90;
                     break;
               case 1:
                  p1 = new DrawerPoint(0, ex.dDefWidth-ex.dDefWidth/3, 0);
                  p2 = new DrawerPoint(ex.dDefLength/3, ex.dDefWidth-ex.dDefWidth/3, 0);
                  wall.Grafic.Add(new Grafic(0         , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Grafic.Add(new Grafic(0         , ex.dDefWidth-ex.dDefWidth/3, z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3, z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Grafic.Add(new Grafic(0         , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Direction = 0 + EPass.dNorth - 90;
                     break;
               case 2:
                  p1 = new DrawerPoint(ex.dDefLength/3, ex.dDefWidth-ex.dDefWidth/3, 0);
                  p2 = new DrawerPoint(ex.dDefLength/3, 0, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3  , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3  , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , 0                           , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , 0                            , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3  , z1));
                  wall.Direction = 270 + EPass.dNorth - 90;
                  break;
               case 3:
                  p1 = new DrawerPoint(ex.dDefLength/3            , 0                             , 0);
                  p2 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, 0                             , 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3            , 0                           , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3            , 0                           , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3, 0                           , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3, 0                           , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3             , 0                          , z1));
                  wall.Direction = 0 + EPass.dNorth - 90;
                     break;
               case 4:
                  p1 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, 0                             , 0);
                  p2 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth-ex.dDefWidth/3, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , 0                         , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , 0                         , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3, z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , 0                         , z1));
                  wall.Direction = 90 + EPass.dNorth - 90;
                     break;
               case 5:
                  p1 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth-ex.dDefWidth/3, 0);
                  p2 = new DrawerPoint(ex.dDefLength, ex.dDefWidth-ex.dDefWidth/3, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3       , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3       , ex.dDefWidth-ex.dDefWidth/3, z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength                    , ex.dDefWidth-ex.dDefWidth/3, z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength                    , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3       , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Direction = 0 + EPass.dNorth - 90;
                  // Set here and in case 6 too, but the next pass overwrites it through
                  // wallPre.Next = wall. Only the assignment on wall 7 remains.
                  wall.Next = wallFirst;
                     break;
               case 6:
                  p1 = new DrawerPoint(ex.dDefLength, ex.dDefWidth-ex.dDefWidth/3, 0);
                  p2 = new DrawerPoint(ex.dDefLength, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth-ex.dDefWidth/3, z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth               , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth               , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth-ex.dDefWidth/3, z1));
                  wall.Direction = 90 + EPass.dNorth - 90;
                  wall.Next = wallFirst;
                     break;
               case 7:
                  
                  p1 = new DrawerPoint(ex.dDefLength, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth               , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth               , z2));
                  wall.Grafic.Add(new Grafic(0, ex.dDefWidth               , z2));
                  wall.Grafic.Add(new Grafic(0, ex.dDefWidth               , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth               , z1));
                  wall.Direction = 180 + EPass.dNorth - 90;
                  wall.Next = wallFirst;
                  break;
            }

            if (wallPre != null)  // add next Wall in List
               wallPre.Next = wall;
            if (wallFirst == null)  // Save ptr to first
               wallFirst = wall;
            wallPre = wall;

            // Area is the plan length times the wall height z1 - z2. For example, a wall 10 long
            // with a room height of 2.5 gets 25.
            wall.Area = NetMath.GetDistance(p1, p2) * (z1 - z2);
            wall.SetWallFromTStruct(true);
            // GetWallDefs reads InteriorType, WFTType and Direction, so it has to follow the
            // Direction assignment. It fills wall.Type and wall.HR by ref.
            ReadFiles.GetWallDefs(wall.InteriorType, wall.WFTType, wall.Direction, ref wall.Type, ref wall.HR);
            NewWalls.Add(wall);
         }
         // Result order: floor slab, ceiling slab, then walls 0 to 7.
         return NewWalls;
      }
      #endregion
      #region CreateWalls_L
      /// <summary>
      /// Returns the walls of an L-shaped storey: two slabs and six side walls linked in a Next
      /// ring. The notch is the upper right quarter, cut at half the length and half the width.
      /// </summary>
      public static List<Wall> CreateWalls_L(double dRoomFOK, double dFloorHeight, CreatorExchange ex)
      {
         // Same vertical range as in CreateWalls_T: the side walls span from FOK to FOK +
         // dDefRoomHeight.
         double z1 = dRoomFOK + ex.dDefRoomHeight;
         double z2 = dRoomFOK;

         List<Wall> NewWalls = new List<Wall>();

         HK_HAUS_EPASS3 EPass = new HK_HAUS_EPASS3();
         // Mono marshals no BSTR fields of a struct (MarshalDirectiveException): the master data keep their defaults.
         try { ReadFiles.GetStammdatenEpass3(ref EPass); } catch (System.Runtime.InteropServices.MarshalDirectiveException) { }

         // *** Wände ***

         for (int i=0; i<2; i++)
         {
            Wall wall = new Wall();

            string name = String.Empty;
            if (i == 0)
            {
               wall.WFTType = 10;
               name = ex.GroundName;
               wall.WallName = ex.GroundName;
               wall.WallType = ex.nGroundType;

               switch (ex.nCellarGround)
               { // 0=erdberührt 1=Keller beheizt 2=Keller unbeheizt
                  case 0:wall.InteriorType = 5;break;
                  case 1:wall.InteriorType = 2;break;
                  case 2:wall.InteriorType = 0;break;
               }
            }
            else
            {
               if(ex.bRoofHeated)
                  wall.WFTType = 13;
               else
                  wall.WFTType = 11;
               name = ex.CeilingName;
               wall.WallName = ex.CeilingName;
               wall.WallType = ex.nCeilingType;
            }

            double z = 0;
            if (i == 0)
               z = dRoomFOK;
            else
               z = dRoomFOK + dFloorHeight;

            // Outline with dDefLength 8 and dDefWidth 6: (0,6), (0,0), (8,0), (8,3), (4,3), (4,6),
            // then back to (0,6).
            wall.Grafic.Add(new Grafic( 0                                     , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic( 0                                     , 0                             , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength                          , 0                             , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength                          , ex.dDefWidth/2                , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength/2                        , ex.dDefWidth/2                , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength/2                        , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic( 0                                     , ex.dDefWidth                  , z));
            

            double dicke = 0.2;
            double dU    = 1.0;
            ReadFiles.GetWandDaten(ref name, ref dicke, ref dU);
            wall.dDicke = dicke;
            wall.dU     = dU;

            NewWalls.Add(wall);
         }

         Wall wallPre = null, wallFirst = null;


         // Six walls, one per outline edge, starting with the left side from (0, dDefWidth) down
         // to the origin.
         for (int j=0; j<6; j++)
         {
            Wall wall = new Wall();
            // Objekt kommt immer im Haus
            wall.WFTType = 1;
            wall.WallName = ex.WallName;
            wall.WallType = ex.nWallType;
            wall.InteriorType = 0;
            double dRC = 0.2;
            double dRU = 1;
            ReadFiles.GetWandDaten(ref ex.WallName, ref dRC, ref dRU);
            wall.dDicke = dRC;
            wall.dU     = dRU;

            DrawerPoint p1 = null, p2 = null;

            // Defenition der Wand mit Wandstärke
            switch (j)
            {
               case 0:
                  p1 = new DrawerPoint(0, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, 0, 0);
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z2));
                  wall.Grafic.Add(new Grafic(0 , 0              , z2));
                  wall.Grafic.Add(new Grafic(0 , 0              , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z1));
                  wall.Direction = 270 + EPass.dNorth - 90;
                     break;
               case 1:
                  p1 = new DrawerPoint(0, 0, 0);
                  p2 = new DrawerPoint(ex.dDefLength, 0, 0);
                  wall.Grafic.Add(new Grafic(0         , 0     , z1));
                  wall.Grafic.Add(new Grafic(0         , 0     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength    , 0     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength    , 0     , z1));
                  wall.Grafic.Add(new Grafic(0         , 0     , z1));
                  wall.Direction = 0 + EPass.dNorth - 90;
                     break;
               case 2:
                  p1 = new DrawerPoint(ex.dDefLength, 0, 0);
                  p2 = new DrawerPoint(ex.dDefLength, ex.dDefWidth/2, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength         , 0                  , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength         , 0                  , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength         , ex.dDefWidth/2     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength         , ex.dDefWidth/2     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength         , 0                  , z1));
                  wall.Direction = 90 + EPass.dNorth - 90;
                  break;
               case 3:
                  p1 = new DrawerPoint(ex.dDefLength, ex.dDefWidth/2, 0);
                  p2 = new DrawerPoint(ex.dDefLength/2, ex.dDefWidth/2, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength      , ex.dDefWidth/2    , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength      , ex.dDefWidth/2    , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2    , ex.dDefWidth/2    , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2    , ex.dDefWidth/2    , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength      , ex.dDefWidth/2    , z1));
                  wall.Direction = 180 + EPass.dNorth - 90;
                  break;
               case 4:
                  p1 = new DrawerPoint(ex.dDefLength/2, ex.dDefWidth/2, 0);
                  p2 = new DrawerPoint(ex.dDefLength/2, 0             , 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth/2     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth/2     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth       , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth       , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth/2     , z1));
                  wall.Direction = 90 + EPass.dNorth - 90;
                  break;
               case 5:
                  p1 = new DrawerPoint(ex.dDefLength/2, 0, 0);
                  p2 = new DrawerPoint(0, 0, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth   , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth   , z2));
                  wall.Grafic.Add(new Grafic(0                   , ex.dDefWidth   , z2));
                  wall.Grafic.Add(new Grafic(0                   , ex.dDefWidth   , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/2     , ex.dDefWidth   , z1));
                  wall.Direction = 180 + EPass.dNorth - 90;
                  // Closes the ring: the last wall links back to the first.
                  wall.Next = wallFirst;
                  break;
            }

            if (wallPre != null)  // add next Wall in List
               wallPre.Next = wall;
            if (wallFirst == null)  // Save ptr to first
               wallFirst = wall;
            wallPre = wall;

            // Example: wall 1 with dDefLength 8 and dDefRoomHeight 2.5 gets 8 × 2.5 = 20.
            wall.Area = NetMath.GetDistance(p1, p2) * (z1 - z2);
            wall.SetWallFromLStruct(true);
            ReadFiles.GetWallDefs(wall.InteriorType, wall.WFTType, wall.Direction, ref wall.Type, ref wall.HR);
            NewWalls.Add(wall);
         }
         return NewWalls;
      }
      #endregion
      #region CreateWalls_U
      /// <summary>
      /// Returns the walls of a U-shaped storey: two slabs and eight side walls linked in a Next
      /// ring. The opening is cut into the top edge across the middle third of the length and
      /// reaches down to one third of the width.
      /// </summary>
      public static List<Wall> CreateWalls_U(double dRoomFOK, double dFloorHeight, CreatorExchange ex)
      {
         double z1 = dRoomFOK + ex.dDefRoomHeight;
         double z2 = dRoomFOK;

         List<Wall> NewWalls = new List<Wall>();

         HK_HAUS_EPASS3 EPass = new HK_HAUS_EPASS3();
         // Mono marshals no BSTR fields of a struct (MarshalDirectiveException): the master data keep their defaults.
         try { ReadFiles.GetStammdatenEpass3(ref EPass); } catch (System.Runtime.InteropServices.MarshalDirectiveException) { }

         // *** Wände ***

         for (int i=0; i<2; i++)
         {
            Wall wall = new Wall();

            string name = String.Empty;
            if (i == 0)
            {
               wall.WFTType = 10;
               name = ex.GroundName;
               wall.WallName = ex.GroundName;
               wall.WallType = ex.nGroundType;

               switch (ex.nCellarGround)
               { // 0=erdberührt 1=Keller beheizt 2=Keller unbeheizt
                  case 0:wall.InteriorType = 5;break;
                  case 1:wall.InteriorType = 2;break;
                  case 2:wall.InteriorType = 0;break;
               }
            }
            else
            {
               if(ex.bRoofHeated)
                  wall.WFTType = 13;
               else
                  wall.WFTType = 11;
               name = ex.CeilingName;
               wall.WallName = ex.CeilingName;
               wall.WallType = ex.nCeilingType;
            }

            double z = 0;
            if (i == 0)
               z = dRoomFOK;
            else
               z = dRoomFOK + dFloorHeight;

            // Outline with dDefLength 9 and dDefWidth 6: (0,6), (0,0), (9,0), (9,6), (6,6), (6,2),
            // (3,2), (3,6), then back to (0,6).
            wall.Grafic.Add(new Grafic( 0                                     , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic( 0                                     , 0                             , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength                          , 0                             , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength                          , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3          , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3          , ex.dDefWidth/3                , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength/3                        , ex.dDefWidth/3                , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength/3                        , ex.dDefWidth                  , z));
            wall.Grafic.Add(new Grafic( 0                                     , ex.dDefWidth                  , z));
            

            double dicke = 0.2;
            double dU    = 1.0;
            ReadFiles.GetWandDaten(ref name, ref dicke, ref dU);
            wall.dDicke = dicke;
            wall.dU     = dU;

            NewWalls.Add(wall);
         }

         Wall wallPre = null, wallFirst = null;


         // Eight walls follow the outline edges in order, and walls 4 to 6 line the inside of the
         // opening.
         for (int j=0; j<8; j++)
         {
            Wall wall = new Wall();
            // Objekt kommt immer im Haus
            wall.WFTType = 1;
            wall.WallName = ex.WallName;
            wall.WallType = ex.nWallType;
            wall.InteriorType = 0;
            double dRC = 0.2;
            double dRU = 1;
            ReadFiles.GetWandDaten(ref ex.WallName, ref dRC, ref dRU);
            wall.dDicke = dRC;
            wall.dU     = dRU;

            DrawerPoint p1 = null, p2 = null;

            // Defenition der Wand mit Wandstärke
            switch (j)
            {
               case 0:
                  p1 = new DrawerPoint(0, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, 0, 0);
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z2));
                  wall.Grafic.Add(new Grafic(0 , 0              , z2));
                  wall.Grafic.Add(new Grafic(0 , 0              , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z1));
                  wall.Direction = 270 + EPass.dNorth - 90;
                     break;
               case 1:
                  p1 = new DrawerPoint(0, 0, 0);
                  p2 = new DrawerPoint(ex.dDefLength, 0, 0);
                  wall.Grafic.Add(new Grafic(0     , 0     , z1));
                  wall.Grafic.Add(new Grafic(0     , 0     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength, 0     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength, 0     , z1));
                  wall.Grafic.Add(new Grafic(0     , 0     , z1));
                  wall.Direction = 0 + EPass.dNorth - 90;
                     break;
               case 2:
                  p1 = new DrawerPoint(ex.dDefLength, 0, 0);
                  p2 = new DrawerPoint(ex.dDefLength, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , 0                     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , 0                     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth          , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth          , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , 0                     , z1));
                  wall.Direction = 90 + EPass.dNorth - 90;
                  break;
               case 3:
                  p1 = new DrawerPoint(ex.dDefLength, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth                                , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth                                , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , ex.dDefWidth                      , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3 , ex.dDefWidth                      , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth                                , z1));
                  wall.Direction = 180 + EPass.dNorth - 90;
                  break;
               case 4:
                  p1 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth/3, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3  , ex.dDefWidth              , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3  , ex.dDefWidth              , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3  , ex.dDefWidth/3            , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3  , ex.dDefWidth/3            , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3  , ex.dDefWidth              , z1));
                  wall.Direction = 270 + EPass.dNorth - 90;
                  break;
               case 5:
                  p1 = new DrawerPoint(ex.dDefLength-ex.dDefLength/3, ex.dDefWidth/3, 0);
                  p2 = new DrawerPoint(ex.dDefLength/3, ex.dDefWidth/3, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3   , ex.dDefWidth/3    , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3   , ex.dDefWidth/3    , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3                 , ex.dDefWidth/3    , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3                 , ex.dDefWidth/3    , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength-ex.dDefLength/3   , ex.dDefWidth/3    , z1));
                  wall.Direction = 180 + EPass.dNorth - 90;
                  // Set here and in case 6 too, but each is overwritten on the next pass. Only
                  // wall 7 keeps its link back to the first.
                  wall.Next = wallFirst;
                  break;
               case 6:
                  p1 = new DrawerPoint(ex.dDefLength/3, ex.dDefWidth/3, 0);
                  p2 = new DrawerPoint(ex.dDefLength/3, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth/3   , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth/3   , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth/3   , z1));
                  wall.Direction = 90 + EPass.dNorth - 90;
                  wall.Next = wallFirst;
                  break;
               case 7:

                  p1 = new DrawerPoint(ex.dDefLength/3, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth     , z2));
                  wall.Grafic.Add(new Grafic(0                     , ex.dDefWidth     , z2));
                  wall.Grafic.Add(new Grafic(0                     , ex.dDefWidth     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength/3       , ex.dDefWidth     , z1));
                  wall.Direction = 180 + EPass.dNorth - 90;
                  wall.Next = wallFirst;
                  break;
            }

            if (wallPre != null)  // add next Wall in List
               wallPre.Next = wall;
            if (wallFirst == null)  // Save ptr to first
               wallFirst = wall;
            wallPre = wall;

            // Example with dDefLength 9, dDefWidth 6 and height 2.5: wall 5, from (6,2) to (3,2),
            // gets 3 × 2.5 = 7.5.
            wall.Area = NetMath.GetDistance(p1, p2) * (z1 - z2);
            wall.SetWallFromUStruct(true);
            ReadFiles.GetWallDefs(wall.InteriorType, wall.WFTType, wall.Direction, ref wall.Type, ref wall.HR);
            NewWalls.Add(wall);
         }
         return NewWalls;
      }
      #endregion
      #region CreateWalls_Rect
      /// <summary>
      /// Returns the walls of a rectangular storey: two slabs covering the full dDefLength by
      /// dDefWidth, plus four side walls linked in a Next ring.
      /// </summary>
      public static List<Wall> CreateWalls_Rect(double dRoomFOK, double dFloorHeight, CreatorExchange ex)
      {
         double z1 = dRoomFOK + ex.dDefRoomHeight;
         double z2 = dRoomFOK;

         List<Wall> NewWalls = new List<Wall>();

         HK_HAUS_EPASS3 EPass = new HK_HAUS_EPASS3();
         // Mono marshals no BSTR fields of a struct (MarshalDirectiveException): the master data keep their defaults.
         try { ReadFiles.GetStammdatenEpass3(ref EPass); } catch (System.Runtime.InteropServices.MarshalDirectiveException) { }

         // *** Wände ***

         for (int i=0; i<2; i++)
         {
            Wall wall = new Wall();

            string name = String.Empty;
            if (i == 0)
            {
               wall.WFTType = 10;
               name = ex.GroundName;
               wall.WallName = ex.GroundName;
               wall.WallType = ex.nGroundType;
               switch (ex.nCellarGround)
               { // 0=erdberührt 1=Keller beheizt 2=Keller unbeheizt
                  case 0:wall.InteriorType = 5;break;
                  case 1:wall.InteriorType = 2;break;
                  case 2:wall.InteriorType = 0;break;
               }
            }
            else
            {
               if(ex.bRoofHeated)
                  wall.WFTType = 13;
               else
                  wall.WFTType = 11;
               name = ex.CeilingName;
               wall.WallName = ex.CeilingName;
               wall.WallType = ex.nCeilingType;
            }

            double z = 0;
            if (i == 0)
               z = dRoomFOK;
            else
               z = dRoomFOK + dFloorHeight;

            // Slab outline: (0, W), (0, 0), (L, 0), (L, W) and back to the start.
            wall.Grafic.Add(new Grafic(0         , ex.dDefWidth     , z));
            wall.Grafic.Add(new Grafic(0         , 0          , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength    , 0          , z));
            wall.Grafic.Add(new Grafic(ex.dDefLength    , ex.dDefWidth     , z));
            wall.Grafic.Add(new Grafic(0         , ex.dDefWidth     , z));

            double dicke = 0.2;
            double dU    = 1.0;
            ReadFiles.GetWandDaten(ref name, ref dicke, ref dU);
            wall.dDicke = dicke;
            wall.dU     = dU;

            NewWalls.Add(wall);
         }

         // Base angle of the current wall. The switch sets it, and Direction is computed from it
         // after the switch; the other shapes set Direction inside each case instead.
         double dWandGrad    = 0;

         Wall wallPre = null, wallFirst = null;
         // Walls run down the left side, right along the bottom, up the right side and left along
         // the top.
         for (int j=0; j<4; j++)
         {
            Wall wall = new Wall();
            // Objekt kommt immer im Haus
            wall.WFTType = 1;
            wall.WallName = ex.WallName;
            wall.WallType = ex.nWallType;
            wall.InteriorType = 0;
            double dRC = 0.2;
            double dRU = 1;
            ReadFiles.GetWandDaten(ref ex.WallName, ref dRC, ref dRU);
            wall.dDicke = dRC;
            wall.dU     = dRU;

            DrawerPoint p1 = null, p2 = null;

            // Defenition der Wand mit Wandstärke
            switch (j)
            {
               case 0:
                  p1 = new DrawerPoint(0, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, 0, 0);
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z2));
                  wall.Grafic.Add(new Grafic(0 , 0              , z2));
                  wall.Grafic.Add(new Grafic(0 , 0              , z1));
                  wall.Grafic.Add(new Grafic(0 , ex.dDefWidth   , z1));
                  dWandGrad               =   270;
                  break;
               case 1:
                  p1 = new DrawerPoint(0, 0, 0);
                  p2 = new DrawerPoint(ex.dDefLength, 0, 0);
                  wall.Grafic.Add(new Grafic(0     , 0     , z1));
                  wall.Grafic.Add(new Grafic(0     , 0     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength, 0     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength, 0     , z1));
                  wall.Grafic.Add(new Grafic(0     , 0     , z1));
                  dWandGrad               =   0;
                  break;
               case 2:
                  p1 = new DrawerPoint(ex.dDefLength, 0, 0);
                  p2 = new DrawerPoint(ex.dDefLength, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , 0                     , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , 0                     , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth          , z2));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth          , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , 0                     , z1));
                  dWandGrad               =    90;
                  break;
               case 3:
                  p1 = new DrawerPoint(ex.dDefLength, ex.dDefWidth, 0);
                  p2 = new DrawerPoint(0, ex.dDefWidth, 0);
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth                               , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth                               , z2));
                  wall.Grafic.Add(new Grafic(0                   , ex.dDefWidth                               , z2));
                  wall.Grafic.Add(new Grafic(0                   , ex.dDefWidth                               , z1));
                  wall.Grafic.Add(new Grafic(ex.dDefLength       , ex.dDefWidth                               , z1));
                  dWandGrad               =   180;
                  wall.Next = wallFirst;
                  break;
            }

            if (wallPre != null)  // add next Wall in List
               wallPre.Next = wall;
            if (wallFirst == null)  // Save ptr to first
               wallFirst = wall;
            wallPre = wall;

            // Example with dDefLength 5, dDefWidth 4 and height 2.5: wall 1 gets 5 × 2.5 = 12.5,
            // and wall 0 gets 4 × 2.5 = 10.
            wall.Area      = NetMath.GetDistance(p1, p2) * (z1 - z2);
            // Direction must be set before GetWallDefs, which reads it two lines down.
            wall.Direction = dWandGrad + EPass.dNorth - 90;
            wall.SetWallFromRStruct(true);
            ReadFiles.GetWallDefs(wall.InteriorType, wall.WFTType, wall.Direction, ref wall.Type, ref wall.HR);
            NewWalls.Add(wall);
         }
         return NewWalls;
      }
      #endregion
      #endregion

      #region File IO

      /// <summary>
      /// Writes header as XML to filename through a UTF-16 StreamWriter, replacing any existing
      /// file. RoombookSource is stamped on the passed object itself, so the caller's header keeps
      /// the value after the call. Serialization errors are shown in a message box and not passed
      /// on.
      /// </summary>
      public static void SaveRooms(String filename, AX3000Header header)
      {
         String oldDir = Directory.GetCurrentDirectory();

         Directory.SetCurrentDirectory(oldDir);
         // Append is false, so an existing file is overwritten. A failure to open it is thrown
         // before the try block and reaches the caller.
         StreamWriter sw = new StreamWriter(filename, false, System.Text.Encoding.Unicode);

         // Set before serialization so the value is part of the written XML.
         header.RoombookSource = "AX3000Scetch";
         
         try
         {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AX3000Header));
            serializer.Serialize(sw, header);
            sw.Close();
            Directory.SetCurrentDirectory(oldDir);
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message);
         }
         finally
         {
            Directory.SetCurrentDirectory(oldDir);
            if (sw != null) sw.Close();
         }
      }

      /// <summary>
      /// Reads an AX3000Header from an XML file into header. A missing file returns at once and
      /// leaves header as it was. A file that cannot be deserialized shows the error and also
      /// leaves header unchanged, because the assignment happens only after Deserialize succeeds.
      /// </summary>
      public static void LoadRooms(String filename, ref AX3000Header header)
      {
         String oldDir = Directory.GetCurrentDirectory();

         if (!File.Exists(filename))
            return;

         Directory.SetCurrentDirectory(oldDir);
            // The file is opened outside the try block, so an error opening it goes to the caller
            // rather than to the message box.
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);

         try
         {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AX3000Header));
            // Replaces the caller's reference with a new object, so other references to the
            // earlier header still point to the old one.
            header = (AX3000Header) serializer.Deserialize(fs);
            fs.Close();

            Directory.SetCurrentDirectory(oldDir);
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message);
         }
         finally
         {
            Directory.SetCurrentDirectory(oldDir);
            // The stream is closed on every path past the open, including a failed Deserialize.
            if (fs != null) fs.Close();
         }
      }
      #endregion
   }
}
