/*
 * Finds a file by exact name across every drive the system reports, showing progress in a
 * PleaseWait form. DoSearch checks each drive root with SearchFile, then walks that drive's folder
 * tree depth-first with SearchSubDirectory, and stops at the first drive that gives a path. The
 * helpers update the same form's message and call Application.DoEvents so the form keeps
 * repainting during the blocking walk. An empty string means the file was not found; folders that
 * cannot be read are logged to the console and treated as having no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using System.Data.SQLite;
using System.Management;

namespace CountStock
{
    static class clsDatabaseSearch
    {
        public static string DoSearch(string strFilename)
        {
            // show searching animation form
            PleaseWait frmPleaseWait = new PleaseWait();
            frmPleaseWait.SetMessage("Detecting Drives");
            frmPleaseWait.Show();
            Application.DoEvents();
            
            // populate drives list
            List<DriveInfo> lstDrives = new List<DriveInfo>();

            // The drives are collected first so their count can be shown before any searching
            // starts.
            foreach(DriveInfo di in DriveInfo.GetDrives())
            {
                lstDrives.Add(di);
            }

            // start searching

            frmPleaseWait.SetMessage(lstDrives.Count.ToString() + " Drives Found");
            Application.DoEvents();

            string strFullPath = "";

            foreach (DriveInfo di in lstDrives)
            {
                frmPleaseWait.SetMessage("Searching: " + di.Name);
                Application.DoEvents();

                strFullPath = SearchFile(strFilename, di.Name, frmPleaseWait);

                // An empty root result moves on to the subfolders; a root match ends the search at
                // once.
                if(strFullPath == "")
                {
                    strFullPath = SearchSubDirectory(strFilename, di.Name, "", frmPleaseWait);
                    if(strFullPath != "")
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            frmPleaseWait.Close();

            return strFullPath;
        }

        /// <summary>
        /// Compares only the name part of each path, with ordinal, case-sensitive equality, and
        /// returns the full path as GetFiles gave it. If the folder cannot be listed, the exception
        /// is caught and the empty result is returned.
        /// </summary>
        private static string SearchFile(string strFilename, string strPath, PleaseWait frmPleaseWait)
        {
            string strFullPath = "";

            frmPleaseWait.SetMessage("Searching: " + strPath);
            Application.DoEvents();

            try
            {
                foreach (string filename in Directory.GetFiles(strPath))
                {
                    if (Path.GetFileName(filename) == strFilename)
                    {
                        strFullPath = filename;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return strFullPath;
        }

        /// <summary>
        /// Recurses depth-first and unwinds as soon as any level returns a non-empty path. The
        /// strFullPath argument is overwritten before it is read, so callers pass an empty string.
        /// An exception from GetDirectories or a nested call ends this level's loop and returns
        /// whatever path was held at that point.
        /// </summary>
        private static string SearchSubDirectory(string strFilename, string strPath, string strFullPath, PleaseWait frmPleaseWait)
        {
            try
            {
                foreach (string directory in Directory.GetDirectories(strPath))
                {
                    DirectoryInfo di = new DirectoryInfo(directory);

                    // Linked folders are left out too: they lead back up the tree (/proc/self/root) and the search never ends.
                    if ((di.Attributes.HasFlag(FileAttributes.Hidden) == false) && (di.Attributes.HasFlag(FileAttributes.System) == false) && (di.Attributes.HasFlag(FileAttributes.ReparsePoint) == false))
                    {
                        // search current directory
                        strFullPath = SearchFile(strFilename, directory, frmPleaseWait);
                        // A match directly inside this folder is returned without entering its
                        // subfolders.
                        if (strFullPath != "")
                        {
                            break;
                        }

                        di = new DirectoryInfo(directory);
                        // search sub directory
                        if ((di.Attributes.HasFlag(FileAttributes.Hidden) == false) && (di.Attributes.HasFlag(FileAttributes.System) == false))
                        {
                            strFullPath = SearchSubDirectory(strFilename, directory, "", frmPleaseWait);
                        }

                        // Passes a match found deeper in the tree back up, so every enclosing
                        // level stops too.
                        if (strFullPath != "")
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return strFullPath;
        }
    }
}
