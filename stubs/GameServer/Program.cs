// Stand-in for the game server: a plain listener that only lets the client's online path run. It is
// not the real server. It prints each frame it gets and answers C2S_LOGIN with a successful
// S2C_LOGIN_RETURN; nothing else is answered.
// Usage: GameServer <port>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using NetMsg;

class Program
{
    static readonly SGSerializer s = new SGSerializer();

    static void Main(string[] args)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening on " + listener.LocalEndpoint);
        while (true)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                Console.WriteLine("client " + client.Client.RemoteEndPoint);
                NetworkStream stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] header = new byte[15];
                        stream.ReadExactly(header);
                        MsgHeaderData h = (MsgHeaderData)s.Deserialize(new MemoryStream(header), null, typeof(MsgHeaderData));
                        stream.ReadExactly(new byte[h.msg_size]);
                        Console.WriteLine("type " + (MsgType)h.msg_type + " size " + h.msg_size + " stamp " + h.msg_stamp);
                        if (h.msg_type == (int)MsgType.C2S_LOGIN)
                            Send(stream, new S2CLoginReturnData { ret = S2CLoginReturnData.RET.SUC }, MsgType.S2C_LOGIN_RETURN);
                    }
                }
                catch (IOException) // the end of the stream, or a reset
                {
                    Console.WriteLine("client gone");
                }
            }
        }
    }

    static void Send(Stream stream, object msg, MsgType type)
    {
        MemoryStream body = new MemoryStream();
        s.Serialize(body, msg);
        MsgHeaderData h = new MsgHeaderData { msg_type = (int)type, msg_size = (int)body.Length };
        s.Serialize(stream, h);
        body.WriteTo(stream);
    }
}
