/*
 * Draws a row of DividerGroup column strips onto a bitmap and shows it as the image of the given
 * Label. It also maps WeekDefinition day/month ranges onto those columns. The month number of a
 * range indexes Groups (month 1 → Groups[0]) and the day indexes that group's Columns, so Groups
 * must be set before separators are added. AddSeperator rebuilds every column's
 * SeperatorReference. Draw then fills the gaps with generated empty blocks, lays the groups out
 * and outlines selected ranges. GetWeekDefinitionToPoint and the Has… checks read the same column
 * references back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace ScheduleEdit
{
	class DividerPanel
	{
		private List<DividerGroup> m_Groups = new List<DividerGroup>();
		/// <summary>
		/// Ranges added through AddSeperator, applied to columns in insertion order by
		/// UpdateDividers.
		/// </summary>
		private List<ScheduleDefinition.WeekDefinition> m_Seperators = new List<ScheduleDefinition.WeekDefinition>();
		/// <summary>
		/// Rebuilt from scratch on every Draw by InsertEmptyDefinitions; it holds one entry per run
		/// of columns that no separator covers.
		/// </summary>
		private List<ScheduleDefinition.WeekDefinition> m_EmptyDefinitions = new List<ScheduleDefinition.WeekDefinition>();
		private Color m_clrFrame = Color.Black;
		private Color m_clrDividerColumnBackGround = Color.DarkGray;
		private string m_csName = string.Empty;
		private PointF m_ptStart = new PointF();
		/// <summary>
		/// Consumed by the next Draw: its start day and month pick which regenerated empty block
		/// becomes Selected, and then it is reset to null.
		/// </summary>
		private ScheduleDefinition.WeekDefinition m_SelEmptyDef = null;

		private Graphics m_g = null;
		private Label m_base;

		private Bitmap m_b;

		private float m_fLength;
		private float m_fHeight;

		public DividerPanel(Label baseForm)
		{
			m_base = baseForm;
			// The size is captured once here, while Draw sizes its bitmap from the label's current
			// Width and Height, so a resized label needs the Length/Height setters to keep the
			// layout in step.
			m_fLength = m_base.Size.Width - 1;
			m_fHeight = m_base.Size.Height - 1;
			m_ptStart = new PointF(0, 0);
			m_clrFrame = Color.Black;
			m_clrDividerColumnBackGround = Color.DarkGray;
		}

		public Color FrameColor
		{
			get { return m_clrFrame; }
			set { m_clrFrame = value; Draw(); }
		}

		public string Name
		{
			get { return m_csName; }
			set { m_csName = value; }
		}

		public float Length
		{
			get { return m_fLength; }
			set { m_fLength = value; }
		}

		public float Height
		{
			get { return m_fHeight; }
			set { m_fHeight = value; }
		}

		public Color DividerBackground
		{
			get { return m_clrDividerColumnBackGround; }
			set { m_clrDividerColumnBackGround = value; }
		}

		public List<DividerGroup> Groups
		{
			get { return m_Groups; }
			// Replacing Groups redraws at once, but separator references are only put on the new
			// columns by a later AddSeperator.
			set { m_Groups = value; Draw(); }
		}

		public ScheduleDefinition.WeekDefinition SelEmptyDef
		{
			get { return m_SelEmptyDef; }
			set { m_SelEmptyDef = value; }
		}

		/// <summary>
		/// Returns early on a zero-sized label. Empty blocks must be rebuilt before
		/// DrawEmptySelection, which finds their columns by reference, and the outlines come last
		/// so they sit on top of the groups and header.
		/// </summary>
		public void Draw()
		{
			if (m_base.Width == 0 || m_base.Height == 0)
				return;

			InsertEmptyDefinitions();

			m_b = new Bitmap(m_base.Width, m_base.Height);
			m_g = Graphics.FromImage(m_b);
			DrawBackground();
			DrawGroups();
			DrawHeader();
			DrawSelection();
			DrawEmptySelection();

			m_base.Image = m_b;
		}

		/// <summary>
		/// Outlines each selected empty block: its width is the sum of its columns' lengths, and
		/// its origin and height come from the first column. For example, three 10-wide columns
		/// starting at x=50 give a rectangle at x 50 with width 30.
		/// </summary>
		private void DrawEmptySelection()
		{
			List<DividerColumn> colList;
			foreach (ScheduleDefinition.WeekDefinition week in m_EmptyDefinitions)
			{
				if(week.Selected == true)
				{
					colList = new List<DividerColumn>();
					GetDividersToDefinition(week, colList);
					if(colList.Count >= 1)
					{
						float length = 0;
						foreach(DividerColumn col in colList)
						{
							length += col.Length;
						}
						Rectangle rect = new Rectangle((int)colList[0].Start.X, (int)colList[0].Start.Y, (int)length, (int)colList[0].Height);
						m_g.DrawRectangle(new Pen(Color.Black, 2), rect);
					}
				}
			}
		}

		/// <summary>
		/// Same outline as for empty blocks, but the columns are found from the separator's date
		/// range rather than by reference, so the whole range is outlined even where a later
		/// separator took over some of its columns.
		/// </summary>
		private void DrawSelection()
		{
			List<DividerColumn> colList;

			foreach (ScheduleDefinition.WeekDefinition week in m_Seperators)
			{
				if (week.Selected == true)
				{
					colList = new List<DividerColumn>();

					GetDividersToDate(week.StartDay, week.StartMonth, week.EndDay, week.EndMonth, colList);
					if(colList.Count >= 1)
					{
						float length = 0;
						foreach(DividerColumn col in colList)
						{
							length += col.Length;
						}
						Rectangle rect = new Rectangle((int)colList[0].Start.X, (int)colList[0].Start.Y, (int)length, (int)colList[0].Height);
						m_g.DrawRectangle(new Pen(Color.Black, 2), rect);
					}
				}
			}
		}

		/// <summary>
		/// Centres the name: for Length 400 and a text width of 100, x = 200 - 50 = 150.
		/// </summary>
		private void DrawHeader()
		{
			Font fnt = new Font("Tahoma", 10, FontStyle.Bold);
			SizeF sizeHeader = m_g.MeasureString(Name, fnt);
			PointF pt = new PointF(m_ptStart.X + m_fLength / 2 - sizeHeader.Width / 2, 0);
			m_g.DrawString(Name, fnt, Brushes.Black, pt);
		}

		/// <summary>
		/// Leaves 20 px on the left and 22 px more at the right, then splits the rest evenly:
		/// Length 499 with 12 groups gives (479-22)/12 ≈ 38.1 each. With no groups the float
		/// division gives infinity, but the loop never runs.
		/// </summary>
		private void DrawGroups()
		{
			float lengthDiv = m_fLength - 20;
			float x = m_ptStart.X + 20;
			float lengthEach = (lengthDiv - 22) / (Groups.Count );

			foreach (DividerGroup grp in Groups)
			{
				grp.Start = new PointF(x, m_ptStart.Y + 30);
				grp.Length = lengthEach;
				// Each group starts 30 px down, below the header, and leaves 22 px spare at the
				// bottom.
				grp.Height = m_fHeight - 52;
				grp.Draw(m_g);

				x += lengthEach;
			}
		}

		private void DrawBackground()
		{
			LinearGradientBrush brush = new LinearGradientBrush((new Point(0, 0)), new Point(0, (int)m_fHeight), Color.White, Color.LightGray);
			RectangleF rect = new RectangleF(0, 0, this.m_fLength, this.m_fHeight);
			m_g.FillRectangle(brush, rect);
		}

		/// <summary>
		/// Clears all references, then reapplies every separator in order, so a column covered
		/// twice ends up pointing at the last one, and TouchMe counts how many covered it. Days are
		/// 1-based and columns 0-based: 28 Jan–3 Feb marks Groups[0] columns 27 to the end and
		/// Groups[1] columns 0–2. A range whose EndMonth is before its StartMonth marks nothing.
		/// </summary>
		private void UpdateDividers()
		{
			ClearDividerRefernces();
			foreach (ScheduleDefinition.WeekDefinition week in m_Seperators)
			{
				for (int i = week.StartMonth; i <= week.EndMonth; i++)
				{
					DividerGroup grp = Groups[i - 1];
					if (i == week.StartMonth)
					{
						int endday = grp.Columns.Count;
						if(week.StartMonth == week.EndMonth)
						{
							endday = week.EndDay;
						}
						for (int j = week.StartDay-1; j < endday; j++)
						{
							DividerColumn col = grp.Columns[j];
							col.SeperatorReference = week;
							col.TouchMe++;
						}
					}
					else if (i > week.StartMonth && i < week.EndMonth)
					{
						for (int j = 0; j < grp.Columns.Count; j++)
						{
							DividerColumn col = grp.Columns[j];
							col.SeperatorReference = week;
							col.TouchMe++;
						}
					}
					else if (i == week.EndMonth)
					{
						for (int j = 0; j < week.EndDay; j++)
						{
							DividerColumn col = grp.Columns[j];
							col.SeperatorReference = week;
							col.TouchMe++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Walks a range the same way UpdateDividers does and appends the matching columns to cols
		/// in day order.
		/// </summary>
		private void GetDividersToDate(int nStartDay, int nStartMonth, int nEndDay, int nEndMonth, List<DividerColumn> cols)
		{
			for (int i = nStartMonth; i <= nEndMonth; i++)
			{
				DividerGroup grp = Groups[i - 1];
				if (i == nStartMonth)
				{
					int endday = grp.Columns.Count;
					if(nStartMonth == nEndMonth)
					{
						endday = nEndDay;
					}
					for (int j = nStartDay-1; j < endday; j++)
					{
						DividerColumn col = grp.Columns[j];
						cols.Add(col);
					}
				}
				else if (i > nStartMonth && i < nEndMonth)
				{
					for (int j = 0; j < grp.Columns.Count; j++)
					{
						DividerColumn col = grp.Columns[j];
						cols.Add(col);
					}
				}
				else if (i == nEndMonth)
				{
					for (int j = 0; j < nEndDay; j++)
					{
						DividerColumn col = grp.Columns[j];
						cols.Add(col);
					}
				}
			}
		}

		/// <summary>
		/// Matches by reference identity, so only columns currently pointing at this exact object
		/// are collected.
		/// </summary>
		private void GetDividersToDefinition(ScheduleDefinition.WeekDefinition def, List<DividerColumn> cols)
		{
			foreach (DividerGroup grp in Groups)
			{
				foreach (DividerColumn col in grp.Columns)
				{
					if (col.SeperatorReference == def)
					{
						cols.Add(col);
					}
				}
			}
		}

		public void AddSeperator(ScheduleDefinition.WeekDefinition sep)
		{
			m_Seperators.Add(sep);
			UpdateDividers();
		}

		/// <summary>
		/// Drops all ranges and column references without redrawing.
		/// </summary>
		public void ClearSeperators()
		{
			m_Seperators.Clear();
			ClearDividerRefernces();
		}

		/// <summary>
		/// Scans all columns in day order. Each run of columns with no reference, or with an old
		/// empty block, gets one new empty WeekDefinition with a 1-based start day and month. Old
		/// empty blocks count as free, so blocks are rebuilt each pass. A run that reaches the last
		/// column is never closed, so its end is not set here.
		/// </summary>
		private void InsertEmptyDefinitions()
		{
			int day = -1;
			int month = -1;
			if(m_SelEmptyDef != null)
			{
				day = m_SelEmptyDef.StartDay;
				month = m_SelEmptyDef.StartMonth;
				m_SelEmptyDef = null;
			}
			
			// Empty blocks from the previous pass are dropped here, although columns may still
			// point at them until the scan reassigns those columns.
			m_EmptyDefinitions.Clear();
			bool bOpenBlock = false;
			ScheduleDefinition.WeekDefinition blockDef = null;
			int nMonth = 1;
			DividerGroup lastGroup = null;
			foreach (DividerGroup grp in Groups)
			{
				int nDay = 1;
				foreach (DividerColumn col in grp.Columns)
				{
					if (col.SeperatorReference == null || col.SeperatorReference.EmptyDefinition == true)
					{
						if (bOpenBlock == false)
						{
							bOpenBlock = true;
							blockDef = new ScheduleDefinition.WeekDefinition();
							blockDef.EmptyDefinition = true;
							blockDef.StartDay = nDay;
							blockDef.StartMonth = nMonth;
							// The block regains its selection if it starts at the same day and
							// month as the one requested.
							if (blockDef.StartDay == day && blockDef.StartMonth == month)
							{
								blockDef.Selected = true;
							}
							m_EmptyDefinitions.Add(blockDef);
						}
						col.SeperatorReference = blockDef;
					}
					else
					{
						if (blockDef != null)
						{//Für Block eine Endzeit berechnen

							// When the closing separator starts on day 1, the run ended on the
							// previous group's last column: a run from 10 Jan closed on 1 Feb ends
							// at Jan's column count, month 1.
							if (nDay == 1)
							{
								if (lastGroup != null)
								{
									blockDef.EndDay = lastGroup.Columns.Count;
								}
								else
								{
									blockDef.EndDay = 30;
								}
							}
							else
							{
								blockDef.EndDay = nDay - 1;
							}

							if (nDay == 1)
							{
								blockDef.EndMonth = nMonth - 1;
							}
							else
							{
								blockDef.EndMonth = nMonth;
							}


						}
						// Reset so that the next free column opens a new block.
						blockDef = null;
						bOpenBlock = false;
					}
					nDay++;
				}
				nMonth++;
				lastGroup = grp;
			}
		}

		private void ClearDividerRefernces()
		{
			foreach (DividerGroup grp in m_Groups)
			{
				foreach (DividerColumn col in grp.Columns)
				{
					col.SeperatorReference = null;
					col.TouchMe = 0;
				}
			}
		}

		/// <summary>
		/// Hit-tests the group rectangle first, then its columns, using positions from the last
		/// Draw. On a hit it returns true with that column's reference, which may be null.
		/// Otherwise week is left unchanged and the result is false.
		/// </summary>
		public bool GetWeekDefinitionToPoint(Point pt, ref ScheduleDefinition.WeekDefinition week)
		{
			foreach (DividerGroup grp in this.Groups)
			{
				RectangleF rect = new RectangleF(grp.Start.X, grp.Start.Y, grp.Length, grp.Height);
				if (rect.Contains(pt))
				{
					foreach (DividerColumn col in grp.Columns)
					{
						RectangleF rectColumn = new RectangleF(col.Start.X, col.Start.Y, col.Length, col.Height);
						if (rectColumn.Contains(pt))
						{
							week = col.SeperatorReference;
							return true;
						}
					}
				}
			}

			return false;
		}

		public bool HasOverlaps()
		{
			foreach (DividerGroup grp in this.Groups)
			{
				foreach (DividerColumn col in grp.Columns)
				{
					if (col.Overlaps == true)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// True when any column has no reference, or points at a definition whose Week is null.
		/// </summary>
		public bool HasUndefinedBlocks()
		{
			foreach (DividerGroup grp in this.Groups)
			{
				foreach (DividerColumn col in grp.Columns)
				{
					if(col.SeperatorReference == null || col.SeperatorReference.Week == null)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
