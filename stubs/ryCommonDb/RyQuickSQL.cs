// 替身: 代替作者的数据库库 ryCommonDb 里的 RyQuickSQL(按字段生成参数化的SQL,只含本程序调用的成员)。
using System;
using System.Collections.Generic;
using System.Linq;

namespace ryCommonDb
{
    /// <summary>
    /// 一张表的字段和值,用于建表、插入、更新,值都以@字段名作为参数传递
    /// </summary>
    public class RyQuickSQL
    {
        public string TableName { get; set; }
        internal readonly List<KeyValuePair<string, object>> Fields = new List<KeyValuePair<string, object>>();
        public RyQuickSQL(string tableName)
        {
            TableName = tableName;
        }
        /// <summary>
        /// 添加字段,同名字段(不区分大小写)则替换其值
        /// </summary>
        public void AddField(string name, object value)
        {
            int i = Fields.FindIndex(f => string.Compare(f.Key, name, true) == 0);
            if (i >= 0) { Fields[i] = new KeyValuePair<string, object>(name, value); }
            else { Fields.Add(new KeyValuePair<string, object>(name, value)); }
        }
        public void Clear()
        {
            Fields.Clear();
        }
        public string GetInsertSQL()
        {
            return "insert into " + TableName + " (" + string.Join(",", Fields.Select(f => f.Key)) + ") values (" + string.Join(",", Fields.Select(f => "@" + f.Key)) + ")";
        }
        public string GetUpdateSQL()
        {
            return "update " + TableName + " set " + string.Join(",", Fields.Select(f => f.Key + "=@" + f.Key));
        }
        /// <summary>
        /// 建表语句:自增的id加上各字段,字段类型由值的类型决定
        /// </summary>
        internal string GetCreateSQL()
        {
            return "create table if not exists " + TableName + " (id integer primary key autoincrement" + string.Concat(Fields.Select(f => "," + f.Key + " " + GetFieldType(f.Value))) + ")";
        }
        private static string GetFieldType(object value)
        {
            if (value is DateTime) { return "datetime"; }
            if (value is int || value is long || value is bool) { return "integer"; }
            if (value is double || value is float || value is decimal) { return "real"; }
            return "text";
        }
    }
}
