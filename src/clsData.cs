/*
 * Manages the program's SQLite storage: a main stock file with its Locations list beside the
 * program, plus per-stocktake files and dated snapshot copies in subfolders. Each method opens its
 * own connection from a connection string, runs its command and closes it, so no connection is
 * shared between calls. Errors are mostly shown in a message box and turned into false, null, 0 or
 * an empty list instead of being thrown. OpenDatabase must run first so the tables exist.
 * Stocktake files use the same table builder without the uniqueness rule, so the add methods
 * behave differently on each kind of file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;

namespace CountStock
{
    static class clsData
    {
        /// <summary>
        /// Connection string for the main stock file in the application base directory, used by the
        /// searches, the counting, AddOrUpdateStockRecord and the location methods.
        /// </summary>
        public static string sqlConnectionString = @"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"data.sqlite";
        /// <summary>
        /// Settings file, read and written through this string by the clsSettings methods.
        /// </summary>
        public static string sqlSettingsConnectionString = @"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"settings.sqlite";
        public static string sqlDevicesConnectionString = @"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"devices.sqlite";

        /// <summary>
        /// Only these names may be put into SearchStock's SQL text, because a column name cannot be
        /// passed as a parameter. Qty is allowed as a filter even though the search results do not
        /// return it.
        /// </summary>
        private static readonly string[] arrSearchColumns = { "StockID", "StockCode", "StockBarcode", "StockName", "Size",
            "Packaging", "Department", "CostPrice", "SellPrice", "Qty" };

        /// <summary>
        /// Creates the settings file, then the devices file, each only if the step before succeeded.
        /// Returns false if any step fails, after its error has already been shown.
        /// </summary>
        public static bool OpenDatabase()
        {
            bool boolNoError = true;
            // The main stock file comes first and is built with the uniqueness rule over the three
            // identifiers, which AddOrUpdateStockRecord depends on.
            boolNoError = CreateNewStockFile(sqlConnectionString,true);
            if (boolNoError) boolNoError = clsSettings.CreateSettingsFile();
            if (boolNoError) boolNoError = clsDevices.CreateNewDeviceFile();
            return boolNoError;
        }

        /// <summary>
        /// Empties the Stock table of the main file and leaves Locations and the table itself in
        /// place. Returns false after showing any error.
        /// </summary>
        public static bool DeleteStockItems()
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();
                    //Deletes existing Stock
                    SQLiteCommand sqlCommand = new SQLiteCommand("DELETE from Stock", sqlConnection);
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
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
        /// Builds the Stock and Locations tables in the file named by the parameter, which hides
        /// the static field of the same name. With boolIsMain, Stock gets UNIQUE(StockID,
        /// StockCode, StockBarcode), so no two rows may share all three values; identifiers default
        /// to '' so a missing one still counts in that rule. Because of IF NOT EXISTS, a file that
        /// already has the tables keeps its existing schema and rows.
        /// </summary>
        private static bool CreateNewStockFile(string sqlConnectionString, bool boolIsMain)
        {
            string strUniqueSpec = "";
            if (boolIsMain) strUniqueSpec = ", UNIQUE(StockID, StockCode,StockBarcode)";

            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();
                    //Creates Stock Table
                    SQLiteCommand sqlCommand = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Stock (" +
                        "ID INTEGER PRIMARY KEY, StockID TEXT NOT NULL DEFAULT '', StockCode TEXT NOT NULL DEFAULT '', " +
                        "StockBarcode TEXT NOT NULL DEFAULT '', StockName TEXT, Size TEXT, Packaging TEXT, Department TEXT, " +
                        "CostPrice REAL, SellPrice REAL, Qty INTEGER " + strUniqueSpec + ")", sqlConnection);
                    // ID INTEGER PRIMARY KEY aliases SQLite's row id, so a row inserted without an
                    // ID is numbered automatically.
                    sqlCommand.ExecuteNonQuery();
                    //Creates Locations Table
                    sqlCommand = new SQLiteCommand("CREATE TABLE IF NOT EXISTS Locations (" +
                        "ID INTEGER PRIMARY KEY, Description TEXT NOT NULL, UNIQUE(Description))", sqlConnection);
                    // UNIQUE(Description) is what lets AddLocation skip repeated descriptions.
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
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
        /// Returns the number of rows in Stock of the main file. A failing query gives 0 with no
        /// message, while a failure in Open happens outside the try and reaches the caller.
        /// </summary>
        public static int CountStockItems()
        {
            string strSQL = "SELECT COUNT(*) FROM Stock;";
            using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
            {
                sqlConnection.Open();
                try
                {
                    SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConnection);
                    sqlCommand.CommandType = CommandType.Text;
                    int intStockCount = System.Convert.ToInt32(sqlCommand.ExecuteScalar());
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    return intStockCount;
                }
                catch (Exception)
                {
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    return 0;
                }
            }
        }

        /// <summary>
        /// Finds rows whose StockID, StockCode or StockBarcode equals the text exactly, with no
        /// wildcards. One parameter serves all three tests, so a scanned value matches whichever
        /// identifier it is. Returns an empty table when nothing matches and null after showing an
        /// error.
        /// </summary>
        public static DataTable SearchIDCodeBarcode(string strSearch)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();
                    SQLiteCommand sqlCommand;

                    sqlCommand = new SQLiteCommand("SELECT " +
                    "StockID, StockCode, StockBarcode, StockName, Size, " +
                    "Packaging, Department, CostPrice, SellPrice " +
                    "FROM Stock " +
                    "WHERE " +
                    "StockID = @strSearch OR StockCode = @strSearch OR StockBarcode = @strSearch" ,sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strSearch", strSearch));
                    SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    System.Data.DataTable dbdataset = new DataTable();
                    dbdataset.Load(sqlDataReader);

                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    return dbdataset;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return null;
        }
        /// <summary>
        /// Lists stock whose text columns contain the search text anywhere, ordered by StockName;
        /// the price columns are not searched. Returns null after showing an error.
        /// </summary>
        public static DataTable SearchAllStock(string strSearch)
        {
            // The text becomes a LIKE pattern, so "abc" turns into "%abc%". An empty or null
            // search gives "%%", which selects the unfiltered query below. A % or _ in the input
            // keeps its wildcard meaning.
            strSearch = "%" + strSearch + "%";

            try
            {
                string strSQL;
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();
                    //Search Item
                    if (strSearch == "%%")
                    {
                        // Empty search: every row is returned, still sorted by name.
                        strSQL = "SELECT " +
                          "StockID, StockCode, StockBarcode, StockName, Size, " +
                          "Packaging, Department, CostPrice, SellPrice " +
                          "FROM Stock " +
                          "ORDER BY StockName";
                    }
                    else
                    {
                        // The same pattern is tested against seven text columns, and a row
                        // matching any of them is returned once. SQLite's LIKE ignores case for
                        // ASCII letters by default.
                        strSQL = "SELECT " +
                          "StockID, StockCode, StockBarcode, StockName, Size, " +
                          "Packaging, Department, CostPrice, SellPrice " +
                          "FROM Stock " +
                          "WHERE " +
                          "StockID LIKE @strSearch OR StockCode LIKE @strSearch OR " +
                          "StockBarcode LIKE @strSearch OR StockName LIKE @strSearch OR Size LIKE @strSearch OR " +
                          "Packaging LIKE @strSearch OR Department LIKE @strSearch " +
                          "ORDER BY StockName";
                    }
                    SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strSearch", strSearch));

                    SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    DataTable dbdataset = new DataTable();
                    dbdataset.Load(sqlDataReader);

                    sqlDataReader.Close();
                    sqlDataReader.Dispose();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    return dbdataset;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Filters stock on one column, either with "Contains" as a LIKE search or with a
        /// comparison operator, and sorts by that column. An empty strColumn skips the filter and
        /// returns every row in no set order. Returns null after a message when the column or
        /// operator is refused or the database fails.
        /// </summary>
        public static DataTable SearchStock(string strColumn, string strValue,string strOperator)
        {
            string strSQL = "SELECT " +
                        "StockID, StockCode, StockBarcode, StockName, Size, " +
                        "Packaging, Department, CostPrice, SellPrice " +
                        "FROM Stock ";
            if (strColumn != "")
            {
                // Both the column and the operator are pasted into the SQL text. So the column
                // must be in arrSearchColumns, and any operator other than "Contains" may only
                // contain <, >, =, ! and spaces. For example ">=" trims to "" and passes, while
                // "LIKE" trims to "LIKE" and is refused.
                if (Array.IndexOf(arrSearchColumns, strColumn) < 0 ||
                    (!strOperator.Equals("Contains") && strOperator.Trim('<', '>', '=', '!', ' ').Length > 0))
                {
                    MessageBox.Show("Invalid search column or operator.");
                    return null;
                }
                if (strOperator.Equals("Contains"))
                {
                    // Works like SearchAllStock but on the chosen column only, so "12" becomes
                    // "%12%".
                    strValue = "%" + strValue + "%";
                    strSQL = strSQL +
                    "WHERE " + strColumn + " LIKE @strValue " +
                    "ORDER BY " + strColumn;
                }
                else
                {
                    // The operator sits directly between the column and the parameter. For
                    // example, column Qty with "<" gives "WHERE Qty<@strValue ORDER BY Qty".
                    // Against a numeric column, SQLite converts a numeric text value to a number
                    // before comparing.
                    strSQL = strSQL +
                    "WHERE " + strColumn + strOperator+"@strValue " +
                    "ORDER BY " + strColumn;
                }
            }
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();

                    SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConnection);
                    // The value is bound in every case; the unfiltered query simply has no
                    // placeholder for it.
                    sqlCommand.Parameters.Add(new SQLiteParameter("strValue", strValue));

                    SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    DataTable dbdataset = new DataTable();
                    dbdataset.Load(sqlDataReader);

                    sqlDataReader.Close();
                    sqlDataReader.Dispose();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    return dbdataset;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Takes a plain file path and adds the "Data Source=" prefix itself. Reports whether a row
        /// in that file matches all three identifiers and already has a Qty; a matching row whose
        /// Qty is null counts as absent. Returns false both when nothing matches and after showing
        /// an error.
        /// </summary>
        public static bool DoesItemExistInCount(string strStockID, string strStockCode, string strStockBarcode, string strDatabasePath)
        {
            bool boolDoesItemExistInCount = false;
            string strConnectionString = "Data Source=" + strDatabasePath;
            string strSQL = "SELECT "+
                "Qty "+
                "FROM "+
                "Stock "+
                "WHERE "+
                "StockID=@strStockID AND StockCode=@strStockCode AND StockBarcode=@strStockBarcode AND QTY NOT NULL";
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(strConnectionString))
                {
                    sqlConnection.Open();

                    SQLiteCommand sqlCommand = new SQLiteCommand(strSQL, sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockID", strStockID));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockCode", strStockCode));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockBarcode", strStockBarcode));

                    SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader();
                    DataTable dbdataset = new DataTable();
                    dbdataset.Load(sqlDataReader);

                    sqlDataReader.Close();
                    sqlDataReader.Dispose();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                    // Files made by CreateNewStocktakeFile have no uniqueness rule, so several
                    // rows may match; any one is enough.
                    if (dbdataset.Rows.Count > 0) boolDoesItemExistInCount = true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return boolDoesItemExistInCount;
        }

        /// <summary>
        /// Upserts one item in the main file, keyed by the three identifiers together. The INSERT
        /// OR IGNORE adds a bare row only when the UNIQUE rule from CreateNewStockFile finds no
        /// match. The UPDATE then fills the details of that row, whether it is new or old. Qty is
        /// not written here, so an existing row keeps its count and a new one stays null. Prices
        /// arrive as text, and SQLite's REAL affinity stores numeric text as a number.
        /// </summary>
        public static bool AddOrUpdateStockRecord(string strStockID, string strStockCode, string strStockBarcode, string strStockName, string strSize,
string strPackaging, string strDepartment, string strCostPrice, string strSellPrice)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();
                    SQLiteCommand sqlCommand = new SQLiteCommand("INSERT OR IGNORE INTO " +
                        "Stock (StockID, StockCode, StockBarcode) " +
                        "VALUES (@strStockID,@strStockCode,@strStockBarcode); " +
                        "UPDATE Stock " +
                        "SET " +
                        "StockName=@strStockName, Size=@strSize, Packaging=@strPackaging, Department=@strDepartment, CostPrice=@strCostPrice, SellPrice=@strSellPrice " +
                        "WHERE " +
                        "StockID=@strStockID AND StockCode=@strStockCode AND StockBarcode=@strStockBarcode", sqlConnection);

                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockID", strStockID));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockCode", strStockCode));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockBarcode", strStockBarcode));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockName", strStockName));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strSize", strSize));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strPackaging", strPackaging));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strDepartment", strDepartment));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strCostPrice", strCostPrice));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strSellPrice", strSellPrice));

                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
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
        /// Appends a full row, Qty included, with a plain INSERT to the file named by
        /// strConnectionString. In a file from CreateNewStocktakeFile, repeated calls for the same
        /// item add separate rows. In the main file, a repeated identifier triple breaks the UNIQUE
        /// rule, so the call returns false after a message.
        /// </summary>
        public static bool AddStocktakeRecord(string strStockID, string strStockCode, string strStockBarcode, string strStockName, string strSize,
            string strPackaging, string strDepartment, double dblCostPrice, double dblSellPrice, int intQty, string strConnectionString)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(strConnectionString))
                {
                    sqlConnection.Open();

                    SQLiteCommand sqlCommand = new SQLiteCommand("INSERT INTO " +
                        "Stock (StockID, StockCode, StockBarcode, StockName, Size, Packaging, Department, CostPrice, SellPrice, Qty) " +
                        "VALUES (@strStockID,@strStockCode,@strStockBarcode,@strStockName,@strSize, @strPackaging,@strDepartment,@dblCostPrice,@dblSellPrice,@intQty); ", sqlConnection);
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockID", strStockID));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockCode", strStockCode));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockBarcode", strStockBarcode));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strStockName", strStockName));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strSize", strSize));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strPackaging", strPackaging));
                    sqlCommand.Parameters.Add(new SQLiteParameter("strDepartment", strDepartment));
                    sqlCommand.Parameters.Add(new SQLiteParameter("dblCostPrice", dblCostPrice));
                    sqlCommand.Parameters.Add(new SQLiteParameter("dblSellPrice", dblSellPrice));
                    sqlCommand.Parameters.Add(new SQLiteParameter("intQty", intQty));

                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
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
        /// Returns every location description, sorted by Description. After an error it shows the
        /// message and returns whatever was read before it, often an empty list.
        /// </summary>
        public static List<string> GetLocations()
        {
            List<string> lstLocations = new List<string>();
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();
                    SQLiteCommand sqlCommand = new SQLiteCommand(
                            "Select Description " +
                            "FROM Locations " +
                            "ORDER BY Description",
                            sqlConnection);
                    using (SQLiteDataReader sqlDataReader = sqlCommand.ExecuteReader())
                    {
                        while (sqlDataReader.Read())
                        {
                            lstLocations.Add(sqlDataReader.GetString(0));
                        }
                    }
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return lstLocations;
        }

        /// <summary>
        /// Removes the location with exactly this description. True means the command ran, even if
        /// no row matched.
        /// </summary>
        public static bool DeleteLocationByDescription(string strDescription)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();

                    // add the description as a parameter. 
                    SQLiteCommand sqlCommand = new SQLiteCommand("DELETE FROM Locations WHERE Description = @strDescription", sqlConnection);
                    sqlCommand.Parameters.AddWithValue("@strDescription", strDescription);

                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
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
        /// A description already present is skipped through the UNIQUE rule, and the call still
        /// returns true.
        /// </summary>
        public static bool AddLocation(string strDescription)
        {
            try
            {
                using (SQLiteConnection sqlConnection = new SQLiteConnection(sqlConnectionString))
                {
                    sqlConnection.Open();

                    SQLiteCommand sqlCommand = new SQLiteCommand("INSERT OR IGNORE INTO " +
                        "Locations (Description) " +
                        "VALUES (@strDescription)", sqlConnection);
                    sqlCommand.Parameters.AddWithValue("@strDescription", strDescription);

                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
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
        /// Creates an empty stocktake database under Stocktakes\&lt;location&gt; in the base
        /// directory, named as the date in yyyyMMdd form, a space, then the description. For
        /// example, location "Shop" and description "Shelf A" give Stocktakes\Shop\yyyyMMdd Shelf
        /// A.sqlite. Returns a connection string, not a bare path, ready for AddStocktakeRecord.
        /// </summary>
        public static string CreateNewStocktakeFile(string strLocation, string strDescription)
        {
            string strFolderName = "Stocktakes\\" + strLocation;
            System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + strFolderName);
            string strFilePath = @"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + strFolderName + "\\" + System.DateTime.Now.ToString("yyyyMMdd") + " " +  strDescription + ".sqlite";
            // A file of the same name from earlier that day is opened and kept, since tables are
            // only created when missing. Any error has already been shown inside, and the string
            // is returned regardless.
            CreateNewStockFile(strFilePath,false);
            return strFilePath;
        }

        /// <summary>
        /// Snapshots the main data.sqlite as Finalize\&lt;location&gt;\yyyyMMdd
        /// &lt;description&gt;.sqlite and returns a connection string for the copy. File.Copy does
        /// not overwrite, so a second snapshot with the same description on the same day throws,
        /// and nothing here catches it.
        /// </summary>
        public static string CreateNewStocktakeFinalizeFile(string strLocation, string strDescription)
        {
            string strFolderName = "Finalize\\" + strLocation;
            System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + strFolderName);
            string strExistingFile = AppDomain.CurrentDomain.BaseDirectory + "data.sqlite";
            string strDestinationFile = AppDomain.CurrentDomain.BaseDirectory + strFolderName + "\\" + System.DateTime.Now.ToString("yyyyMMdd") + " " + strDescription + ".sqlite";

            System.IO.File.Copy(strExistingFile, strDestinationFile);
            return "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + strFolderName + "\\" + System.DateTime.Now.ToString("yyyyMMdd") + " " + strDescription + ".sqlite";
        }
        /// <summary>
        /// Moves the file at strPath, which is a plain path and not a connection string, into
        /// Finalize\&lt;location&gt;\Pending under strFileName. Returns true once it is moved and
        /// false after showing any error.
        /// </summary>
        public static bool MoveStocktakeFinalizeFileToPending(string strLocation, string strPath, string strFileName)
        {
            try
            {
                string strPendingFolder = "Finalize\\"+strLocation+"\\Pending";
                System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + strPendingFolder);

                string strDestinationFile = AppDomain.CurrentDomain.BaseDirectory + strPendingFolder + "\\" + strFileName;
                int intFileNameAppend = 0;
                // While the name is taken, a Copy(n) prefix is tried with n counting up. If
                // "Count.sqlite" exists, the next try is "Copy(1)Count.sqlite", then
                // "Copy(2)Count.sqlite", until a name is free.
                while (File.Exists(strDestinationFile))
                {
                    intFileNameAppend++;
                    strDestinationFile = AppDomain.CurrentDomain.BaseDirectory + strPendingFolder + @"\Copy(" + intFileNameAppend.ToString() + ")" + strFileName;
                }
                System.IO.File.Move(strPath, strDestinationFile);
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
