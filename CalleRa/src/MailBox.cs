/*
 * Keeps a list of Mail objects keyed by m_n64MailID that is shared across threads, and every read
 * or change of the list happens while holding a monitor on m_Lock. UpdateMail inserts or replaces
 * mail by ID. DeleteMail and FindMailByMailID search the list by ID, one entry at a time.
 * GetMailCount and GetbyIndex let callers walk the list by position.
 */
using UnityEngine;
using System.Collections.Generic;


namespace CalleRa
{
    class MailBox
    {
        List<Mail> m_MailList = new List<Mail>();
        /// <summary>
        /// Private object used only as the monitor for m_MailList; each member enters it before
        /// touching the list and exits it afterwards.
        /// </summary>
        char[] m_Lock = new char[1];

        public MailBox()
        {
            Clear();
        }

        public void Clear()
        {
            System.Threading.Monitor.Enter(m_Lock);
            m_MailList.Clear();
            System.Threading.Monitor.Exit(m_Lock);
        }

        public void UpdateMail(Mail mail)
        {
            System.Threading.Monitor.Enter(m_Lock);

            bool bExist = false;
            // There is no break, so every entry whose ID matches is overwritten, and the mail is
            // appended only when none matched.
            for (int i = 0; i < m_MailList.Count; i++)
            {
                if (m_MailList[i].m_n64MailID == mail.m_n64MailID)
                {
                    m_MailList[i] = mail;
                    bExist = true;
                }
            }

            if (!bExist)
                m_MailList.Add(mail);
            
            System.Threading.Monitor.Exit(m_Lock);
        }

        public int GetMailCount()
        {
            System.Threading.Monitor.Enter(m_Lock);
            int n = m_MailList.Count;
            System.Threading.Monitor.Exit(m_Lock);
            return n;
        }

        public Mail GetbyIndex(int index)
        {
            System.Threading.Monitor.Enter(m_Lock);
            // The bounds check runs under the same lock as the read, so the count cannot change
            // between them, and an index out of range returns null instead of throwing.
            if (index < 0 || index >= m_MailList.Count)
            {
                System.Threading.Monitor.Exit(m_Lock);
                return null;
            }
            
            Mail mail = m_MailList[index];
            System.Threading.Monitor.Exit(m_Lock);
            return mail;
        }

        public int DeleteMail(long mailID)
        {
            System.Threading.Monitor.Enter(m_Lock);
            // Returns the position the mail held before removal, for example 2 when the third
            // entry matched, or -1 when no ID matched; only the first match is removed.
            int index = -1;
            for (int i = 0; i < m_MailList.Count; i++)
            {
                Mail mail = m_MailList[i];
                if (mail.m_n64MailID == mailID)
                {
                    index = i;
                    m_MailList.RemoveAt(i);
                    break;
                }
            }

            System.Threading.Monitor.Exit(m_Lock);
            return index;
        }

        public bool FindMailByMailID(long mailID)
        {
            bool bFind = false;
            System.Threading.Monitor.Enter(m_Lock);
            for (int i = 0; i < m_MailList.Count; i++)
            {
                Mail mail = m_MailList[i];
                if (mail.m_n64MailID == mailID)
                {
                    bFind = true;
                    break;
                }
            }

            System.Threading.Monitor.Exit(m_Lock);
            return bFind;
        }
    }

}
