/*
 * Holds one network message: its type and body size, plus its raw header bytes and body bytes.
 */
using System;

namespace CalleRa
{
public class MsgData
{
    public int      nMsgType   ;
    public int      nMsgSize   ;
    public int      nConnectionID; //zhuanfa

    public Byte[]   header     ;
    public Byte[]   data       ;
    
    public MsgData()
    {
    }
}
}
