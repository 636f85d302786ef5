/*
 * Starts the WinForms application and passes the arguments on to Init.Show. Before that, it hooks
 * assembly resolution so that dependencies the runtime cannot find are loaded from
 * Bin\dlls\<name>.dll under the startup folder.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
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

            // The handler is registered before Init.Show runs, so it is already in place the first
            // time Form1 needs an assembly that is not beside the executable.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Init.Show(args);
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                AssemblyName assemblyName = new AssemblyName(args.Name);
                if (System.IO.File.Exists(Application.StartupPath + "\\Bin\\dlls\\" + assemblyName.Name + ".dll"))
                {
                    return Assembly.LoadFrom(Application.StartupPath + "\\Bin\\dlls\\" + assemblyName.Name + ".dll");
                }
                else
                {
                    // A missing file and a load error both return null, so the usual load
                    // failure is reported.
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

}
