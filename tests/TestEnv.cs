using System;
using System.IO;
using ryCommonDb;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    /// <summary>
    /// 测试用的临时文件夹和设置
    /// </summary>
    static class TestEnv
    {
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ryTest", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// 像设置窗口那样保存 Setting 行
        /// </summary>
        public static void SaveSetting(string cshapeBasePath, string referenceDll)
        {
            Obvitec_Db.CreateUserTable();
            var s = new ryCommon.Storage();
            s.SelectNodeBySet();
            s.SetAttrValue("CshapeBasePath", cshapeBasePath);
            s.SetAttrValue("ReferenceDll", referenceDll);
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            db.ConnDb(Obvitec_Db.User_SQLConn);
            db.ExecuteNonQuery("delete from Settings where name='Setting'");
            var rq = new RyQuickSQL("Settings");
            rq.AddField("name", "Setting");
            rq.AddField("value", s.XMLText);
            db.ExecuteNonQuery(rq.GetInsertSQL(), rq);
            db.Free();
        }
    }
}
