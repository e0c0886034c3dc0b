/*
 * Keeps a tally of activities keyed by activity ID, each entry holding a count and a tick
 * timestamp. The constructor seeds the IDs, UpdateActivities overwrites an entry or adds one, and
 * Init zeroes every count.
 */
using System;
using System.Security.Cryptography;

using System.Collections.Generic;

namespace CalleRa
{
[Serializable]
public class DailyActivity
{
	private Dictionary<int, ActivityData>  m_Data = new Dictionary<int, ActivityData>();

    public DailyActivity()
    {
		long lTick = DateTime.Now.Ticks;
		// IDs run from 1 to AD_SIZE minus 1, so ID 0 is not seeded. All seeded entries share the
		// one timestamp read before the loop.
		for( int i=1;i<(int)DataSource.ActivityDefine.AD_SIZE; ++i )
			m_Data.Add( i , new ActivityData( i , 0 , lTick ) );
    }
	
	public void UpdateActivities( int nID, int nCount, long time )
	{
		if( m_Data.ContainsKey( nID ) )
		{
			// ActivityData is a class, so changing temp changes the stored entry in place.
			ActivityData temp = m_Data[nID] ;
			temp.m_nActivityID = nID ;
			temp.m_nActivityCount = nCount ;
			temp.m_lActivityTimeStamp = time ;
		}
		else
		{
			m_Data.Add( nID , new ActivityData( nID , nCount , time ) );
		}
	}
	
    public ActivityData GetActivityData( int nID )
    {
        if( m_Data.ContainsKey( nID ) )
        {
            return m_Data[nID];
        }
        else
        {
            return null ;
        }
    }

	/// <summary>
	/// Returns the live dictionary, so a caller's changes alter this object.
	/// </summary>
	public Dictionary<int, ActivityData> GetData()
	{
		return m_Data ;
	}
	
	/// <summary>
	/// Resets every entry, including ones added by UpdateActivities, and stamps each with local
	/// time read separately.
	/// </summary>
	public void Init()
	{
		foreach( KeyValuePair<int,ActivityData> m in m_Data )
		{
			m.Value.m_nActivityCount = 0 ;
			m.Value.m_lActivityTimeStamp = DateTime.Now.Ticks ;
		}
	}
	
	[Serializable]
	public class ActivityData
	{
		public int 				m_nActivityID = 0 ;
		public int				m_nActivityCount = 0 ;
		public long				m_lActivityTimeStamp = 0 ;
		
		public ActivityData( int nID , int nCount , long stamp )
		{
			m_nActivityID = nID ;
			m_nActivityCount = nCount ;
			m_lActivityTimeStamp = stamp ;
		}
	}
}
}
