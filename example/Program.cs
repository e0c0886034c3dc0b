// Starts NetPlayer as the host would: login, create the player if asked, print its state, exit.
// Usage: Example <name> <cardId>
using System;
using System.Collections;
using System.Threading;
using CalleRa;
using NetMsg;

class Program
{
    static void Main(string[] args)
    {
        NetPlayer player = NetPlayer.GetInstance();
        bool bDone = false;
        // Every message is printed by type name with its data, and only the login return steers
        // the run. A CREATE_NEW_PLAYER answer sends CreatePlayer with the name and card id from
        // the arguments and leaves bDone false, so polling goes on. Any other login answer ends
        // the loop.
        player.AddCallBack((int nType, ArrayList ret_data) =>
        {
            Console.WriteLine((MsgType)nType + ": " + string.Join(", ", ret_data.ToArray()));
            if (nType != (int)MsgType.S2C_LOGIN_RETURN)
                return;
            if ((S2CLoginReturnData.RET)ret_data[0] == S2CLoginReturnData.RET.CREATE_NEW_PLAYER)
                player.CreatePlayer(args[0], int.Parse(args[1]));
            else
                bDone = true;
        });
        player.AddConnectionErrCallBack((int nCode, string strMsg) =>
        {
            Console.WriteLine("connection error " + nCode + ": " + strMsg);
            bDone = true;
        });
        player.Login();
        // Polls every 30 ms until a callback sets bDone; without a login return or a connection
        // error the loop never ends.
        while (!bDone)
        {
            player.Update();
            player.ServerLogic();
            Thread.Sleep(30);
        }
        PlayerData data = player.PlayerInfo;
        Console.WriteLine("player " + data.Name + " level " + data.Level + " exp " + data.Exp +
            " money " + data.Money + " cards " + player.CardsMap.Count);
        player.Exit();
        player.Fini();
    }
}
