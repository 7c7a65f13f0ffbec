/*
 * Pairs an accepted TcpClient with its remote endpoint text, captured at construction so clsServer
 * can still log and match the client after the socket closes.
 */
using System.Net.Sockets;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CountStock
{
    class clsConnectedClient
    {
            public clsConnectedClient (TcpClient tcpClient)
            {
                this.tcpClient = tcpClient;
                this.strAddress = tcpClient.Client.RemoteEndPoint.ToString();
            }
            public TcpClient tcpClient;
            public string strAddress; 
     }
}
