/*
 * Runs the server side of the link. StartListening accepts TCP clients on the configured port and
 * gives each a HandleClient thread, which pings every ten seconds and cleans up when a send fails.
 * HandleClient also starts ClientReceive on a second thread to handle incoming text: device
 * authentication against the licence count, stock list requests, acknowledgements and uploaded
 * stocktake files saved under Stocktakes. StartBroadcast answers UDP datagrams on the same port
 * number with "CountStockServer". The static lists here, in clsTCP and in clsDevices are changed
 * from several threads, and Stop ends the accept loop by stopping the listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data.SQLite;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace CountStock
{
    static class clsServer
    {
        
        /// <summary>
        /// Created by StartListening; Stop calls Stop on it, so StartListening must have run first.
        /// </summary>
        static TcpListener listener;
        /// <summary>
        /// Cleared by Stop; read by the accept loop and by the exception filter in StartListening
        /// to tell a requested stop from a real error.
        /// </summary>
        static bool boolIsRunning = false;
        /// <summary>
        /// The 5000 default is replaced by clsSettings.intServerPort each time StartListening runs.
        /// </summary>
        static int intPort = 5000;
        /// <summary>
        /// Last step reached by whichever thread wrote it most recently; the threads overwrite it
        /// in no fixed order.
        /// </summary>
        public static string strStatus = "";
        /// <summary>
        /// Filled and emptied by HandleClient threads; Send and SendStockFile loop over a ToList
        /// snapshot of it.
        /// </summary>
        public static List<clsConnectedClient> lstConnectedClients = new List<clsConnectedClient>();

        public static void StartListening()
        {
            try
            {
                lstConnectedClients.Clear();
                intPort = clsSettings.intServerPort;
                
                LocalIPAddress();

                // IPAddress.Any accepts connections on every local interface.
                listener = new TcpListener(IPAddress.Any, intPort);
                // Set before the listener starts so a failure during start is not swallowed by the
                // stop filter below.
                boolIsRunning = true;
                strStatus = "Starting Server";

                if (clsSettings.boolConnectionLogging)
                {
                    clsSettings.lstConnectionLogs.Add("Starting Server");
                }


                listener.Start();

                // Blocks this thread until Stop makes the pending accept throw or another error
                // occurs.
                LoopClients();
            }
            catch (ThreadAbortException) { }//Program closing
            catch (Exception) when (!boolIsRunning) { }//Stop ends the wait for a connection
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        

        /// <summary>
        /// Returns the first IPv4 address registered for this host's name, or null when no network
        /// is available.
        /// </summary>
        static System.Net.IPAddress LocalIPAddress()
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return null;
            }

            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            return host
                .AddressList
                .FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>
        /// Answers every UDP datagram on the server port with "CountStockServer", whatever it
        /// contains, and loops until the thread is aborted or an error ends it; UDP and TCP can
        /// share the port number because they are separate protocols.
        /// </summary>
        public static void StartBroadcast()
        {
            try
            {
                UdpClient udpServer = new UdpClient(clsSettings.intServerPort);
                byte[] sendBytes = Encoding.ASCII.GetBytes("CountStockServer");
                while (true)
                {
                    // Receive fills this endpoint with the sender's address, so the reply goes
                    // back to whoever asked.
                    IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Any, 0);
                    byte[] receiveBytes = udpServer.Receive(ref iPEndPoint);

                    udpServer.Send(sendBytes, sendBytes.Length, iPEndPoint); // reply back
                }
            }
            catch (ThreadAbortException) { }//Program closing
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The flag is cleared before the listener stops so that the exception from the blocked
        /// AcceptTcpClient is caught quietly by the filter in StartListening.
        /// </summary>
        public static void Stop()
        {
            boolIsRunning = false;
            listener.Stop();
        }

        /// <summary>
        /// Accepts clients one at a time with a 100 ms pause per pass; AcceptTcpClient blocks until
        /// a client arrives or the listener is stopped.
        /// </summary>
        static void LoopClients()
        {
            while (boolIsRunning)
            {
                Thread.Sleep(100);
                strStatus = "Waiting for Connection";
                if (clsSettings.boolConnectionLogging)
                {
                    clsSettings.lstConnectionLogs.Add("Server: Waiting for Connection");
                }
                TcpClient newClient = listener.AcceptTcpClient();
                strStatus = "Client found";

                if (clsSettings.boolConnectionLogging)
                {
                    clsSettings.lstConnectionLogs.Add("Server: Client Found");
                }
                //Create a thread to handle communication with connected client
                Thread t = new Thread(new ParameterizedThreadStart(HandleClient))
                {
                    IsBackground = true
                };
                // The accepted client is passed as the thread's object argument and cast back in
                // HandleClient.
                t.Start(newClient);
                strStatus = "Starting Client Thread";
                if (clsSettings.boolConnectionLogging)
                {
                    clsSettings.lstConnectionLogs.Add("Server: Starting Client Thread");
                }

            }
        }

        /// <summary>
        /// Owns one connection's lifetime: it registers the client, starts ClientReceive for
        /// incoming data and pings every ten seconds until a send fails, then removes the endpoint,
        /// device and client records.
        /// </summary>
        static void HandleClient(object obj)
        {
            TcpClient tcpClient = (TcpClient)obj;
            strStatus = "Connected";
            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add("Server: Connected: " + tcpClient.Client.RemoteEndPoint.ToString());
            }
            clsTCP.lstConnected.Add(tcpClient.Client.RemoteEndPoint);
            clsConnectedClient connectedClient = new clsConnectedClient(tcpClient);

            lstConnectedClients.Add(connectedClient);

            bool is_Active = true;


            Thread tListen = new Thread(new ParameterizedThreadStart(ClientReceive))
            {
                IsBackground = true
            };

            tListen.Start(tcpClient);

            // Connected only reports the state as of the last socket operation, so a dropped peer
            // is usually noticed when a later ping send throws.
            while (is_Active)
            {
                Thread.Sleep(10000);

                try
                {
                    byte[] buffer = Encoding.ASCII.GetBytes("!Ping");

                    // If the socket has been released, the loop ends without sending.
                    if (tcpClient.Client == null)
                    {
                        break;
                    }
                    tcpClient.Client.Send(buffer, SocketFlags.None);

                    if (!tcpClient.Client.Connected)
                    {
                        is_Active = false;
                    }
                }
                catch (Exception)
                {
                    is_Active = false;//Something went wrong with the socket lets close it
                }
            }

            strStatus = "Client Disconnected";
            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add("Server: Disconnected: " + connectedClient.strAddress);
            }

            // Entries are matched by endpoint text; the break is needed because removing from a
            // list during foreach makes the next step of the loop throw.
            foreach (EndPoint obEndPoint in clsTCP.lstConnected)
            {
                if (obEndPoint.ToString() == connectedClient.strAddress)
                {
                    clsTCP.lstConnected.Remove(obEndPoint);
                    break;
                }
            }

            // Device records are looked up by the same address string captured when the client
            // connected.
            clsDevices.RemoveDevice(connectedClient.strAddress);
            lstConnectedClients.Remove(connectedClient);
        }


        /// <summary>
        /// Reads 1024-byte chunks from one client and dispatches on markers in the text; the loop
        /// ends on disconnection, on a licence refusal or on any exception, which also closes the
        /// client.
        /// </summary>
        static void ClientReceive(object obj)
        {
            TcpClient tcpClient = (TcpClient)obj;


            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add("Server: Listening for communication from : " 
                    + tcpClient.Client.RemoteEndPoint.ToString());
            }

            bool is_Active = true;

            

            while (is_Active)
            {
                try
                {
                    
                    if (tcpClient.Client != null && tcpClient.Connected)
                    {
                        int bufferSize = 1024;
                        Byte[] bytes = new Byte[bufferSize];
                        var currentSocket = tcpClient.Client;
                        

                        // The byte count is not checked: when the peer closes, the buffer stays
                        // all NULs, falls to the file branch, has no Filename header and throws,
                        // and the catch then ends the loop.
                        tcpClient.Client.Receive(bytes);//reads the buffer

                        if (clsSettings.boolConnectionLogging)
                        {
                            clsSettings.lstConnectionLogs.Add("Server: Received data client: " + tcpClient.Client.RemoteEndPoint.ToString());
                        }

                        string data = Encoding.ASCII.GetString(bytes);
                        
                        if (data.Contains("!DevAuth"))
                        {
                            //Authenticate Device
                            string[] strAuth = data.Replace("!DevAuth:", "").Replace("\0", "").Split(':');
                            // The text after the prefix is split on ':', so "!DevAuth:A:B" gives
                            // strDeviceName "B" and strGUID "A"; fewer than two parts throws and
                            // ends the connection.
                            string strDeviceName = strAuth[1];
                            string strGUID = strAuth[0];

                            Application.DoEvents();
                            clsDevices.RemoveExcessDevices(clsSettings.intLicDev);
                            bool boolSuccessfulAuth = clsDevices.isDeviceAuthenticated(strDeviceName);

                            //IF NOT AUTHENTICATED
                            if (!boolSuccessfulAuth)
                            {
                                // A new device is accepted only while the licence count exceeds
                                // the number already authenticated; with intLicDev 3 and three
                                // devices authenticated it is refused.
                                if (clsSettings.intLicDev > clsDevices.GetAuthenticatedDeviceCount()) //Check if there are enough device licenses to allow a new authentication
                                {
                                    //Authenticate a new device
                                    clsDevices.AddEditDevice(strDeviceName, strGUID);
                                    boolSuccessfulAuth = true;
                                }
                                else
                                {
                                    // The error is sent before the disconnect so the client can
                                    // show it after stripping "!ERROR:".
                                    Send(tcpClient.Client.RemoteEndPoint, "!ERROR:Device not Authenticated. You have used up all device licenses. Please contact your software vendor to expand your license");
                                    is_Active = false;
                                    tcpClient.Client.Disconnect(false);
                                }
                            }

                            //If Authenticated
                            if (boolSuccessfulAuth)
                            {
                                // The device is stored with its endpoint and socket in
                                // clsDevices.lstConnected.
                                clsDevice obDevice = new clsDevice(strDeviceName, strGUID, tcpClient.Client.RemoteEndPoint, currentSocket);
                                clsDevices.lstConnected.Add(obDevice);
                            }

                        }
                        else if (data.Contains("!SendStockFile"))
                        {
                            if (clsSettings.boolConnectionLogging)
                            {
                                clsSettings.lstConnectionLogs.Add("Server: Sending Stock file: " + tcpClient.Client.RemoteEndPoint.ToString());
                            }
                            SendStockFile(tcpClient.Client.RemoteEndPoint);
                        }
                        else if (data.Contains("!filereceived"))
                        {
                            if (clsSettings.boolConnectionLogging)
                            {
                                clsSettings.lstConnectionLogs.Add("Server: File received by client: " + tcpClient.Client.RemoteEndPoint.ToString());
                            }
                        }
                        else
                        {
                            if (clsSettings.boolConnectionLogging)
                            {
                                clsSettings.lstConnectionLogs.Add(data);
                            }

                            // Any other text is taken as an upload header from clsTCP.SendFile; a
                            // name such as "5\a.sqlite" is saved as Stocktakes\5\a.sqlite.
                            string[] headers = data.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                            var strHeaders = new Dictionary<string, string>();

                            foreach (var header in headers)
                            {
                                if (header.Contains(":"))
                                {
                                    strHeaders.Add(header.Substring(0, header.IndexOf(":")), header.Substring(header.IndexOf(":") + 1));
                                }
                            }

                            //Save data file
                            string strNewFilePath = GetPathInFolder(AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\", strHeaders["Filename"].Replace("\0", ""));
                            // The name is echoed back as it arrived so the client can find and
                            // archive its own copy.
                            string strReturnFileName = strHeaders["Filename"].Replace("\0", "");
                            // ReceiveFile creates the subfolder, writes Content-length bytes from
                            // this socket and sends the "action:!filereceived" reply.
                            clsTCP.ReceiveFile(data, bufferSize, strNewFilePath, currentSocket, strReturnFileName);
                            clsSettings.frmDesktop.UpdateStats();
                        }

                    }
                    else
                    {
                        is_Active = false;
                        tcpClient.Client.Disconnect(false);
                    }
                }
                catch (Exception)
                {
                    
                    // Any failure closes this client and leaves the loop; HandleClient removes the
                    // records once its next ping fails.
                    is_Active = false;//Something went wrong with the socket lets close it
                    if (tcpClient.Client.Connected) tcpClient.Client.Disconnect(false);
                    tcpClient.Close();

                    if (clsSettings.boolConnectionLogging && tcpClient.Client != null)
                    {
                        clsSettings.lstConnectionLogs.Add("Server: Stopped Listening for communication from : "
                        + tcpClient.Client.RemoteEndPoint.ToString());
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Rejects names that resolve outside strFolder or to the folder itself, for example
        /// "..\x.sqlite", by throwing IOException; otherwise returns the full path inside the
        /// folder.
        /// </summary>
        private static string GetPathInFolder(string strFolder, string strFileName)
        {
            string strFolderFull = Path.GetFullPath(strFolder);
            string strFullPath = Path.GetFullPath(strFolder + strFileName);
            if (!strFullPath.StartsWith(strFolderFull, StringComparison.OrdinalIgnoreCase) || strFullPath.Length == strFolderFull.Length)
            {
                throw new IOException("Invalid file name: " + strFileName);
            }
            return strFullPath;
        }

        /// <summary>
        /// Sends data.sqlite to the first connected client whose endpoint equals epClient; with no
        /// match nothing is sent. A ToList snapshot is used because other threads add and remove
        /// clients.
        /// </summary>
        public static void SendStockFile(EndPoint epClient)
        {
            foreach (var tC in lstConnectedClients.ToList())
            {
                if (epClient.Equals(tC.tcpClient.Client.RemoteEndPoint))
                {
                    clsTCP.SendFile("data.sqlite", AppDomain.CurrentDomain.BaseDirectory + "data.sqlite", tC.tcpClient);
                    break;
                }
            }
        }

        /// <summary>
        /// Finds the client by endpoint as SendStockFile does and sends the text as ASCII; a send
        /// error is not caught here and reaches the caller.
        /// </summary>
        public static void Send(EndPoint epClient, string strData)
        {

            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add("Server: Sending Message to Client : " + epClient.ToString() + " -> " + strData);
            }

            foreach (var tC in lstConnectedClients.ToList())
            {
                if (epClient.Equals(tC.tcpClient.Client.RemoteEndPoint))
                {
                    byte[] buffer = Encoding.ASCII.GetBytes(strData);
                    tC.tcpClient.Client.Send(buffer);
                    break;
                }
            }
            
        }
    }
}
