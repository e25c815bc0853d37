using System.Reflection;

// 有关程序集的一般信息由以下
// 控制。更改这些特性值可修改
// 与程序集关联的信息。
[assembly: AssemblyTitle("板多多")]
[assembly: AssemblyDescription("板多多专业版-股票自动选股软件")]
[assembly: AssemblyCompany("林远")]
[assembly: AssemblyProduct("Cydenex")]
[assembly: AssemblyCopyright("星河软件(www.stockpicker.example) 版权所有")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// 将 ComVisible 设置为 false 会使此程序集中的类型
// 对 COM 组件不可见。如果需要从 COM 访问此程序集中的类型，
// 则将该类型上的 ComVisible 特性设置为 true。
[assembly: System.Runtime.InteropServices.ComVisible(false)]

// 如果此项目向 COM 公开，则下列 GUID 用于类型库的 ID
[assembly: System.Runtime.InteropServices.Guid("86a4089b-38c4-49ac-90bf-2d4eac161e04")]

// 程序集的版本信息由下列四个值组成:
//
//      主版本
//      次版本 
//      生成号
//      修订号
//
// 可以指定所有这些值，也可以使用"生成号"和"修订号"的默认值，
// 方法是按如下所示使用“*”:
[assembly: AssemblyVersion("5.0.3.31")]
[assembly: AssemblyFileVersion("5.0.3.31")]
