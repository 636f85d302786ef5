/*
 * Checks that Obvitec_Db.CreateUserTable creates the five user tables and can safely run a second
 * time on an existing database. It then writes one VarInfo row through RyQuickSQL and reads it
 * back using the provider from CreateDataProvider. The assembly attribute below makes every test
 * class in the assembly run one at a time. This matters because the tests share Obvitec_Db's
 * static values, such as IsCloseConfirm, and the user database that TestEnv.FreshUserDb prepares.
 */
using System;
using System.IO;
using ryCommonDb;
using Xunit;
using 开发辅助工具.Manager;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 开发辅助工具.Tests
{
    public class DbTests
    {
        [Fact]
        public void UserTablesAreCreatedAndAQuickSqlRowReadsBack()
        {
            Obvitec_Db.CreateUserTable();
            Obvitec_Db.CreateUserTable(); // 已有的表保持不变
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            Assert.Equal(1, db.ConnDb(Obvitec_Db.User_SQLConn));
            foreach (var table in new[] { "Urls", "Starts", "VarInfo", "Settings", "api" })
            {
                // HaveData is true only when sqlite_master returns a row, so each missing table
                // fails the test, and the table name is passed as the failure message.
                Assert.True(new DataProvider().HaveData(db.ReadData("select name from sqlite_master where name='" + table + "'")), table);
            }
            var sql = new RyQuickSQL("VarInfo");
            // The single quote can only round-trip if the value is bound as the @VarName
            // parameter; if it were pasted into the SQL text, the statement would not parse.
            sql.AddField("VarName", "名'称");
            sql.AddField("VarValue", "C:\\a");
            sql.AddField("Des", "");
            sql.AddField("editTime", DateTime.Now);
            sql.AddField("addTime", DateTime.Now);
            // The result is the number of affected rows, so it is 1 for one inserted row; the stub
            // returns -1 on any SQL error.
            Assert.Equal(1, db.ExecuteNonQuery(sql.GetInsertSQL(), sql));
            // Ordering by id descending with limit 1 picks the row with the highest autoincrement
            // id, which is the row just inserted.
            var row = new DataProvider().GetData(db.ReadData("select * from VarInfo order by id desc limit 1"));
            Assert.Equal("名'称", row["VarName"].ToString());
            // Removing the row again keeps VarInfo as it was before the test; a count of 1
            // confirms exactly that row matched.
            Assert.Equal(1, db.DelById("VarInfo", row["id"].ToString()));
            db.Free();
        }
    }
}
