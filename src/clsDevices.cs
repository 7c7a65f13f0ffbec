/*
 * Tracks connected network devices in memory and keeps a SQLite table of authorised devices.
 * clsDevice pairs a GUID and name with the endpoint and socket it connected on. lstConnected is
 * the shared in-memory list, and removals find a device by the string form of its endpoint. Each
 * database method opens its own connection from clsData.sqlDevicesConnectionString and needs the
 * Devices table that CreateNewDeviceFile creates. Database errors are shown in a message box and
 * returned as false or zero rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace CountStock
{
    /// <summary>
    /// One connected device; the endpoint's string form is the key that RemoveDevice matches on.
    /// </summary>
    public class clsDevice
    {
        public string strGUID;
        public string strName;
        public EndPoint epDevice;
        public System.Net.Sockets.Socket socket;

        public clsDevice()
        {

        }

        public clsDevice(string strGUID, string strName, EndPoint epDevice, System.Net.Sockets.Socket socket)
        {
            this.strGUID = strGUID;
            this.strName = strName;
            this.epDevice = epDevice;
            this.socket = socket;
        }

    }

    public static class clsDevices
    {

        public static List<clsDevice> lstConnected = new List<clsDevice>();

        public static void TestOnline()
        {
            // Iterates over a copy, because RemoveDevice changes lstConnected and changing a list
            // while enumerating it directly throws InvalidOperationException.
            foreach(clsDevice device in lstConnected.ToList())
            {
                // Socket.Connected reflects the state as of the most recent send or receive, so a
                // peer that dropped silently is only caught after I/O has failed.
                if(device.socket.Connected == false)
                {
                    RemoveDevice(device.epDevice.ToString());
                    device.socket.Close();
                }
            }
        }

        /// <summary>
        /// Removes only the first device whose endpoint string matches. The break is required,
        /// since continuing the foreach after Remove would throw.
        /// </summary>
        public static void RemoveDevice(string strAddress)
        {
            foreach(clsDevice device in lstConnected)
            {
                if(device.epDevice.ToString() == strAddress)
                {
                    lstConnected.Remove(device);
                    break;
                }
            }
        }

        public static bool CreateNewDeviceFile()
        {
            try
            {
                using (SQLiteConnection sqlCN = new SQLiteConnection(clsData.sqlDevicesConnectionString))
                {
                    sqlCN.Open();
                    // IF NOT EXISTS lets this run on every start. The UNIQUE constraint on GUID is
                    // what makes the INSERT OR IGNORE in AddEditDevice skip GUIDs that are already
                    // stored.
                    SQLiteCommand sqlCommand = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Devices (ID INTEGER PRIMARY KEY, GUID TEXT NOT NULL UNIQUE, Name TEXT NOT NULL )", sqlCN);
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlCN.Close();
                    sqlCN.Dispose();
                }
                
                return true;
            }
            catch( Exception ex)
            {
                MessageBox.Show(ex.Message);

                return false;
            }

        }

        public static bool AddEditDevice(string strGUID, string strName)
        {
            try
            {
                using (SQLiteConnection sqlCN = new SQLiteConnection(clsData.sqlDevicesConnectionString))
                {
                    sqlCN.Open();
                    // Works as an upsert: the insert is skipped for a known GUID and the update
                    // then sets its name; for a new GUID the update just rewrites the values it
                    // has just inserted.
                    SQLiteCommand sqlCommand = new SQLiteCommand("INSERT OR IGNORE INTO Devices (GUID, Name) VALUES (@strGUID,@strName); UPDATE Devices SET GUID=@strGUID, Name=@strName WHERE GUID=@strGUID", sqlCN);

                    sqlCommand.Parameters.Add(new SQLiteParameter("strGUID", strGUID));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strName", strName));

                    sqlCommand.ExecuteNonQuery();

                    sqlCN.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                return false;
            }
        }

        public static int GetAuthenticatedDeviceCount()
        {
            string strQuery = "SELECT COUNT(*) FROM Devices";
            int intDevices = 0;

            try
            {
                using (SQLiteConnection sqlCN = new SQLiteConnection(clsData.sqlDevicesConnectionString))
                {
                    SQLiteCommand sqlCommand = new SQLiteCommand(strQuery, sqlCN);

                    sqlCN.Open();
                    // COUNT(*) comes back as a 64-bit integer, so it is parsed from its string
                    // form into an int.
                    intDevices = int.Parse(sqlCommand.ExecuteScalar().ToString());

                    sqlCN.Close();
                    sqlCN.Dispose();
                    sqlCommand.Dispose();
                }
                
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

            // Stays 0 when the query fails, so an error looks the same as an empty table.
            return intDevices;

        }

        public static bool isDeviceAuthenticated(string strGUID)
        {
            try
            {
                using (SQLiteConnection sqlCN = new SQLiteConnection(clsData.sqlDevicesConnectionString))
                {
                    sqlCN.Open();
                    SQLiteCommand sqlCommand = new SQLiteCommand("SELECT GUID, Name  FROM Devices WHERE GUID = @strGUID ", sqlCN);

                    sqlCommand.Parameters.Add(new SQLiteParameter("strGUID", strGUID));
                    DbDataReader reader = sqlCommand.ExecuteReader();

                    bool bStatus;

                    // Any matching row counts as authenticated; the selected columns are never
                    // read.
                    if (reader.HasRows == true)
                    {
                        bStatus = true;

                    }
                    else
                    {
                        bStatus = false;
                    }

                    reader.Close();
                    sqlCN.Close();
                    sqlCN.Dispose();
                    sqlCommand.Dispose();

                    return bStatus;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Reached only when an exception was caught.
            return false;
        }

        /// <summary>
        /// Keeps rows whose ID is at or below the limit; for example, intLicDev 3 keeps IDs 1 to 3
        /// and deletes ID 4 and above.
        /// </summary>
        public static void RemoveExcessDevices(int intLicDev)
        {
            try
            {
                using (SQLiteConnection sqlCN = new SQLiteConnection(clsData.sqlDevicesConnectionString))
                {
                    sqlCN.Open();
                    SQLiteCommand sqlCommand = new SQLiteCommand("DELETE FROM Devices WHERE ID > @intLicDev", sqlCN);

                    sqlCommand.Parameters.AddWithValue("@intLicDev", intLicDev);

                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();

                    sqlCN.Close();
                    sqlCN.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
    }
}
