/*
 * Holds the database settings the program shares and builds its SQLite schemas. The static fields
 * name the provider type and two connection strings, and CreateDataProvider turns the type into a
 * provider. The two Create methods then connect, define tables field by field through RyQuickSQL,
 * and release the connection. DeleteFiles is a separate, recursive file-cleanup helper. Because
 * everything is static, changing dataType or a connection string affects every later call.
 */
using ryCommonDb;
using System;

namespace 开发辅助工具.Manager
{
    public class Obvitec_Db
    {
        public static bool IsCloseConfirm = true;

        public static string Sys_SQLConn = "<app>\\SysDb\\Tools.dat|";

        public static string User_SQLConn = "<app>\\UserDb\\MyDb.dat|";

        /// <summary>
        /// Only SQLite has a provider in CreateDataProvider; any other value makes it return null.
        /// </summary>
        public static DataProviderType dataType = DataProviderType.SQLite;

        public static IDbInterface CreateDataProvider(DataProviderType dataProviderType)
        {
            switch (dataProviderType)
            {
                case DataProviderType.SQLite:
                    return new SQLiteDataProvider();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Walks the directory tree depth-first. It deletes the files in dir that match the
        /// wildcard filter, also deletes dir joined with filter as a literal path, then repeats for
        /// every subdirectory. Directory.GetFiles throws if dir does not exist.
        /// </summary>
        public static void DeleteFiles(string dir, string filter)
        {
            string[] files = System.IO.Directory.GetFiles(dir, filter);
            for (int i = 0; i < files.Length; i++)
            {
                ryCommon.RyFiles.DeleteFile(files[i]);
            }
            ryCommon.RyFiles.DeleteFile(dir + "\\" + filter);
            string[] dirs = System.IO.Directory.GetDirectories(dir);
            for (int j = 0; j < dirs.Length; j++)
            {
                DeleteFiles(dirs[j], filter);
            }
        }

        public static void CreateSysTable()
        {
            IDbInterface dbInterface = CreateDataProvider(dataType);
            if (dbInterface.ConnDb(Sys_SQLConn) == 1) // 连接打开成功，则创建库表
            {
                RyQuickSQL sqlComm = new RyQuickSQL("Tools");
                // Fields are queued on the RyQuickSQL object and only reach the database when
                // CreateDb is called.
                sqlComm.AddField("Name", "");
                sqlComm.AddField("Des", "");
                sqlComm.AddField("Keys", "");
                sqlComm.AddField("Addr", "");
                sqlComm.AddField("PY", "");
                sqlComm.AddField("Sort", 0);
                sqlComm.AddField("addTime", DateTime.Now);
                dbInterface.CreateDb(sqlComm);
            }
            // Free runs whether or not the connection opened, so the provider is released on both
            // paths.
            dbInterface.Free();
        }

        public static void CreateUserTable()
        {
            IDbInterface dbInterface = CreateDataProvider(dataType);
            if (dbInterface.ConnDb(User_SQLConn) == 1) // 连接打开成功，则创建库表
            {
                // Five tables go into the user database in turn: Urls, Starts, VarInfo, Settings
                // and api, each sent to CreateDb with its own field set.
                RyQuickSQL sqlComm = new RyQuickSQL("Urls");
                sqlComm.AddField("Name", "");
                sqlComm.AddField("Url", "");
                sqlComm.AddField("Cookie", "");
                sqlComm.AddField("Postdata", "");
                sqlComm.AddField("Method", "");
                sqlComm.AddField("Header", "");
                sqlComm.AddField("Referer", "");
                sqlComm.AddField("ContentType", "");
                sqlComm.AddField("Encoding", "");
                sqlComm.AddField("IsFav", 0);
                sqlComm.AddField("Des", "");
                sqlComm.AddField("ClickCount", 0);
                sqlComm.AddField("editTime", DateTime.Now);
                sqlComm.AddField("addTime", DateTime.Now);
                dbInterface.CreateDb(sqlComm);
                // Clear empties the field list so the next table does not inherit the Urls
                // columns. The same RyQuickSQL object is reused by reassigning TableName.
                sqlComm.Clear();

                sqlComm.TableName = "Starts";
                sqlComm.AddField("Addr", "");
                sqlComm.AddField("Name", "");
                sqlComm.AddField("ClickCount", 0);
                sqlComm.AddField("editTime", DateTime.Now);
                sqlComm.AddField("addTime", DateTime.Now);
                dbInterface.CreateDb(sqlComm);
                sqlComm.Clear();

                sqlComm.TableName = "VarInfo";
                sqlComm.AddField("VarName", "");
                sqlComm.AddField("VarValue", "");
                sqlComm.AddField("Des", "");
                sqlComm.AddField("editTime", DateTime.Now);
                sqlComm.AddField("addTime", DateTime.Now);
                dbInterface.CreateDb(sqlComm);
                sqlComm.Clear();

                sqlComm.TableName = "Settings";
                sqlComm.AddField("Name", "");
                sqlComm.AddField("Value", "");
                sqlComm.AddField("addTime", DateTime.Now);
                dbInterface.CreateDb(sqlComm);
                sqlComm.Clear();

                sqlComm.TableName = "api";
                sqlComm.AddField("Name", "");
                sqlComm.AddField("Url", "");
                sqlComm.AddField("APIName", "");
                sqlComm.AddField("Postdata", "");
                sqlComm.AddField("ClickCount", 0);
                sqlComm.AddField("editTime", DateTime.Now);
                sqlComm.AddField("addTime", DateTime.Now);
                dbInterface.CreateDb(sqlComm);
            }
            dbInterface.Free();
        }
    }
}
