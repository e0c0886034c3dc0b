/*
 * Serializable pair of a quest ID and a grade. The parameterless constructor leaves both at zero,
 * and both can be set later through the properties.
 */
using System;
using NetMsg;
using DataSource;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
namespace CalleRa
{
	[Serializable]
	public class QuestData {
		private int m_nQuestID	= 0;
		private int m_nGrade	= 0;
		public	QuestData(){ }
		public	QuestData(int nQuestID, int nGrade)
		{
			m_nQuestID	= nQuestID;
			m_nGrade	= nGrade;
		}
		public int QuestID { get { return m_nQuestID; } set { m_nQuestID = value; } }
		public int Grade { get { return m_nGrade; } set { m_nGrade = value; } }
	}
}
