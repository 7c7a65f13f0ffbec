/*
 * Holds the program's settings and shared runtime state in static fields, and keeps the lasting
 * part in row ID 1 of the Settings table in settings.sqlite. CreateSettingsFile makes the table
 * and its default row. ReadSettingsFile loads that row into the fields and picks the background
 * and server status images from the resources. The WriteSettingsFile overloads save edited values
 * back. ReadSettingsFile therefore needs CreateSettingsFile to have run first, and other classes
 * read fields such as imgBackground and frmDesktop when forms are opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using System.Threading;

namespace CountStock
{
    static class clsSettings
    {
        public static int intProcessorID = 0;
        public static int intDriveID = 0;
        public static int intMoboID = 0;

        public static int intLicYear = 0;
        public static int intLicMonth = 0;
        public static int intLicDay = 0;
        public static int intLicDev = 0;

        /// <summary>
        /// Packs the licence date into one number as year, month and day digits. For example, year
        /// 1, month 2 and day 3 give (1*100+2)*100+3 = 10203, so later dates give larger numbers
        /// while month and day stay below 100.
        /// </summary>
        public static int GetLicDate()
        {
            return (((intLicYear * 100) + intLicMonth) * 100) + intLicDay;
        }
        public static string strGUID;
        public static string strLicKey;
        public static string strID;

        /// <summary>
        /// An alpha of 150 out of 255 makes the colour partly see-through.
        /// </summary>
        public static Color cPanelColour = Color.FromArgb(150, 204, 212, 230);

        public static List<string> lstConnectionLogs = new List<string>();
        public static bool boolConnectionLogging = false;

        public static Thread tBroadcast;
        public static string strBackground;
        /// <summary>
        /// Filled by ReadSettingsFile from the resources; it stays null until a matching entry is
        /// found.
        /// </summary>
        public static Image imgBackground;
        public static bool boolIsServer;
        public static string strServerAddress;
        public static int intServerPort;
        public static Image imgOffline;
        public static Image imgOnline;
        public static bool boolIsCreatingStocktake = false;
        public static string DesktopFolderPath;
        /// <summary>
        /// frmParent is the MDI parent and frmDesktop the form sent to the back by clsFormManager;
        /// both must be set before forms are opened through it.
        /// </summary>
        public static Form frmParent;
        public static Desktop frmDesktop;
        public static bool CreateSettingsFile()
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(clsData.sqlSettingsConnectionString))
                {
                    sqlConnection.Open();
                    //Create Settings Table
                    SQLiteCommand sqlCommand = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Settings (" +
                        "ID INTEGER PRIMARY KEY, " +
                        "Background TEXT NOT NULL DEFAULT '', " +
                        "IsServer INTEGER NOT NULL DEFAULT 1, " +
                        "ServerAddress TEXT DEFAULT '', " +
                        "ServerPort INTEGER DEFAULT 5000, " +
                        "GUID TEXT NOT NULL DEFAULT 0," +
                        "LicKey TEXT NOT NULL DEFAULT '0')", sqlConnection);
                    sqlCommand.ExecuteNonQuery();

                    //If Row 1 doesnt exist, create new settings row
                    sqlCommand = new SQLiteCommand("INSERT OR IGNORE INTO Settings (" +
                        "ID,Background,IsServer,ServerAddress,ServerPort," +
                        "GUID,LicKey) " +
                        "VALUES " +
                        "(1,@strBackground,true,@strServerAddress,@intServerPort," +
                        "@strGUID,@strLicKey)", sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strBackground", "BG-Red"));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strServerAddress", "0.0.0.0"));
                    sqlCommand.Parameters.Add(new SQLiteParameter("intServerPort", 5000));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strGUID", Guid.NewGuid().ToString()));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strLicKey", "0"));
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Loads row 1 into the static fields and returns true, or returns false after showing an
        /// error. If row 1 is missing, the loop never runs and the fields keep their earlier
        /// values.
        /// </summary>
        public static bool ReadSettingsFile()
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(clsData.sqlSettingsConnectionString))
                {
                    sqlConnection.Open();
                    SQLiteCommand sqlCommand = new SQLiteCommand("SELECT " +
                        "Background, IsServer, ServerAddress, ServerPort, GUID, LicKey " +
                        "FROM Settings WHERE ID = 1 ", sqlConnection);

                    SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.KeyInfo);
                    // ID is the primary key, so at most one row is read.
                    while (sqlDataReader.Read())
                    {
                        strBackground = sqlDataReader.GetString(0);
                        int intIsServer = sqlDataReader.GetInt32(1);
                        strServerAddress = sqlDataReader.GetString(2);
                        intServerPort = sqlDataReader.GetInt32(3);
                        strGUID = sqlDataReader.GetString(4);
                        strLicKey = sqlDataReader.GetString(5);
                        // Only a stored 1 counts as server; any other number means client.
                        if (intIsServer == 1) 
                        { boolIsServer = true; }
                        else {boolIsServer = false;}
                    }
                    sqlDataReader.Close();
                    sqlCommand.Dispose();
                    sqlConnection.Close();

                    // Scans the current culture's resource set, falling back to parent cultures,
                    // for the image named by the Background setting and for the two status images.
                    // A name with no matching entry leaves that image as it was.
                    ResourceSet imgResourceSet = Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, false, true);
                    foreach (System.Collections.DictionaryEntry imgEntry in imgResourceSet)
                    {
                        if (imgEntry.Key.ToString().Equals(strBackground))
                        {
                            imgBackground = (Image)imgEntry.Value;
                        }
                        if (imgEntry.Key.ToString().Equals("dbserveroffline"))
                        {
                            imgOffline = (Image)imgEntry.Value;
                        }
                        if (imgEntry.Key.ToString().Equals("dbserveronline"))
                        {
                            imgOnline = (Image)imgEntry.Value;
                        }
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return false;
        }
        /// <summary>
        /// Saves the editable settings and the licence key to row 1; GUID is never changed here.
        /// Returns false after showing an error. If row 1 is missing, nothing is updated, yet true
        /// is returned.
        /// </summary>
        public static bool WriteSettingsFile(string strBackground, bool boolIsServer, string strServerAddress, int intServerPort,string strLicKey)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(clsData.sqlSettingsConnectionString))
                {
                    sqlConnection.Open();

                    SQLiteCommand sqlCommand = new SQLiteCommand("UPDATE Settings SET " +
                       "Background =  @strBackground, " +
                       "IsServer = @boolIsServer, " +
                       "ServerAddress = @strServerAddress, " +
                       "ServerPort = @intServerPort, " +
                       "LicKey = @strLicKey " +
                        "WHERE ID = 1", sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strBackground", strBackground));
                    sqlCommand.Parameters.Add(new SQLiteParameter("boolIsServer", boolIsServer));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strServerAddress", strServerAddress));
                    sqlCommand.Parameters.Add(new SQLiteParameter("intServerPort", intServerPort));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strLicKey", strLicKey));

                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Same as the overload above, except that LicKey keeps its stored value.
        /// </summary>
        public static bool WriteSettingsFile(string strBackground, bool boolIsServer, string strServerAddress, int intServerPort)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(clsData.sqlSettingsConnectionString))
                {
                    sqlConnection.Open();

                    SQLiteCommand sqlCommand = new SQLiteCommand("UPDATE Settings SET " +
                       "Background =  @strBackground, " +
                       "IsServer = @boolIsServer, " +
                       "ServerAddress = @strServerAddress, " +
                       "ServerPort = @intServerPort " +
                        "WHERE ID = 1", sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strBackground", strBackground));
                    sqlCommand.Parameters.Add(new SQLiteParameter("boolIsServer", boolIsServer));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strServerAddress", strServerAddress));
                    sqlCommand.Parameters.Add(new SQLiteParameter("intServerPort", intServerPort));

                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
    }
}
