/*
 * Picks the startup path from the command-line arguments: with at least two, the first selects a
 * mode and the second gives a project path; otherwise the main form opens with an empty path and
 * mode.
 */
using 开发辅助工具.Manager;
using System;
using System.Windows.Forms;

namespace 开发辅助工具
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With two or more arguments but a mode other than ver, get or open, no form runs and
            // the process exits.
            if (args.Length >= 2 ) {

                var mode = args[0];
                if (mode == "ver" ) {//修改当前版本AssemblyInfo.cs的
                    var path = args[1];
                    RyProject.UpdateVer(path.Trim('"') + "\\Properties\\AssemblyInfo.cs");
                }else if (mode == "get")//根据工程路径，获取当前的项目类型
                {
                    var path = args[1];
                    Application.Run(new Form1(path,"get"));            
                }
                else if (mode == "open")//直接打开工程
                {
                    var path = args[1];
                    Application.Run(new Form1(path, "open"));
                }
            }
            else {
                Application.Run(new Form1("",""));
            }
            
        }
    }
}
