/*
 * Holds shared database settings and creates the application's tables. CreateDataProvider turns a
 * provider type into an IDbInterface. CreateSysTable and CreateUserTable each connect through it
 * with the system or user connection string, define their tables with RyQuickSQL, and free the
 * provider. DeleteFiles is a separate recursive file cleanup.
 */
using Microsoft.Win32;
using ryCommon;
using ryCommonDb;
using galreNo;
using System;
using System.IO;
using System.Windows.Forms;

namespace 开发辅助工具.Manager
{
    public class Obvitec_Db
    {
        public static bool IsCloseConfirm = true;

        /// <summary>
        /// These strings go unchanged to ConnDb, both here and in RyProject.UpdateSetting; the
        /// provider interprets them.
        /// </summary>
        public static string Sys_SQLConn = "<app>\\SysDb\\Tools.dat|";
        public static string User_SQLConn = "<app>\\UserDb\\MyDb.dat|";

        /// <summary>
        /// Provider type used by every caller shown here and in RyProject; CreateDataProvider
        /// handles only SQLite and returns null for any other value.
        /// </summary>
        public static DataProvider.DataProviderType dataType = DataProvider.DataProviderType.SQLite;

        public static IDbInterface CreateDataProvider(DataProvider.DataProviderType dataProviderType)
        {
            switch (dataProviderType)
            {
                case DataProvider.DataProviderType.SQLite:
                    return new SQLiteDataProvider();
            }
            return null;
        }

        /// <summary>
        /// Deletes the files matching filter in dir, then recurses into each subfolder, so the
        /// whole tree below dir is cleaned depth-first, a folder's own files before its subfolders.
        /// </summary>
        public static void DeleteFiles(string dir, string filter)
        {
            var files = Directory.GetFiles(dir, filter);
            for (var i = 0; i < files.Length; i++)
            {
                RyFiles.DeleteFile(files[i]);
            }

            RyFiles.DeleteFile(dir + "\\" + filter);

            var dirs = Directory.GetDirectories(dir);
            for (var i = 0; i < dirs.Length; i++)
            {
                DeleteFiles(dirs[i], filter);
            }
        }

        public static void CreateSysTable()
        {
            IDbInterface db = CreateDataProvider(Obvitec_Db.dataType);
            var n = db.ConnDb(Obvitec_Db.Sys_SQLConn);
            // Tables are defined only when ConnDb returns 1; Free runs either way, so a failed
            // connection is released too.
            if (n == 1)
            {
                var quick_SQL = new RyQuickSQL("Tools");
                quick_SQL.AddField("Name", "");
                quick_SQL.AddField("Des", "");
                quick_SQL.AddField("Keys", "");
                quick_SQL.AddField("Addr", "");
                quick_SQL.AddField("PY", "");
                quick_SQL.AddField("Sort", 0);
                quick_SQL.AddField("addTime", DateTime.Now);
                db.CreateDb(quick_SQL);
            }
            db.Free();
        }


        public static void CreateUserTable()
        {
            // Connects with the user connection string and, on success, defines the Urls, Starts
            // and Settings tables; RyProject.UpdateSetting later reads the Settings table.
            IDbInterface db = CreateDataProvider(dataType);
            var n = db.ConnDb(User_SQLConn);
            if (n == 1)
            {
                var quick_SQL = new RyQuickSQL("Urls");
                quick_SQL.AddField("Name", "");
                quick_SQL.AddField("Url", "");
                quick_SQL.AddField("Cookie", "");
                quick_SQL.AddField("Postdata", "");
                quick_SQL.AddField("Method", "");
                quick_SQL.AddField("Header", "");
                quick_SQL.AddField("Referer", "");
                quick_SQL.AddField("ContentType", "");
                quick_SQL.AddField("Encoding", "");
                quick_SQL.AddField("ClickCount", 0);
                quick_SQL.AddField("editTime", DateTime.Now);
                quick_SQL.AddField("addTime", DateTime.Now);
                db.CreateDb(quick_SQL);

                // One builder defines all three tables in turn; each definition goes to CreateDb
                // before the builder is cleared and renamed for the next.
                quick_SQL.Clear();
                quick_SQL.TableName = "Starts";
                quick_SQL.AddField("Addr", "");
                quick_SQL.AddField("Name", "");
                quick_SQL.AddField("ClickCount", 0);
                quick_SQL.AddField("editTime", DateTime.Now);
                quick_SQL.AddField("addTime", DateTime.Now);
                db.CreateDb(quick_SQL);

                quick_SQL.Clear();
                quick_SQL.TableName = "Settings";
                quick_SQL.AddField("Name", "");
                quick_SQL.AddField("Value", "");
                quick_SQL.AddField("addTime", DateTime.Now);
                db.CreateDb(quick_SQL);
            }
            db.Free();
        }
    }
}
