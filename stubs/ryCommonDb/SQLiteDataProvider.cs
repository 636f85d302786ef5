// 替身: 代替作者的数据库库 ryCommonDb(在真实的SQLite文件上工作,经由Mono.Data.Sqlite,只含本程序调用的成员)。
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace ryCommonDb
{
    public enum DataProviderType
    {
        SQLite
    }
    public interface IDbInterface
    {
        int ConnDb(string connStr);
        int CreateDb(RyQuickSQL quickSQL);
        DataSet ReadData(string sql);
        DataSet ReadData(string sql, RyQuickSQL quickSQL);
        DataSet ReadData(string sql, DbParameter[] parameters);
        int ExecuteNonQuery(string sql);
        int ExecuteNonQuery(string sql, RyQuickSQL quickSQL);
        int Insert(RyQuickSQL quickSQL);
        int DelById(string tableName, string id);
        void AddParameter(string name, object value);
        DbParameter[] GetParameter();
        void Free();
    }
    /// <summary>
    /// 数据集的辅助方法
    /// </summary>
    public class DataProvider
    {
        public bool HaveData(DataSet ds)
        {
            return ryCommon.VarExtension.HaveData(ds);
        }
        public DataRow GetData(DataSet ds)
        {
            return ryCommon.VarExtension.GetFirstRowData(ds);
        }
    }
    public class SQLiteDataProvider : IDbInterface
    {
        private SqliteConnection conn;
        private readonly List<DbParameter> parameters = new List<DbParameter>();
        /// <summary>
        /// 连接数据库,格式为"文件路径|密码",&lt;app&gt;表示程序所在的文件夹;文件和文件夹不存在时创建。成功返回1。
        /// </summary>
        public int ConnDb(string connStr)
        {
            try
            {
                string path = connStr.Split('|')[0].Replace("<app>", AppDomain.CurrentDomain.BaseDirectory).Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                conn = new SqliteConnection("Data Source=" + path);
                conn.Open();
                return 1;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// 表不存在时建表,已有的表保持不变
        /// </summary>
        public int CreateDb(RyQuickSQL quickSQL)
        {
            return ExecuteNonQuery(quickSQL.GetCreateSQL());
        }
        public DataSet ReadData(string sql)
        {
            return ReadData(sql, new DbParameter[0]);
        }
        public DataSet ReadData(string sql, RyQuickSQL quickSQL)
        {
            return ReadData(sql, ToParameters(quickSQL));
        }
        /// <summary>
        /// 查询,出错时返回一个空表
        /// </summary>
        public DataSet ReadData(string sql, DbParameter[] parameters)
        {
            var ds = new DataSet();
            try
            {
                using (var adapter = new SqliteDataAdapter(CreateCommand(sql, parameters)))
                {
                    adapter.Fill(ds);
                }
            }
            catch
            {
                ds.Tables.Clear();
            }
            if (ds.Tables.Count == 0) { ds.Tables.Add(); }
            return ds;
        }
        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, new DbParameter[0]);
        }
        public int ExecuteNonQuery(string sql, RyQuickSQL quickSQL)
        {
            return ExecuteNonQuery(sql, ToParameters(quickSQL));
        }
        /// <summary>
        /// 执行SQL,返回影响的行数,出错返回-1
        /// </summary>
        private int ExecuteNonQuery(string sql, DbParameter[] parameters)
        {
            try
            {
                using (var cmd = CreateCommand(sql, parameters))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                return -1;
            }
        }
        public int Insert(RyQuickSQL quickSQL)
        {
            return ExecuteNonQuery(quickSQL.GetInsertSQL(), quickSQL);
        }
        public int DelById(string tableName, string id)
        {
            return ExecuteNonQuery("delete from " + tableName + " where id=@id", new DbParameter[] { new SqliteParameter("@id", id) });
        }
        public void AddParameter(string name, object value)
        {
            parameters.Add(new SqliteParameter("@" + name, value));
        }
        public DbParameter[] GetParameter()
        {
            return parameters.ToArray();
        }
        public void Free()
        {
            if (conn != null)
            {
                conn.Dispose();
                conn = null;
            }
        }
        private static DbParameter[] ToParameters(RyQuickSQL quickSQL)
        {
            return quickSQL.Fields.ConvertAll(f => (DbParameter)new SqliteParameter("@" + f.Key, f.Value)).ToArray();
        }
        /// <summary>
        /// 只绑定SQL里用到的参数
        /// </summary>
        private SqliteCommand CreateCommand(string sql, DbParameter[] parameters)
        {
            var cmd = new SqliteCommand(sql, conn);
            foreach (var p in parameters)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(sql, p.ParameterName + @"\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }
    }
}
