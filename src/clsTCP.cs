/*
 * Implements the file transfer framing used in both directions. SendFile writes a 1024-byte
 * NUL-padded header block holding "Content-length:<bytes>\r\nFilename:<name>", then the raw file
 * in 1024-byte pieces. The receiver reads that header as one 1024-byte chunk in its own loop and
 * passes it to ReceiveFile, which reads exactly Content-length more bytes into a file and answers
 * with "\r\naction:!filereceived\r\nFilename:<name>". lstConnected holds the remote endpoints of
 * current server connections.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CountStock
{
    static class clsTCP
    {
        /// <summary>
        /// Returns true only once the header and every piece have been handed to the socket;
        /// failures are shown in a message box and return false.
        /// </summary>
        public static bool SendFile(string strFileName, string strFullFilePath, TcpClient tcpNode)
        {
            bool boolSent = false;

            try
            {
                FileStream fStream = new FileStream(strFullFilePath, FileMode.Open);

                try
                {
                    int loopBufferSize = 1024;
                    Byte[] buffer = null;
                    Byte[] headerBuffer = null;


                    // Number of body pieces: a 2500-byte file gives ceil(2500 / 1024) = 3 pieces
                    // of 1024, 1024 and 452 bytes.
                    int numPackets = Convert.ToInt32(Math.Ceiling((double)fStream.Length / loopBufferSize));
                    // 600000 ms, ten minutes, for each socket send and receive on this client.
                    tcpNode.SendTimeout = 600000;
                    tcpNode.ReceiveTimeout = 600000;

                    string strHeader = "Content-length:" + fStream.Length.ToString() + "\r\nFilename:" + strFileName;
                    // The header is padded to exactly 1024 bytes to match the receiver's single
                    // 1024-byte read; a header longer than that makes Array.Copy throw and the
                    // send fails.
                    headerBuffer = new Byte[loopBufferSize];
                    Array.Copy(Encoding.ASCII.GetBytes(strHeader), headerBuffer, Encoding.ASCII.GetBytes(strHeader).Length);

                    tcpNode.Client.Send(headerBuffer);

                    for (int i = 0; i < numPackets; i += 1)
                    {

                        buffer = new Byte[loopBufferSize];

                        int length = fStream.Read(buffer, 0, loopBufferSize);

                        // Only the bytes actually read are sent, so the last piece is short.
                        tcpNode.Client.Send(buffer, length, SocketFlags.Partial);
                    }

                    fStream.Close();
                    fStream.Dispose();

                    boolSent = true;

                    if (clsSettings.boolConnectionLogging)
                    {
                        clsSettings.lstConnectionLogs.Add("     Sending File to : " + tcpNode.Client.RemoteEndPoint?.ToString() + " : " + strFileName);
                    }

                }
                catch (Exception ex)
                {
                    boolSent = false;
                    MessageBox.Show(tcpNode.Client.RemoteEndPoint.ToString() + " : " + ex.Message);
                }

                fStream.Close();
                fStream.Dispose();
            }
            catch (Exception ex)
            {
                // Reached when the file cannot be opened; boolSent is still false.
                MessageBox.Show(tcpNode.Client.RemoteEndPoint.ToString() + " : " + ex.Message);
            }

            return boolSent;
        }


        /// <summary>
        /// Parses headerStr into key/value pairs at the first colon of each line; a missing or
        /// non-numeric Content-length throws to the caller before any file is created.
        /// </summary>
        public static void ReceiveFile(string headerStr, int bufferSize, string filename, Socket socket, string strReturnFileName)
        {
            Int32 contentLength = 0;
            Byte[] buffer = null;

            string[] headers = headerStr.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            var strHeaders = new Dictionary<string, string>();

            foreach (var header in headers)
            {
                if (header.Contains(":"))
                {
                    strHeaders.Add(header.Substring(0, header.IndexOf(":")), header.Substring(header.IndexOf(":") + 1));
                }
            }

            contentLength = Convert.ToInt32(strHeaders["Content-length"]);

            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add(" File Size : " + contentLength.ToString());
            }

            // Creates the target's folder so uploads into new stocktake subfolders can be saved.
            Directory.CreateDirectory(Path.GetDirectoryName(filename));

            // FileMode.Create overwrites any existing file with the same path.
            FileStream fStream = new FileStream(filename, FileMode.Create);

            while (contentLength > 0)
            {
                buffer = new Byte[bufferSize];

                int receiveLength = socket.Receive(buffer, Math.Min(bufferSize, contentLength), SocketFlags.Partial);//Reads no further than the file, so the next message stays in the socket
                // Zero means the peer closed mid-transfer; the loop stops and the file keeps only
                // what arrived.
                if (receiveLength == 0)
                {
                    break;
                }
                fStream.Write(buffer, 0, receiveLength);//Write our current bytes to the file
                contentLength -= receiveLength;
            }

            fStream.Close();
            fStream.Dispose();

            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add(" File received");
            }

            //File received send reply to notify
            byte[] reply = Encoding.ASCII.GetBytes("\r\naction:!filereceived\r\nFilename:" + strReturnFileName);
            if (clsSettings.boolConnectionLogging)
            {
                clsSettings.lstConnectionLogs.Add(" Send Reply: action:!filereceived\r\nFilename:" + strReturnFileName);
            }
            // The leading "\r\n" keeps the reply apart from any text before it in the receiver's
            // buffer; the client splits on "action:!filereceived" and reads the Filename line
            // after it.
            socket.Send(reply);
            
        }

        /// <summary>
        /// Endpoints are added and removed by clsServer.HandleClient, one per accepted connection.
        /// </summary>
        public static List<EndPoint> lstConnected = new List<EndPoint>();
    }

}
