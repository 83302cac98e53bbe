/*
 * Keeps undo and redo snapshots of a room header as numbered ".undo" files in a temp subfolder,
 * and converts length values shown in a text box between metres, centimetres and millimetres.
 * RoomUndo's save and load methods move a step counter through those files, while ClearUndoSteps
 * resets the counter and deletes the files. RoomTools uses unit codes 0, 1 and 2 for m, cm and mm,
 * both for conversion and for picking the unit label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NetCommon;

namespace RoomExchange
{
	class RoomUndo
	{
		private NetCommon.AX3000Header m_Header;

		/// <summary>
		/// m_nUndoStep is the number of the next snapshot file to write, and m_nMaxUndo is one past
		/// the newest saved snapshot, so redo is possible while the step is below it.
		/// </summary>
		private int m_nUndoStep;
		private int m_nMaxUndo;

		public RoomUndo(NetCommon.AX3000Header h)
		{
			m_Header = h;
		}
		public AX3000Header GetHeader()
		{
			return m_Header;
		}
		public void SetHeader(AX3000Header header)
		{
			m_Header = header;
		}
		public void SaveUndoStep()
		{
			string sTemp = NetCommonPath.GetTempFolder() + @"\x.scetch\";

			Directory.CreateDirectory(sTemp);

			string sFilename = sTemp + m_nUndoStep.ToString() + ".undo";
			RoomCreator.SaveRooms(sFilename, m_Header);
			++m_nUndoStep;
			// Saving after any undo moves the maximum down to the new step, which turns redo off;
			// older files with higher numbers stay on disk until they are overwritten.
			m_nMaxUndo = m_nUndoStep;
		}
		public bool UndoEnabled()
		{
			return m_nUndoStep > 0;	
		}
		public bool RedoEnabled()
		{
			return m_nUndoStep < m_nMaxUndo;
		}
		public bool LoadUndoStep(bool bUndo)
		{
			int nCurrStep = m_nUndoStep;

			if (m_nUndoStep == 0)
			{
				if (bUndo)
				{
					return false;
				}
			}

			//if undo and we have not done one redo step before and it is the first try
			if (m_nUndoStep == m_nMaxUndo)
			{
				if (bUndo)
				{
					// On the first undo after edits, the current state is saved so that redo can
					// return to it. For example, with step=max=3, this writes 3.undo and both
					// counters become 3 again; the undo then loads 2.undo, and redo can later load
					// 3.undo.
					SaveUndoStep();
					m_nUndoStep--;
					// the state just saved is the newest one, not one beyond it
					m_nMaxUndo--;
				}
			}

			if (bUndo)
			{
				m_nUndoStep--;
			}
			else
			{
				// redo: the step after the current one
				m_nUndoStep++;
			}

			string sTemp = NetCommonPath.GetTempFolder() + @"\x.scetch\";
			string sFilename = sTemp + m_nUndoStep.ToString() + ".undo";
			if (!File.Exists(sFilename))
			{
				// If the target file is missing, the step is restored so the position does not
				// change.
				m_nUndoStep = nCurrStep;
				return false;
			}
			RoomCreator.LoadRooms(sFilename, ref m_Header);
			return true;
		}

		//empty all undo files
		public void ClearUndoSteps()
		{
			m_nMaxUndo = 0;
			m_nUndoStep = 0;


			// Only top-level temp files ending in ".scetch" are deleted, while inside folders
			// ending in ".scetch" only the ".undo" files are removed and the folders remain.
			string[] arrFlies = Directory.GetFiles(NetCommonPath.GetTempFolder());
			foreach (string sFile in arrFlies)
			{
				if (Path.GetExtension(sFile).ToLower() == ".scetch")
				{
					File.Delete(sFile);
				}
			}
			//handle dirs
			string[] arrDirs = Directory.GetDirectories(NetCommonPath.GetTempFolder());
			foreach (string sDir in arrDirs)
			{
				if (Path.GetExtension(sDir).ToLower() == ".scetch")
				{
					string[] arrFiles = Directory.GetFiles(sDir);
					foreach (string sFile in arrFiles)
					{
						if (Path.GetExtension(sFile).ToLower() == ".undo")
						{
							File.Delete(sFile);
						}

					}
					
				}
			}
		}
	}

    public class RoomTools
    {
        /// <summary>
        /// If the old and new codes are equal or unknown, the value is left unconverted, but the
        /// text is still rewritten with double.ToString in the current culture.
        /// </summary>
        public static void Recalc(TextBox txt, int nOldDim, int nNewDim)
        {
            double d1 = ConvertHelper.ToDouble(txt.Text);
            switch (nOldDim)
            {
                case 0:// m
                    switch (nNewDim)
                    {
                        case 1:
                            d1 = NetMath.DIM_M_CM(d1);
                            break;
                        case 2:
                            d1 = NetMath.DIM_M_MM(d1);
                            break;
                    }
                    break;
                case 1:// cm
                    switch (nNewDim)
                    {
                        case 0:
                            d1 = NetMath.DIM_CM_M(d1);
                            break;
                        case 2:
                            d1 = NetMath.DIM_CM_MM(d1);
                            break;
                    }
                    break;
                case 2:// mm
                    switch (nNewDim)
                    {
                        case 0:
                            d1 = NetMath.DIM_MM_M(d1);
                            break;
                        case 1:
                            d1 = NetMath.DIM_MM_CM(d1);
                            break;
                    }
                    break;
            }

            txt.Text = d1.ToString();
        }

        public static string GetDimensionText(int nDim)
        {
            string sx = string.Empty;
            // Any code other than 1 or 2 falls back to the metre label.
            switch (nDim)
            {
                case 1:// cm
                    sx = RoomScetch.Properties.Resources.Dimension_cm;
                    break;
                case 2:// mm
                    sx = RoomScetch.Properties.Resources.Dimension_mm;
                    break;
                default:// m
                    sx = RoomScetch.Properties.Resources.Dimension_m;
                    break;
            }
            return sx;
        }

    }

}
