/*
 * Runs a TCP client link with one receive thread and one send thread. The send thread writes the
 * header and then the body of each message at the front of the queue that SendData fills. The
 * receive thread fills a 15-byte header, deserializes it to learn the body size and type, fills a
 * body buffer of that size, and queues the result for ReadData. Every failure goes through
 * _proc_exception, which stops both threads, closes the socket and calls the disconnect callback.
 * Init must come before SendData and ReadData.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Security;
using System.Threading;
using System.Collections.Generic;
using System.IO;

using ProtoBuf;
using NetMsg;
using DataSource;
using UnityEngine;

namespace CalleRa
{
public class NetConnection
{
	public string					teststring = null;
	
    public delegate void DisConnectCallback( int nErrorcode, string strMessage );

    /// <summary>
    /// Read by both worker threads and replaced on each connect; marked volatile so the threads see
    /// the new socket.
    /// </summary>
    private volatile Socket		m_sSocket = null;
    private string				m_strErrorMsg = "";
    private bool                m_bExitRecv = true;
    private bool				m_bExitSend = true;
    /// <summary>
    /// These one-byte arrays serve only as monitor targets. m_ReadLock guards the receive list and
    /// m_SendLock the send list. Each exit lock is held by one worker thread for its whole run.
    /// </summary>
    private byte[]				m_ReadLock = new byte[1] ;
    private byte[]				m_SendLock = new byte[1] ;
    private byte[]				m_ExitSendThreadLock = new byte[1] ;
    private byte[]				m_ExitThreadLock = new byte[1] ;
    /// <summary>
    /// The first failure sets this to 1 through Interlocked.Exchange, and _Init sets it back to 0,
    /// so each link reports one disconnect.
    /// </summary>
    private int					m_nProcException = 0;
    private int					m_nHeaderLength = 15;
    private bool				m_bHeader = true;
    private MsgData				m_curMsgData = null ;
    /// <summary>
    /// Its Capacity is exactly the byte count expected for the current header or body, and Position
    /// counts the bytes received. Bytes are written into GetBuffer directly, never through the
    /// stream.
    /// </summary>
    private MemoryStream		m_CurrentBuffer = null;
    private LinkedList<MsgData> m_linkedList_Recv = null;		//recv
    private LinkedList<MsgData> m_linkedList_Send = null;		//Send
	private AsyncCallback		m_sendCallback = null;		//Send
    private bool				m_bInit = false ;
    private bool				m_bCreate = false;
    /// <summary>
    /// True while a login message sits in the send list, which keeps at most one login queued.
    /// </summary>
    private bool				m_bLoginMsgInclude = false;
	private DisConnectCallback  m_DisconnectCallback = null ;

	public NetConnection( ) 
    {	
		m_linkedList_Recv = new LinkedList<MsgData>();
		m_ReadLock = new byte[1] ;

		m_linkedList_Send = new LinkedList<MsgData>();
		m_SendLock = new byte[1] ;
		
		m_ExitSendThreadLock = new byte[1] ;
		
		m_ExitThreadLock = new byte[1] ;
        m_bCreate = true;
    }
    
    public bool IsInit()
    {
        return m_bInit;
    }
    
	/// <summary>
	/// Returns 1 if already initialized, without reconnecting; otherwise returns _Init's result, 1
	/// on success or 0 on failure. A null callback keeps the current one.
	/// </summary>
	public int Init( string strIP , int nPort , DisConnectCallback callback )
    {
        if (m_bInit) { Debug.Log("had been init!"); return 1; }
        Debug.Log("begin init");

		if( callback != null )
		{
			m_DisconnectCallback=callback;
		}

		return _Init( strIP , nPort , true  );
	}
    
    private int _Init( string strIP , int nPort ,bool bInitial)
    {
        Debug.Log("init");
        // Reset before connecting so that failures of this new link are reported again.
        m_nProcException = 0;
        try
        {
	        m_sSocket = new Socket(AddressFamily.InterNetwork ,SocketType.Stream ,ProtocolType.Tcp);
	        
			IAsyncResult result = m_sSocket.BeginConnect(IPAddress.Parse(strIP),nPort,null,null);
			//wait 2 seconds; a connect still pending then counts as failed below
			if (result.AsyncWaitHandle.WaitOne(2000,false))
				m_sSocket.EndConnect (result);
	        
			if(!m_sSocket.Connected)
			{
				m_sSocket.Close();
				if( bInitial )
					_proc_exception((int)ConnectionError.INIT_INITIAL_FAILED , "Failed to connect server" );
				else
					_proc_exception((int)ConnectionError.INIT_FAILED , "Failed to connect server");
                return 0;
			}
            Debug.Log("connect ok~: " + strIP + " " + m_sSocket.Connected);

            // A new link starts parsing at a header boundary, so a part left half-read on the old
            // link is dropped.
            m_bHeader = true;
            m_curMsgData = new MsgData();
            m_CurrentBuffer = new MemoryStream(m_nHeaderLength);

            // Only the first Init empties the queues. On ReConnect, queued sends (a login
            // included) go out on the new link, and unread messages stay readable.
            if (bInitial)
            {
                Monitor.Enter(m_ReadLock);
                m_linkedList_Recv.Clear();
                Monitor.Exit(m_ReadLock);

                Monitor.Enter(m_SendLock);
                m_linkedList_Send.Clear();
                Monitor.Exit(m_SendLock);
            }

			// After 2 s of silence Receive throws TimedOut, which _ReadTcpData ignores. The loop
			// then rechecks m_bExitRecv, so teardown waits at most about that long for this
			// thread.
			m_sSocket.ReceiveTimeout=2000;
	        m_bExitRecv = false ;

			Thread threadRecv = new Thread( new ThreadStart( this.RecvThread ) );
			threadRecv.Start();
	        
			m_sendCallback = new AsyncCallback( SendCompletion );
	        m_sSocket.SendTimeout= 2000 ;
	        m_bExitSend = false ;

			Thread threadSend = new Thread( new ThreadStart( this.SendDataThread ) );
			threadSend.Start();

            m_bInit = true;
            m_bCreate = true;
        }
        catch (System.Net.Sockets.SocketException sex)
        {
           if( bInitial )
               _proc_exception((int)ConnectionError.INIT_INITIAL_FAILED, sex.Message); 
		   else
               _proc_exception((int)ConnectionError.INIT_FAILED, sex.Message); 
            return 0;
        }
		return 1 ;
    }
    
	/// <summary>
	/// Full teardown. Unlike LimitedFinit, it also empties both queues, drops the callback and
	/// clears m_bCreate, so a second call returns at once.
	/// </summary>
	public void Finit( )
    {
        if (!m_bCreate) return;
	    
	    m_bExitRecv = true;
	    m_bExitSend = true;
        Debug.Log("Finit");
        
        // Entering and leaving the exit lock blocks until the receive thread leaves its loop, so
        // the buffers below are not nulled while that thread still reads them.
        Monitor.Enter(m_ExitThreadLock);
		Monitor.Exit( m_ExitThreadLock);

	    m_bHeader = true;
	    m_curMsgData = null ;
	    m_CurrentBuffer = null ;

		Monitor.Enter(m_ReadLock);
	    m_linkedList_Recv.Clear();
		Monitor.Exit( m_ReadLock);

		Monitor.Enter(m_ExitSendThreadLock);
		Monitor.Exit( m_ExitSendThreadLock);
	    
		Monitor.Enter(m_SendLock);
	    m_linkedList_Send.Clear();
		Monitor.Exit( m_SendLock);

		m_sendCallback=null;
		m_DisconnectCallback=null;
		
		m_sSocket.Close( );
        
        m_bInit = false;
        m_bCreate = false;
    }

    /// <summary>
    /// Stops both threads and closes the socket but keeps the queues, the callback and m_bCreate,
    /// for use by ReConnect and _proc_exception. Monitor is reentrant, so a worker thread arriving
    /// here through _proc_exception passes its own exit lock at once.
    /// </summary>
    public void LimitedFinit()
    {
        m_bExitRecv = true;
        m_bExitSend = true;
        Debug.Log("LimitedFinit");

        Monitor.Enter(m_ExitThreadLock);
        Monitor.Exit(m_ExitThreadLock);

        Monitor.Enter(m_ExitSendThreadLock);
        Monitor.Exit(m_ExitSendThreadLock);

        m_bHeader = true;
        m_curMsgData = null;
        m_CurrentBuffer = null;

        m_sSocket.Close();

        m_bInit = false;
    }
    
    /// <summary>
    /// Returns 1 when a live link was replaced, -1 when there was no link and connecting succeeded,
    /// and 0 on failure. A failure has already cleared m_bInit through _proc_exception, so recovery
    /// after one takes the -1 path.
    /// </summary>
    public int ReConnect(string strIP, int nPort)
    {
        try
        {
            if (m_bInit)
            {
                Debug.Log("ReConnect");
                // The old link's threads stop and its socket closes before the new one opens.
                LimitedFinit();
                if(_Init(strIP, nPort, false)>0)
                {
                    Debug.Log("ReConnect ok~");
                    return 1;
                }
                return 0;
            }
            else
            {
                Debug.Log("ReConnect init");
                if(_Init(strIP, nPort, false)>0){
                    Debug.Log("ReConnect init ok~");
                    return -1;
                }
                return 0;
            }     
        }
        catch (System.Net.Sockets.SocketException sex)
        {
            _proc_exception((int)ConnectionError.RECONNECT_FAILED, sex.Message);
            return 0;
        }
    }
     
	public void AddNetConnectionCallBack(DisConnectCallback callback)
	{
		m_DisconnectCallback += callback ;
	}
	
	public void RemoveNetConnectionCallBack(DisConnectCallback callback)
	{
		m_DisconnectCallback -= callback ;
	}
    
    
    /// <summary>
    /// Only queues the message and returns 0; the send thread does the writing. A login goes to the
    /// front, a second login is dropped while one is queued, and other messages go to the back.
    /// </summary>
    public int SendData(MsgData msg , bool bLogin)
    {
        if (!m_bInit)
        {
            // Even before Init a login is queued once. The call then reports NETWORK_INVALID_INIT
            // to the callback and returns -1.
            if (bLogin && !m_bLoginMsgInclude)
            {
                Monitor.Enter(m_SendLock);
                m_linkedList_Send.AddFirst(msg);
                m_bLoginMsgInclude = true;
                Monitor.Exit(m_SendLock);
                Debug.Log("m_linkedList_Send AddFirst");
            }

            m_strErrorMsg = "can not call this before Init()";
			if( m_DisconnectCallback != null )
				m_DisconnectCallback( (int)ConnectionError.NETWORK_INVALID_INIT , m_strErrorMsg );
            return -1;
        }
        
        if (msg == null)
        {
            m_strErrorMsg = "send data NULL PTR ";
            return -2;
        }        
      
        
        Monitor.Enter(m_SendLock);
            if (bLogin)
		{
                if (!m_bLoginMsgInclude)
                {
                        m_linkedList_Send.AddFirst(msg);
                        m_bLoginMsgInclude = true;
                        Debug.Log("m_linkedList_Send AddFirst");
                }
                else
                    Debug.Log("m_linkedList_Send Login in List");
            }
            else
            {
                Debug.Log("m_linkedList_Send AddLast");
                m_linkedList_Send.AddLast(msg);
            }
        Monitor.Exit(m_SendLock);
        
        return 0;
    }

    /// <summary>
    /// Polls every 100 ms while the list is empty. m_SendLock is held through both Send calls and
    /// released exactly once on each path, before any failure is reported.
    /// </summary>
    private void SendDataThread()
    {
        Monitor.Enter(m_ExitSendThreadLock);
        while (!m_bExitSend)
        {
            Monitor.Enter(m_SendLock);
            if (m_linkedList_Send.Count != 0)
            {
                Debug.Log("m_linkedList_Send " + m_linkedList_Send.Count);
                LinkedListNode<MsgData> lnode = m_linkedList_Send.First;
                MsgData msg = lnode.Value;

                try
                {

                    m_sSocket.Send(msg.header, 0, msg.header.Length, SocketFlags.None);
                    m_sSocket.Send(msg.data, 0, msg.data.Length, SocketFlags.None);
                    
                      // The message is removed only after both writes return, so one whose send
                      // throws stays at the front and is retried, for example after ReConnect.
                      m_linkedList_Send.RemoveFirst();
                    Debug.Log("m_linkedList_Send RemoveFirst");
                    if (msg.nMsgType == (int)MsgType.C2S_LOGIN)
                        m_bLoginMsgInclude = false;
                    
                       Monitor.Exit(m_SendLock);

                }
                catch (ArgumentNullException e)
                {
                    Monitor.Exit(m_SendLock);
                    _proc_exception((int)ConnectionError.SEND_NULL_EXCEPTION, e.Message); 
                }
				catch( ArgumentOutOfRangeException e )
				{
                    Monitor.Exit(m_SendLock);
                    _proc_exception((int)ConnectionError.SEND_OUT_RANGE_EXCEPTION, e.Message); 
				}
				catch( SocketException SE )
				{
                    Monitor.Exit(m_SendLock);
                    Debug.LogWarning("SendDataThread + code = " + SE.ErrorCode);
                    // A timeout leaves the message queued for the next pass. Other socket errors
                    // are reported as the negated ErrorCode.
                    if (SE.SocketErrorCode == SocketError.TimedOut || SE.SocketErrorCode == SocketError.WouldBlock)//超时
                    {   
                    }
                    else
                    {
                        _proc_exception(-((int)SE.ErrorCode), SE.Message); 
                    }
				}
                catch (ObjectDisposedException e)
                {
                    Monitor.Exit(m_SendLock);
                    _proc_exception((int)ConnectionError.SEND_OBJECT_DISPOSE_EXCEPTION, e.Message);
                }
                catch (Exception e)
                {
                    Monitor.Exit(m_SendLock);
                    _proc_exception((int)ConnectionError.SEND_OTHER_EXCEPTION, e.Message);
                }

            }
            else
            {
                Monitor.Exit(m_SendLock);
                Thread.Sleep(100);
            }
        }
        Monitor.Exit(m_ExitSendThreadLock);
    }
    
    /// <summary>
    /// Returns the oldest received message, or null when the list is empty or the link is not
    /// initialized. After LimitedFinit, queued messages stay stored and become readable again once
    /// a reconnect succeeds.
    /// </summary>
    public MsgData ReadData()
    {
        if (!m_bInit)
        {
            m_strErrorMsg = "can not call this before Init()";
            return null;
        }

        MsgData pMsg = null;

        Monitor.Enter(m_ReadLock);

        if (m_linkedList_Recv.Count != 0)
        {
            LinkedListNode<MsgData> lnode = m_linkedList_Recv.First;
            m_linkedList_Recv.RemoveFirst();
            pMsg = lnode.Value;
        }

        Monitor.Exit(m_ReadLock);
        return pMsg;
    }

    private void RecvThread()
    {
        Monitor.Enter(m_ExitThreadLock);

        while (!m_bExitRecv)
        {
            _ReadTcpData();
        }

        Monitor.Exit(m_ExitThreadLock);
    }
    
    private void SendCompletion( IAsyncResult ar )
    {
	    Socket socket=(Socket)ar.AsyncState;
	    socket.EndSend(ar);
    }

    private int _ReadTcpData()
    {
        try
        {
            int r = 0;
            // Reads into the unfilled tail of the buffer, so a part that arrives in pieces builds
            // up across passes.
            r = m_sSocket.Receive(m_CurrentBuffer.GetBuffer(), (int)m_CurrentBuffer.Position, (int)(m_CurrentBuffer.Capacity - m_CurrentBuffer.Position), SocketFlags.None);
            // Nothing read where bytes were asked for: the server closed the connection.
            if (r == 0 && m_CurrentBuffer.Capacity > m_CurrentBuffer.Position)
                return _proc_exception(-1208, "connection closed by server");
            m_CurrentBuffer.Position += r;
        }
        catch (ArgumentNullException e)
        {
            return _proc_exception((int)ConnectionError.RECV_NULL_EXCEPTION, e.Message);
        }
        catch (ArgumentOutOfRangeException e)
        {
            return _proc_exception((int)ConnectionError.RECV_OUT_RANGE_EXCEPTION, e.Message);
        }
        catch (System.Net.Sockets.SocketException SE)
        {
            // A timeout returns 0 with no progress, and the loop tries again. Other socket errors
            // map to -10000 minus ErrorCode, so 10054 becomes -20054.
            if (SE.SocketErrorCode == SocketError.TimedOut || SE.SocketErrorCode == SocketError.WouldBlock)//超时
            {
            }
            else
                return _proc_exception(-10000 +(-((int)SE.ErrorCode)), SE.Message);
        }
        catch (ObjectDisposedException e)
        {
            return _proc_exception((int)ConnectionError.RECV_OBJECT_DISPOSE_EXCEPTION, e.Message);
        }
        catch (SecurityException e)
        {
            return _proc_exception((int)ConnectionError.RECV_SECURITY_EXCEPTION, e.Message);
        }
        catch (Exception e)
        {
            return _proc_exception((int)ConnectionError.RECV_OTHER_EXCEPTION, e.Message);
        }

        // A full buffer means the part is complete. For example, after a 15-byte header announcing
        // 120 bytes, later passes fill a 120-byte buffer and _BodyReady then queues the message.
        if (m_CurrentBuffer.Capacity == m_CurrentBuffer.Position)
        {
            if (m_bHeader){
                _HeaderReady();
            }
            else{
                _BodyReady();
            }
        }

        return 0;

    }

    private int _proc_exception(int nCode , string strMsg)
    {
        // Only the first thread to fail closes the link; the other one, failing at the same
        // time, would wait on the first one's exit lock while holding its own.
        if (Interlocked.Exchange(ref m_nProcException, 1) != 0)
            return nCode;
        // The callback runs on the thread that failed, after the link is already closed.
        m_strErrorMsg = strMsg;

        LimitedFinit();

        Debug.LogWarning("_proc_exception error code = " + nCode);
		if( m_DisconnectCallback != null )
			m_DisconnectCallback( nCode , strMsg );

        return nCode;
    }

    private void _HeaderReady()
    {
        MsgHeaderData MsgHeader;

        using (MemoryStream ms = new MemoryStream(m_CurrentBuffer.GetBuffer()))
        {
            SGSerializer Sz = new SGSerializer();
            MsgHeader = Sz.Deserialize(ms, null, typeof(MsgHeaderData)) as MsgHeaderData;
        }
        // A missing or negative size ends the link with -1206 instead of allocating a buffer.
        if (MsgHeader == null || MsgHeader.msg_size < 0)
        {
            _proc_exception(-1206, "invalid message header");
            return;
        }
        m_curMsgData.nMsgSize = MsgHeader.msg_size;
        m_curMsgData.nMsgType = MsgHeader.msg_type;
        // Once the next line runs, this array no longer belongs to m_CurrentBuffer, so later reads
        // cannot overwrite the stored header.
        m_curMsgData.header = m_CurrentBuffer.GetBuffer();

        try
        {
            // Sized exactly to the body, so the buffer fills at the message boundary. A size too
            // large to allocate ends the link with -1207.
            m_CurrentBuffer = new MemoryStream(m_curMsgData.nMsgSize);
        }
        catch (OutOfMemoryException e)
        {
            _proc_exception(-1207, e.Message);
            return;
        }

        m_bHeader = false;
    }

    private void _BodyReady()
    {
        m_curMsgData.data = m_CurrentBuffer.GetBuffer();

        Monitor.Enter(m_ReadLock);

        m_linkedList_Recv.AddLast(m_curMsgData);

        Monitor.Exit(m_ReadLock);
        
        // A fresh buffer and MsgData ensure the queued message's arrays are never reused for the
        // next one.
        m_CurrentBuffer = new MemoryStream(m_nHeaderLength);
        m_curMsgData = new MsgData();
        m_bHeader = true;
    }
}
}
