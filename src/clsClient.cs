/*
 * Runs the device side of a TCP link to a stock-count server. Start connects with a four-second
 * limit and hands the socket to a background thread running HandleCommunication. That loop first
 * announces the device with a "!DevAuth" message, then reads 1024-byte chunks and acts on markers
 * in the text: "!ERROR" ends the session, a bare "!Ping" is skipped, "!SendStocktake" starts
 * SendStocktakes on another thread, and "!filereceived" archives each acknowledged stocktake. Any
 * other text is taken as a file header for a new data.sqlite. The static TCPclient, socket and
 * boolIsConnected are shared by these threads, so Start must run before Send or
 * HandleCommunication.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CountStock
{
    static class clsClient
    {

        /// <summary>
        /// Replaced on each Start call and read by Send, HandleCommunication and SendStocktakes; it
        /// is null until Start first runs, which is why Send checks it.
        /// </summary>
        public static TcpClient TCPclient { get; private set; }
        static string strServerAddress;
        static int intServerPort;
        /// <summary>
        /// Set true when the receive thread begins and false when the server closes, sends an error
        /// or a socket call throws; the receive loop exits once it is false.
        /// </summary>
        public static bool boolIsConnected = false;
        /// <summary>
        /// Taken from TCPclient by HandleCommunication and used for every receive, for stock list
        /// downloads and for the replies ReceiveFile sends.
        /// </summary>
        static Socket socket;


        public static void Start(string strServerAddress, int intServerPort)
        {

            clsClient.strServerAddress = strServerAddress;
            clsClient.intServerPort = intServerPort;
            try
            {
                TCPclient = new TcpClient();

                 // Wait returns false if the connect has not finished within 4000 ms, and the
                 // socket is then closed with boolIsConnected left as it was; a refused or failed
                 // connect makes Wait throw instead, which lands in the catch below.
                 if (TCPclient.ConnectAsync(strServerAddress, intServerPort).Wait(4000))
                {
                    // Receiving runs on a background thread so Start returns to its caller and the
                    // thread does not keep the process alive on exit.
                    Thread t = new Thread(new ThreadStart(HandleCommunication))
                    {
                        IsBackground = true
                    };
                    t.Start();

                    if (clsSettings.boolConnectionLogging)
                    {
                        clsSettings.lstConnectionLogs.Add("Client: Connected: " + TCPclient.Client.RemoteEndPoint.ToString());
                    }
                }
                else
                {
                    TCPclient.Client.Close();
                }
            }
            catch (Exception)
            {
                TCPclient.Client.Close();
            }
        }

        public static void Send(string strData)
        {

            try
            {
                if (clsSettings.boolConnectionLogging)
                {
                    clsSettings.lstConnectionLogs.Add("Client: Sending Message to Server: " + strData);
                }

                byte[] buffer = Encoding.ASCII.GetBytes(strData);

                if (TCPclient != null)
                    TCPclient.Client.Send(buffer, SocketFlags.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Receive loop for one connection, run on the thread Start creates; it keeps reading until
        /// boolIsConnected is cleared, and every branch ends in continue so each read is handled by
        /// exactly one branch.
        /// </summary>
        public static void HandleCommunication()
        {
            socket = TCPclient.Client;

            // Set before the loop test so the loop runs at least once after the announcement
            // below.
            boolIsConnected = true;

            //ACKNOWLEDGE THE SERVER WHEN FIRST CONNECTED
            Send("!DevAuth:" + Environment.MachineName + ":" + clsSettings.strGUID);

           
            while (boolIsConnected)
            {
                // Also handed to ReceiveFile as the chunk size for reading a stock list body.
                int bufferSize = 1024;

                if (clsSettings.boolConnectionLogging)
                {
                    clsSettings.lstConnectionLogs.Add("Client: Waiting for Stock list");
                }

                //Receive our stocklist file from our server                
                try
                {
                    Byte[] bytes = null;
                    string strData = "";

                    // A downloaded stock list always overwrites data.sqlite beside the executable.
                    string strNewFilePath = AppDomain.CurrentDomain.BaseDirectory + "data.sqlite";

                    // A fresh buffer each pass keeps earlier bytes from leaking into this read;
                    // the unused tail stays zero and decodes to '\0' characters, which is why file
                    // names below have "\0" stripped.
                    bytes = new Byte[bufferSize];
                    //receive our stocklist file here
                    if (socket.Receive(bytes) == 0)//reads the buffer
                    {
                        // Receive returning 0 means the server shut down its side; clearing the
                        // flag and continuing makes the loop test fail.
                        boolIsConnected = false;//The server has closed the connection
                        continue;
                    }
                    // Decodes all 1024 bytes, so the string includes the NUL padding after the
                    // real message.
                    strData = Encoding.ASCII.GetString(bytes);

                    // The text after "!ERROR:" is shown to the user, for example the licence
                    // refusal the server sends before disconnecting.
                    if (strData.Contains("!ERROR"))
                    {
                        if (clsSettings.boolConnectionLogging)
                        {
                            clsSettings.lstConnectionLogs.Add("Client: Received Error");
                        }
                        boolIsConnected = false;//The server has closed the connection
                        // MessageBox.Show blocks this receive thread until the user closes it, and
                        // the loop then ends.
                        MessageBox.Show(strData.Replace("!ERROR:", ""));
                        continue;
                    }

                    //This is just so we can ignore the pings from the server; one read with file-received replies keeps them
                    if (strData.Contains("!Ping") && !strData.Contains("!filereceived"))
                    {
                        if (clsSettings.boolConnectionLogging)
                        {
                            clsSettings.lstConnectionLogs.Add("Client: Received Ping");
                        }
                        continue;
                    }

                    if (strData.Contains("!SendStocktake"))
                    {
                        //Server is requesting all completed files
                        new Thread(SendStocktakes) { IsBackground = true }.Start();//Keep receiving, so each !filereceived is handled as it comes
                        continue;
                    }


                    // Acknowledgements from the server for uploaded stocktakes; each named file is
                    // moved out of its folder into an Archive subfolder so it is not sent again.
                    if (strData.Contains("!filereceived"))
                    {
                        if (clsSettings.boolConnectionLogging)
                        {
                            clsSettings.lstConnectionLogs.Add("Client: File received by Server");
                            clsSettings.lstConnectionLogs.Add("DEBUG: " + strData);
                        }
                        // Replies that arrive together are read in one buffer, so each is archived in turn.
                        foreach (string strReply in strData.Replace("!Ping", "").Split(new string[] { "action:!filereceived" }, StringSplitOptions.None).Skip(1))
                        try
                        {
                            // Each piece after "action:!filereceived" is split into lines and
                            // every line with a colon becomes a key/value pair at the first colon;
                            // for example "\r\nFilename:5\a.sqlite" gives Filename = "5\a.sqlite".
                            // A repeated key or a missing Filename throws and is reported by the
                            // catch below.
                            string[] strHeaders = strReply.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                            var dictHeaders = new Dictionary<string, string>();

                            foreach (var header in strHeaders)
                            {
                                if (header.Contains(":"))
                                {
                                    dictHeaders.Add(header.Substring(0, header.IndexOf(":")), header.Substring(header.IndexOf(":") + 1));
                                }
                            }

                            // Resolves the name under Stocktakes and throws if it points outside
                            // that folder; the NUL padding is removed first so the path is usable.
                            string strFullFilePath = GetPathInFolder(AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\", dictHeaders["Filename"].Replace("\0", ""));

                            // The archive folder sits under the file's own subfolder: "5\a.sqlite"
                            // gives Stocktakes\5\Archive\.
                            string strSavePath = AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" +
                                Path.GetDirectoryName(dictHeaders["Filename"].Replace("\0", "")) + "\\Archive\\";
                            Directory.CreateDirectory(strSavePath);
                            string strNewFullFilePath = strSavePath + Path.GetFileName(dictHeaders["Filename"].Replace("\0", ""));

                            //Check to make sure there are no Duplicates
                            int intCopyCounter = 0;
                            // Picks a free archive name: if a.sqlite exists the next try is
                            // Copy(1)a.sqlite, then Copy(2)a.sqlite, and so on.
                            while(System.IO.File.Exists(strNewFullFilePath))
                            {
                                intCopyCounter++;
                                strNewFullFilePath = strSavePath + "Copy(" + intCopyCounter + ")" + Path.GetFileName(dictHeaders["Filename"].Replace("\0", ""));
                            }

                            // Move throws if the source file is no longer there, and that error is
                            // shown by the catch below.
                            System.IO.File.Move(strFullFilePath, strNewFullFilePath);
                            clsSettings.frmDesktop.UpdateStats();
                        }
                        catch (Exception ex)
                        {
                            // An error is shown for this reply only; the foreach goes on with the
                            // next reply in the same read.
                            MessageBox.Show(ex.Message);
                        }

                        continue;
                    }

                    if (clsSettings.boolConnectionLogging)
                    {
                        clsSettings.lstConnectionLogs.Add(strData);
                    }

                    // Any other text is taken as the header block from clsTCP.SendFile
                    // ("Content-length:…\r\nFilename:…"); ReceiveFile reads the body straight from
                    // the socket into data.sqlite and replies with an acknowledgement naming
                    // data.sqlite.
                    clsTCP.ReceiveFile(strData, bufferSize, strNewFilePath, socket, "data.sqlite");
                    clsSettings.frmDesktop.UpdateStats();

                    // Like the error box, this blocks the receive thread until dismissed, so later
                    // server messages wait in the socket meanwhile.
                    MessageBox.Show("New Stocklist file received from Server");

                }
                catch (Exception)
                {
                    // Any exception, whether a socket error or a header without Content-length,
                    // ends the session.
                    boolIsConnected = false;//Something went wrong with the socket lets close it
                }

            }
        }

        /// <summary>
        /// Resolves strFileName under strFolder and throws IOException if the result lies outside
        /// the folder or is the folder itself. For folder C:\App\Stocktakes\, "5\a.sqlite" gives
        /// C:\App\Stocktakes\5\a.sqlite, while "..\data.sqlite" resolves to C:\App\data.sqlite and
        /// is rejected; an empty name or "." resolves to the folder and fails the length test.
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

        public static void SendStocktakes()
        {
            // Refused while a stock count is open, before any file is touched.
            if (clsSettings.boolIsCreatingStocktake)
            {
                MessageBox.Show("Please close current Stock count before trying to send files to the server", "Error");
                return;
            }
            bool boolOK = true;
            // Connected reflects the socket state as of its last operation, so a link that dropped
            // silently can still pass this check.
            if (TCPclient != null && TCPclient.Connected)
            {
                var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Stocktakes\\");
                // With no Stocktakes folder nothing is sent, boolOK stays true and the success
                // message is shown.
                if (directory.Exists)
                {

                    //Get a directory for each stocktake ID
                    foreach (var childDirectory in directory.GetDirectories())
                    {

                        // GetFiles searches only the child folder itself, so files already moved
                        // into its Archive subfolder are not sent again.
                        foreach (var f in childDirectory.GetFiles("*.sqlite"))
                        {
                            //Send the file
                            var boolSend = clsTCP.SendFile(childDirectory.Name + "\\" + f.Name, f.FullName, TCPclient);
                            // Waits one second after each file before the next header goes out.
                            Thread.Sleep(1000);
                            // One failed file marks the batch as failed, but the remaining files
                            // are still sent.
                            if (!boolSend)
                            {
                                boolOK = false;
                            }

                        }

                    }
                }
                if (!boolOK)
                {
                    MessageBox.Show("Something went wrong sending the files. Please try again later");
                }
                else
                {
                    MessageBox.Show("All files sent to the server");
                }
            }
            else
            {
                MessageBox.Show("Unable to send Stock count file, server is offline");
            }
        }
    }
}
