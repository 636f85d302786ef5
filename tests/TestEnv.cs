/*
 * Shared helpers that give each test its own temporary folder and user database, and let it
 * operate WinForms windows as a user would. Private controls and event handlers are reached by
 * reflection on the form's own type. Modal dialogs are handled by a timer that must be armed
 * before the blocking call. BesideHost and SaveSetting prepare the files and settings the program
 * reads from outside the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            // Each call makes a folder named by a new GUID under ryTest in the system temp folder,
            // so no two calls share files.
            string dir = Path.Combine(Path.GetTempPath(), "ryTest", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// 程序从 Application.StartupPath 读旁边的文件夹;测试时那里是测试宿主的文件夹,
        /// 没有就从测试输出复制过去,跑完 test 再删掉
        /// </summary>
        public static void BesideHost(string folder, Action<string> test)
        {
            string path = Path.Combine(Application.StartupPath, folder);
            // Only a missing folder is copied from the test output, and only a copied folder is
            // deleted in finally, so an existing folder is left untouched even if the test fails.
            bool copied = !Directory.Exists(path);
            if (copied)
            {
                ryCommon.RyFiles.CopyFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder), path);
            }
            try
            {
                test(path);
            }
            finally
            {
                if (copied)
                {
                    Directory.Delete(path, true);
                }
            }
        }

        /// <summary>
        /// 换成一个新的空白用户数据库
        /// </summary>
        public static void FreshUserDb()
        {
            // Points the user connection at a database file inside a new temporary folder, then
            // creates the tables there.
            Obvitec_Db.User_SQLConn = NewFolder() + "\\UserDb\\MyDb.dat|";
            Obvitec_Db.CreateUserTable();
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
            // The old Setting row is deleted first so exactly one remains after the insert.
            db.ExecuteNonQuery("delete from Settings where name='Setting'");
            var rq = new RyQuickSQL("Settings");
            rq.AddField("name", "Setting");
            rq.AddField("value", s.XMLText);
            db.ExecuteNonQuery(rq.GetInsertSQL(), rq);
            db.Free();
        }
    
        /// <summary>
        /// 下一个模态窗口(对话框、消息框)打开后,像用户那样对它操作;返回一个函数,取得那个窗口的文字
        /// </summary>
        public static Func<string> OnDialog(Action<Form> act)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread inside whatever message loop is running, so
            // it keeps firing while the caller is blocked in ShowDialog or a message box; it must
            // be started before that call.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Until a modal form exists a tick does nothing; the first one found stops the
                // timer, so one call handles exactly one dialog.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                // Mono 的消息框自己画出文字,存在 msgbox_text 里
                var msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                // The title, the message field and every non-empty control text are joined with |
                // before act runs, so closing the dialog cannot lose them; until a dialog is seen
                // the returned function gives null.
                text = string.Join("|", new[] { f.Text, msg as string }.Concat(AllControls(f).Select(c => c.Text)).Where(t => !string.IsNullOrEmpty(t)));
                act(f);
            };
            timer.Start();
            return () => text;
        }

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control c)
        {
            // Walks the control tree depth first, listing each control before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
        }

        /// <summary>
        /// 取窗体里设计器生成的控件
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 调用窗体的事件处理方法
        /// </summary>
        public static void Call(object form, string handler)
        {
            // The form itself is passed as sender and EventArgs.Empty as the event data.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }
}
