/*
 * Tests that run a NetConnection client against a TcpListener inside the test process, on the
 * config's IP and port. The Wire helpers build frames with SGSerializer and read the client's
 * frames back from the server-side socket. Each test's constructor connects, records every error
 * code the connection reports, and accepts the server socket; Dispose tears all three down. Two
 * tests take the private fields m_SendLock and m_bExitSend by reflection to hold the send thread
 * or to watch it stop, so they depend on those field names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CalleRa;
using DataSource;
using NetMsg;
using Xunit;

namespace Tests
{
    /// <summary>
    /// NetConnection's frames: the 15-byte MsgHeaderData, then msg_size bytes of body.
    /// </summary>
    static class Wire
    {
        /// <summary>
        /// A listener on the config's IP and port; ReuseAddress lets it bind while the last test's
        /// connections are still in TIME_WAIT.
        /// </summary>
        public static TcpListener Listen()
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(CDataMngr.GetConfig().IP), CDataMngr.GetConfig().Port);
            // The option is set before Start, because reuse only affects the bind that Start
            // performs.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// Fails instead of waiting for ever when the client connected elsewhere.
        /// </summary>
        public static Socket Accept(TcpListener listener)
        {
            // The asynchronous accept lets the wait below give up after 5000 ms.
            Task<Socket> accept = listener.AcceptSocketAsync();
            Assert.True(accept.Wait(5000), "no connection");
            // Without this timeout, a Read on a client that sends nothing would block the test for
            // ever; with it, the read throws after 5000 ms.
            accept.Result.ReceiveTimeout = 5000;
            return accept.Result;
        }

        /// <summary>
        /// Builds the MsgData that SendData takes, with header and body serialized apart. msg_size
        /// is the body's byte length, so the receiver knows how much follows the header. The stamp
        /// is only there so tests can tell messages apart on arrival.
        /// </summary>
        public static MsgData Msg(MsgType type, object body, int stamp)
        {
            MsgData msg = new MsgData();
            msg.nMsgType = (int)type;
            msg.data = Bytes(body);
            msg.header = Bytes(new MsgHeaderData { msg_type = (int)type, msg_size = msg.data.Length, msg_stamp = stamp });
            return msg;
        }

        /// <summary>
        /// Stamp 0. Header bytes followed by body bytes are exactly what the client expects to read
        /// from the socket.
        /// </summary>
        public static byte[] Frame(MsgType type, object body)
        {
            MsgData msg = Msg(type, body, 0);
            return msg.header.Concat(msg.data).ToArray();
        }

        public static MsgHeaderData Read(Socket socket)
        {
            NetworkStream stream = new NetworkStream(socket);
            // The header always takes 15 bytes; NetMsgTests.HeaderIsFifteenBytes pins that count.
            byte[] header = new byte[15];
            stream.ReadExactly(header);
            MsgHeaderData h = (MsgHeaderData)new SGSerializer().Deserialize(new MemoryStream(header), null, typeof(MsgHeaderData));
            // The body is read and thrown away, so the next Read starts at the next frame's
            // header; only the header is returned to the caller.
            stream.ReadExactly(new byte[h.msg_size]);
            return h;
        }

        static byte[] Bytes(object obj)
        {
            MemoryStream ms = new MemoryStream();
            new SGSerializer().Serialize(ms, obj);
            return ms.ToArray();
        }

        /// <summary>
        /// Polls every 10 ms and fails the test once 5 s have passed without done returning true.
        /// </summary>
        public static void Until(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(5);
            while (!done())
            {
                Assert.True(DateTime.Now < deadline, "timed out");
                Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// NetConnection against a listener on the config's IP and port (hence the NetPlayer collection).
    /// </summary>
    [Collection("NetPlayer")]
    public class NetConnectionTests : IDisposable
    {
        static readonly string s_strIP = CDataMngr.GetConfig().IP;
        static readonly int s_nPort = CDataMngr.GetConfig().Port;
        /// <summary>
        /// Field initializers run before the constructor body, so the listener is already listening
        /// when Init connects.
        /// </summary>
        readonly TcpListener m_listener = Wire.Listen();
        readonly NetConnection m_conn = new NetConnection();
        /// <summary>
        /// Error codes in the order they were reported. The callback and the polls in Abort and the
        /// tests lock this list while they touch it.
        /// </summary>
        readonly List<int> m_listErr = new List<int>();
        /// <summary>
        /// Replaced by the tests that reconnect, so Dispose closes whichever server socket is
        /// current.
        /// </summary>
        Socket m_server;

        public NetConnectionTests()
        {
            // Init returns 1 once it is connected. The callback keeps only the code and drops the
            // message text.
            Assert.Equal(1, m_conn.Init(s_strIP, s_nPort, (nCode, strMsg) => { lock (m_listErr) m_listErr.Add(nCode); }));
            // Accepted after Init, so this socket is the server end of m_conn's link.
            m_server = Wire.Accept(m_listener);
        }

        void Abort()
        {
            // Lingering on with a zero timeout makes Close reset the connection instead of closing
            // it in order. The client then sees a reset, and the wait below returns once it has
            // reported something.
            m_server.LingerState = new LingerOption(true, 0);
            m_server.Close();
            Wire.Until(() => { lock (m_listErr) return m_listErr.Count > 0; });
        }

        public void Dispose()
        {
            // A closed peer ends the receive thread at once rather than after its 2 s timeout.
            m_server.Close();
            // The listener is stopped before Finit, so a client that tries to connect during
            // teardown finds no server.
            m_listener.Stop();
            m_conn.Finit();
        }

        /// <summary>
        /// SendData's second argument marks the login. It goes out ahead of messages queued before
        /// it, and the others keep their queue order. Stamps 3, 1, 2 show which message arrived in
        /// which place.
        /// </summary>
        [Fact]
        public void LoginIsSentFirstThenTheOthersInOrder()
        {
            // The send thread waits on this lock, so all three are queued before it sends any.
            lock (typeof(NetConnection).GetField("m_SendLock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_conn))
            {
                m_conn.SendData(Wire.Msg(MsgType.C2S_BOSS_CLG_QUERY, new C2SBossCLGQueryData(), 1), false);
                m_conn.SendData(Wire.Msg(MsgType.C2S_RESUME, new C2SResumeData(), 2), false);
                m_conn.SendData(Wire.Msg(MsgType.C2S_LOGIN, new C2SLoginData { uid = "u" }, 3), true);
            }
            // Frames are read in the order they arrive on the socket.
            MsgHeaderData[] got = { Wire.Read(m_server), Wire.Read(m_server), Wire.Read(m_server) };
            Assert.Equal(new[] { (int)MsgType.C2S_LOGIN, (int)MsgType.C2S_BOSS_CLG_QUERY, (int)MsgType.C2S_RESUME }, got.Select(h => h.msg_type));
            Assert.Equal(new[] { 3, 1, 2 }, got.Select(h => h.msg_stamp));
        }

        [Fact]
        public void FrameArrivingInTwoPartsIsReadAsOne()
        {
            byte[] frame = Wire.Frame(MsgType.S2C_LOGIN_RETURN, new S2CLoginReturnData { ret = S2CLoginReturnData.RET.SUC });
            // 16 bytes are the 15-byte header plus one byte of body.
            m_server.Send(frame, 0, 16, SocketFlags.None);
            Thread.Sleep(50); // lets the client take the header and one body byte alone
            // With the body incomplete, ReadData yields nothing rather than a partial message.
            Assert.Null(m_conn.ReadData());
            m_server.Send(frame, 16, frame.Length - 16, SocketFlags.None);
            MsgData msg = null;
            Wire.Until(() => (msg = m_conn.ReadData()) != null);
            Assert.Equal((int)MsgType.S2C_LOGIN_RETURN, msg.nMsgType);
            // The delivered data is the body alone, without the 15 header bytes.
            Assert.Equal(frame.Skip(15), msg.data);
        }

        [Fact]
        public void ResetByTheServerReportsItsCodeAndEndsTheConnection()
        {
            Abort();
            // _ReadTcpData reports -10000 minus the socket's error code.
            Assert.Equal(new[] { -10000 - new SocketException((int)SocketError.ConnectionReset).ErrorCode }, m_listErr);
            // After the reset the connection counts as not initialized and has nothing queued to
            // read.
            Assert.False(m_conn.IsInit());
            Assert.Null(m_conn.ReadData());
        }

        [Fact]
        public void CloseByTheServerEndsTheConnection()
        {
            // A plain Close ends the link in order. Unlike Abort's reset, this is reported as the
            // single code -1208.
            m_server.Close();
            Wire.Until(() => { lock (m_listErr) return m_listErr.Count > 0; });
            Assert.Equal(new[] { -1208 }, m_listErr);
            Assert.False(m_conn.IsInit());
        }

        [Fact]
        public void SendAndReceiveFailingTogetherReportOnce()
        {
            // Held below so the send thread stays blocked with a message pending while the receive
            // side fails.
            object sendLock = typeof(NetConnection).GetField("m_SendLock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_conn);
            FieldInfo exitSend = typeof(NetConnection).GetField("m_bExitSend", BindingFlags.NonPublic | BindingFlags.Instance);
            lock (sendLock)
            {
                m_conn.SendData(Wire.Msg(MsgType.C2S_RESUME, new C2SResumeData(), 1), false);
                // Gives the send thread time to pick up the message and reach the lock.
                Thread.Sleep(200); // the send thread now waits on the lock, with a message to send
                m_server.LingerState = new LingerOption(true, 0);
                m_server.Close();
                // the receive thread has failed and waits for the send thread, which then fails to send
                Wire.Until(() => (bool)exitSend.GetValue(m_conn));
            }
            Wire.Until(() => !m_conn.IsInit());
            // Leaves time for a second report to arrive, so Assert.Single would catch it.
            Thread.Sleep(200);
            Assert.Single(m_listErr);
        }

        [Fact]
        public void ReConnectOnALiveLinkClosesItFirst()
        {
            // ReConnect on a live link returns 1. Receive returning 0 on the old server socket
            // shows the client closed that link before opening the new one.
            Assert.Equal(1, m_conn.ReConnect(s_strIP, s_nPort));
            Socket old = m_server;
            m_server = Wire.Accept(m_listener);
            Assert.Equal(0, old.Receive(new byte[1]));
            old.Close();
            // The message arrives on the new server socket, so sending works after the reconnect.
            m_conn.SendData(Wire.Msg(MsgType.C2S_RESUME, new C2SResumeData(), 1), false);
            Assert.Equal((int)MsgType.C2S_RESUME, Wire.Read(m_server).msg_type);
        }

        [Fact]
        public void FinitThenInitConnectsAgain()
        {
            // After Finit, Init connects again, and a null callback is accepted.
            m_conn.Finit();
            Assert.False(m_conn.IsInit());
            m_server.Close();
            Assert.Equal(1, m_conn.Init(s_strIP, s_nPort, null));
            m_server = Wire.Accept(m_listener);
            m_conn.SendData(Wire.Msg(MsgType.C2S_RESUME, new C2SResumeData(), 1), false);
            Assert.Equal((int)MsgType.C2S_RESUME, Wire.Read(m_server).msg_type);
        }

        [Fact]
        public void ConnectStillPendingAfterTwoSecondsFails()
        {
            // A listener whose queue of one is taken drops the next connect's SYN.
            using Socket full = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Port 0 takes a free port, read back below through LocalEndPoint.
            full.Bind(new IPEndPoint(IPAddress.Parse(s_strIP), 0));
            full.Listen(0);
            using Socket queued = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // This connect fills the backlog of zero without any Accept, so the next connect waits
            // on a SYN that gets no answer.
            queued.Connect(full.LocalEndPoint);
            NetConnection conn = new NetConnection();
            int nErr = 0;
            DateTime start = DateTime.Now;
            // Init returns 0 and reports -1000, and it returns after between 2 and 4 seconds.
            Assert.Equal(0, conn.Init(s_strIP, ((IPEndPoint)full.LocalEndPoint).Port, (nCode, strMsg) => nErr = nCode));
            Assert.InRange(DateTime.Now - start, TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(4));
            Assert.Equal(-1000, nErr);
        }

        [Fact]
        public void ReConnectSendsTheLoginQueuedWhileDown()
        {
            Abort();
            // While the link is down, SendData returns -1 yet keeps the login. Stamp 7 identifies
            // it when it arrives after the reconnect.
            Assert.Equal(-1, m_conn.SendData(Wire.Msg(MsgType.C2S_LOGIN, new C2SLoginData { uid = "u" }, 7), true));
            // -1: connected again from the closed state
            Assert.Equal(-1, m_conn.ReConnect(s_strIP, s_nPort));
            m_server = Wire.Accept(m_listener);
            MsgHeaderData h = Wire.Read(m_server);
            Assert.Equal(((int)MsgType.C2S_LOGIN, 7), (h.msg_type, h.msg_stamp));
            // The connection counts as initialized again after the reconnect from the closed
            // state.
            Assert.True(m_conn.IsInit());
        }
    }
}
