/*
 * A mail with an ID, title, text, time string and five attachment slots. The mail counts as empty
 * when no slot holds a value.
 */
using UnityEngine;

namespace CalleRa
{
public class Mail
{
    public long             m_n64MailID = 0;
    public string           m_strTitle;
    public string           m_strText;
    public string           m_strTime;
    /// <summary>
    /// The constructor fills all five slots, so no slot is null.
    /// </summary>
    public MailData[]       m_sData     = new MailData[5];

    public Mail()
    {
        for( int i = 0 ; i < m_sData.Length ; i++ )
        {
            m_sData[i] = new MailData();
        }
    }
    
    public bool IsEmpty()
    {
        bool bEmpty = true ;
        for( int i = 0 ; i < m_sData.Length ; i++ )
        {
            if( !m_sData[i].IsEmpty() )
            {
                bEmpty = false ;
            }
        }
        return bEmpty  ;
    }
    
    public class MailData
    {
        public int         m_nType  = -1 ;//物品 金钱  金币
        public int         m_nValue = -1 ;//ID  数值大小
        public MailData()
        {
        }
        
        /// <summary>
        /// A slot is empty when its value is negative, as the -1 default is; the type is not
        /// checked.
        /// </summary>
        public bool IsEmpty()
        {
            return m_nValue < 0;
        }
    }
}
}
