using System.Reflection;
using System.Runtime.InteropServices;

// 程序集的常规信息
[assembly: AssemblyTitle("@AssemblyTitle")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("@AssemblyProduct")]
[assembly: AssemblyCopyright("@Copyright")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// 不对 COM 组件公开此程序集中的类型
[assembly: ComVisible(false)]

// 版本信息: 主版本.次版本.生成号.修订号
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
