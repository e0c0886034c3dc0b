/*
 * Client-side leaderboard storage. Only the power board keeps entries, in the order
 * AddLeaderElement receives them, while the user's own rank is stored per board type. Calls naming
 * other board types are ignored or return null or 0.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CalleRa
{
public class LeaderBoard
{
	public enum BoardType
	{
		BT_POWER 	= 0 	,	
		BT_COUNT 	= 1     ,
	} 
	
	private List<LeaderElement>	m_PowerOrderList = new List<LeaderElement>();
	/// <summary>
	/// Indexed by the BoardType value, so BT_POWER uses slot 0 and BT_COUNT uses slot 1. The
	/// constructor fills both slots with 0.
	/// </summary>
	private List<int>		m_listClientUserRank = new List<int>();
	
	public LeaderBoard()
	{
		for( int i=0;i<2; ++i )
			m_listClientUserRank.Add( 0 );
	}
	
	/// <summary>
	/// The rank is stored as passed; the list is neither sorted nor checked for duplicate DB IDs.
	/// </summary>
	public void AddLeaderElement( BoardType type , int nDBID , int nRank , int nValue1, int nValue2 , int nLevel , int nIconID , string strName )
	{
		if( type == BoardType.BT_POWER )
		{
			LeaderElement element = new LeaderElement() ;
			element.m_nDBID = nDBID ;
			element.m_nRank = nRank ;
            element.m_nLevel = nLevel;
            element.m_nValue1 = nValue1;
            element.m_nValue2 = nValue2;
            element.m_nIconID = nIconID;
            element.m_strName = strName;
			m_PowerOrderList.Add( element ) ;
		}
	}
	
	/// <summary>
	/// nNo is a zero-based list position, not a rank. A position at or past Count returns null.
	/// </summary>
	public LeaderElement		GetElementByNo( BoardType type , int nNo  )
	{
        if( type == BoardType.BT_POWER )
		{
            if (m_PowerOrderList.Count > nNo)
				return m_PowerOrderList[nNo] ;
		}
		
		return null ;
	}
	
	public int 	GetElementCount( BoardType type )
	{
    	if( type == BoardType.BT_POWER )
		{
			return m_PowerOrderList.Count ;
		}
		return 0 ;
	}
	
	public void SetClientUserRank( BoardType type , int nNo )
	{
		if( (int)type > 1 ) return ;
		m_listClientUserRank[(int)type] = nNo ;
	}
	
	public int GetClientUserRank( BoardType type )
	{
		if( (int)type > 1 ) return 0 ;
		return m_listClientUserRank[(int)type] ;
	}
	
	/// <summary>
	/// Empties the power entries but leaves the stored user ranks as they were.
	/// </summary>
	public void ClearElement()
	{
		m_PowerOrderList.Clear() ;

	}
	
	public class LeaderElement
	{
		public int		   m_nDBID 	= 0 ;
        public int         m_nValue1 = 0;
        public int       m_nValue2 = 0;

		public int		   m_nRank 	= 0 ;
        public int         m_nLevel = 1;
        public int         m_nIconID = 0;
        public string      m_strName = "";
        
        public LeaderElement()
		{
		}
	}
}
}
