/*
 * Holds one named profile with its type and its lists of schedule definitions, weeks and days,
 * each replaceable through its setter. GetSchedulesAsStringList copies each definition's name, in
 * list order, into a new list that the caller owns.
 */
using System.Collections.Generic;

namespace ScheduleEdit
{
	class ScheduleProfil
	{
		public enum ScheduleProfilType { TypePLM, TypeRoom }
		private ScheduleProfilType m_Type;
		private List<ScheduleDefinition> m_Sch = new List<ScheduleDefinition>();
		private List<ScheduleWeek> m_Weeks = new List<ScheduleWeek>();
		private List<ScheduleDay> m_Days = new List<ScheduleDay>();
		private string m_csName = string.Empty;

		public ScheduleProfil()
		{
		}

		public List<string> GetSchedulesAsStringList()
		{
			List<string> lst = new List<string>();

			foreach(ScheduleDefinition def in m_Sch)
			{
				lst.Add(def.Name);
			}
			return lst;
		}

		public ScheduleProfilType ProfileType
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		public List<ScheduleDefinition> Schedules
		{
			get { return m_Sch; }
			set { m_Sch = value; }
		}

		public List<ScheduleWeek> Weeks
		{
			get { return m_Weeks; }
			set { m_Weeks = value; }
		}

		public List<ScheduleDay> Days
		{
			get { return m_Days; }
			set { m_Days = value; }
		}

		public string Name
		{
			get { return m_csName; }
			set { m_csName = value; }
		}
	}
}
