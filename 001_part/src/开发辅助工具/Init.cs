/*
 * Handles the command-line arguments. With fewer than two it opens Form1 with an empty path and
 * mode. "ver" updates the Properties\AssemblyInfo.cs file under the given folder. "get" and "open"
 * open Form1 with that path and mode.
 */
using System;
using System.Windows.Forms;

namespace 开发辅助工具
{
    public class Init
    {
        public static void Show(string[] args) //入口方法接收的参数
        {
            if (args.Length <2)
            {
                Application.Run(new Form1("","")); //启动应用程序
                return;
            }
            else if (args[0] == "ver")
            {
                var path = args[1];
                // Trim('"') strips quotes from a quoted folder argument before the AssemblyInfo
                // path is joined to it.
                Manager.RyProject.UpdateVer(path.Trim('"') + "\\Properties\\AssemblyInfo.cs");
                return;
            }
            else if (args[0] == "get")
            {
                var path = args[1];

                Application.Run(new Form1(path,"get")); //启动应用程序
                return;
            }
            else if (args[0] == "open")
            {
                var path = args[1];

                Application.Run(new Form1(path,"open")); //启动应用程序
                return;
            }
        }
    }
}
