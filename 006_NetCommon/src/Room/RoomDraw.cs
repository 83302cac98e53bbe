/*
 * Maps a number to a drawing colour using one of two text files under the HEIZUNG folder of the
 * work path: room_temp.txt for GetRoomTempColor and room_uvalue.txt for GetRoomUvalueColor. Each
 * file is read lazily into a static threshold list the first time a colour is requested, and each
 * usable line has the form threshold|colour index. A value takes the colour of the last line, in
 * file order, whose threshold it reaches, or the first line's colour when it reaches none. The
 * index is turned into a Color by ConvertHelper.FromAcadColorIndex. Results of GetRoomUvalueColor
 * are also cached in a static table keyed by the exact input value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NetCommon.BRINERIO.AX3000Imports;
using System.Drawing;

namespace NetCommon.Room
{
    /// <summary>
    /// 根据房间温度和传热系数确定颜色
    /// </summary>
    public class RoomDraw
    {
        /// <summary>
        /// The private constructor keeps callers to the static members.
        /// </summary>
        private RoomDraw()
        {
        }

        /// <summary>
        /// THE NAME OF THE COLOR CONFIGURATION FILE
        /// </summary>
        public static string m_csPathRoomTemp = AxCommon.AxGetWorkPath() + "\\HEIZUNG\\room_temp.txt";

        /// <summary>
        /// THE NAME OF THE COLOR CONFIGURATION FILE
        /// </summary>
        public static string m_csPathRoomUValue = AxCommon.AxGetWorkPath() + "\\HEIZUNG\\room_uvalue.txt";

        /// <summary>
        /// THE SPEED TO COLR CONFIG
        /// </summary>
        private static List<AxDuctSpeedColor> ColorRoomTemp = new List<AxDuctSpeedColor>();

        /// <summary>
        /// THE SPEED TO COLR CONFIG
        /// </summary>
        private static List<AxDuctSpeedColor> ColorRoomUValue = new List<AxDuctSpeedColor>();

        /// <summary>
        /// THE SPEED TO COLR CONFIG
        /// </summary>
        private static Hashtable ColorMap = new Hashtable();

        /// <summary>
        /// THE CONFIG COLOR LIST
        /// </summary>
        public class AxDuctSpeedColor
        {
            /// <summary>
            /// Lower bound: a value at or above it takes this entry's colour unless a later entry
            /// also matches.
            /// </summary>
            public double dSpeedTo;
            /// <summary>
            /// Colour index passed to ConvertHelper.FromAcadColorIndex.
            /// </summary>
            public int nColor;
            public AxDuctSpeedColor()
            {
                this.dSpeedTo = 0;
                this.nColor = 0;
            }
        }

        /// <summary>
        /// 根据房间温度颜色配置文件确定颜色
        /// </summary>
        /// <param name="dTemp"></param>
        /// <returns></returns>
        public static System.Drawing.Color GetRoomTempColor(double dTemp)
        {
            // read the color
            if (ColorRoomTemp.Count <= 0)
                ReadRoomTempColor();

            // -1 means that no threshold has been reached yet.
            int nColor = -1;
            for (int i = 0; i < ColorRoomTemp.Count; i++)
            {
                if (dTemp >= ColorRoomTemp[i].dSpeedTo)
                    nColor = ColorRoomTemp[i].nColor;
            }

            if (nColor == -1 && ColorRoomTemp.Count >= 1)
                nColor = ColorRoomTemp[0].nColor;

            return ConvertHelper.FromAcadColorIndex(nColor);
        }

        /// <summary>
        /// 读取颜色配置文件
        /// </summary>
        /// <returns></returns>
        private static void ReadRoomTempColor()
        {
            // Appends to the shared list, so it is called only while that list is empty. A file
            // that yields no usable lines leaves the list empty, and the file is read again on the
            // next request.
            List<string> result = new List<String>();
            FileHelper.ReadFileInArray(m_csPathRoomTemp, ref result);

            for (int i = 0; i < result.Count; i++)
            {
                string cs = result[i];
                string[] array = cs.Split('|');
                // Lines without a '|' are skipped, and any parts after the second are ignored.
                if (array != null && array.GetLength(0) >= 2)
                {
                    AxDuctSpeedColor config = new AxDuctSpeedColor();
                    config.dSpeedTo = ConvertHelper.ToDouble(array[0]);
                    config.nColor = ConvertHelper.ToInt(array[1]);
                    ColorRoomTemp.Add(config);
                }
            }
        }

        /// <summary>
        /// 根据传输系数颜色配置文件确定颜色
        /// </summary>
        /// <param name="dTemp"></param>
        /// <returns></returns>
        public static System.Drawing.Color GetRoomUvalueColor(double dTemp)
        {
            // read the color
            if (ColorRoomUValue.Count <= 0)
                ReadRoomUvalueColor();

            // Cached colours are keyed on the exact double, so 1.0 and 1.0000001 are looked up and
            // stored separately.
            if (ColorMap.ContainsKey(dTemp))
                return (System.Drawing.Color)ColorMap[dTemp];

            int nColor = -1;
            for (int i = 0; i < ColorRoomUValue.Count; i++)
            {
                if (dTemp >= ColorRoomUValue[i].dSpeedTo)
                    nColor = ColorRoomUValue[i].nColor;
            }

            if (nColor == -1 && ColorRoomUValue.Count >= 1)
                nColor = ColorRoomUValue[0].nColor;

            System.Drawing.Color color = ConvertHelper.FromAcadColorIndex(nColor);
            // Stores the result, so later calls with the same value skip the threshold scan.
            ColorMap.Add(dTemp, color);

            return color;
        }

        /// <summary>
        /// 读取颜色配置文件
        /// </summary>
        /// <returns></returns>
        private static void ReadRoomUvalueColor()
        {
            // Uses the same line format and skipping rules as ReadRoomTempColor, but fills
            // ColorRoomUValue.
            List<string> result = new List<String>();
            FileHelper.ReadFileInArray(m_csPathRoomUValue, ref result);

            for (int i = 0; i < result.Count; i++)
            {
                string cs = result[i];
                string[] array = cs.Split('|');
                if (array != null && array.GetLength(0) >= 2)
                {
                    AxDuctSpeedColor config = new AxDuctSpeedColor();
                    config.dSpeedTo = ConvertHelper.ToDouble(array[0]);
                    config.nColor = ConvertHelper.ToInt(array[1]);
                    ColorRoomUValue.Add(config);
                }
            }
        }
    }
}
