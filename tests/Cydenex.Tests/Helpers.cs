using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Cydenex;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cydenex.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and fields, as the designer's event wiring does.
    /// </summary>
    static class Helpers
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(All).First(m => m.Name == name
                && m.GetParameters().Length == args.Length
                && m.GetParameters().Zip(args, (p, a) => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static User Demo = new User { id = "1", username = "demo", nickname = "演示用户", group_id = 1, service_expired_at = new DateTime(2027, 12, 31) };

        /// <summary>A main window behind the login, as Program.Main opens it.</summary>
        public static FormMain NewMain()
        {
            return new FormMain(new CookieContainer(), Demo);
        }

        public static SortStock Sort(string daiMa, float zhangFu, float zhangSu, string gaiNian)
        {
            return new SortStock { daiMa = daiMa, mingCheng = "股" + daiMa, zhangFu = zhangFu, zhangSu = zhangSu, zhuLi = 100, gaiNian = gaiNian };
        }

        public static HotStock Hot(string daiMa, string moXing = null)
        {
            return new HotStock { daiMa = daiMa, mingCheng = "股" + daiMa, zhangFu = 1.5f, zhuLi = 100, moXing = moXing };
        }

        /// <summary>Leaves stockData as GetData does, then refreshes the grids.</summary>
        public static void Fill(FormMain form, List<SortStock> sort, List<HotStock> selection1 = null, List<HotStock> hot2 = null)
        {
            Set(form, "stockData", new StockData
            {
                zoneSort = new ZoneSort { sort = sort },
                zoneHot = new ZoneHot { hot2 = hot2 },
                selection1 = selection1
            });
            form.SetHotSubject();
            form.RefreshForm();
        }

        public static void ClearSettings()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\CydeNex", false);
        }
    }
}
