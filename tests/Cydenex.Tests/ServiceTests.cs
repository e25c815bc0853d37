using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static Cydenex.Tests.Helpers;

namespace Cydenex.Tests
{
    /// <summary>Starts the stock-service stand-in on 127.0.0.1 with the tests' own data.</summary>
    public class StockService : IDisposable
    {
        public readonly string Host;
        readonly Process process;

        public StockService()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            process = Process.Start(new ProcessStartInfo(Path.Combine(folder, "StockService.exe"), port + " \"" + Path.Combine(folder, "data") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.StandardOutput.ReadLine();
            Host = "http://127.0.0.1:" + port + "/";
            Environment.SetEnvironmentVariable("CYDENEX_HOST", Host);
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    public class ServiceTests : IClassFixture<StockService>
    {
        public ServiceTests(StockService service)
        {
            Environment.SetEnvironmentVariable("CYDENEX_DATA_HOST", service.Host);
            ClearSettings();
        }

        static FormLogin LogIn(string userName, string password)
        {
            FormLogin login = new FormLogin(new BddNet());
            Find<TextBox>(login, "textBoxUserName").Text = userName;
            Find<TextBox>(login, "textBoxPassword").Text = password;
            Call(login, "btnLogin_Click", login, EventArgs.Empty);
            return login;
        }

        [Fact]
        public void Right_login_hands_the_user_and_session_on()
        {
            FormLogin login = LogIn("tester", "secret");
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("测试员", login.user.nickname);
            Assert.Equal(new DateTime(2027, 6, 30), login.user.service_expired_at);
            Assert.Equal(1, login.cookies.Count);
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\CydeNex");
            Assert.Equal("tester", key.GetValue("UserName"));
            Assert.Equal("False", key.GetValue("AutoLogin"));
        }

        [Fact]
        public void Wrong_password_or_empty_field_is_refused_with_a_message()
        {
            FormLogin login = LogIn("tester", "wrong");
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Null(login.cookies);
            Assert.Equal("用户名或密码错误", Find<Label>(login, "labelInfo").Text);

            login = LogIn("tester", "");
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Equal("请输入用户名和密码", Find<Label>(login, "labelInfo").Text);
        }

        [Fact]
        public void Saved_auto_login_logs_in_by_itself()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\CydeNex");
            key.SetValue("UserName", "tester");
            key.SetValue("Password", "secret");
            key.SetValue("AutoLogin", "True");
            FormLogin login = new FormLogin(new BddNet());
            Call(login, "FormLogin_Load", login, EventArgs.Empty);
            Call(login, "FormLogin_Shown", login, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, login.DialogResult);

            key.SetValue("AutoLogin", "False");
            login = new FormLogin(new BddNet());
            Call(login, "FormLogin_Load", login, EventArgs.Empty);
            Call(login, "FormLogin_Shown", login, EventArgs.Empty);
            Assert.Equal("tester", Find<TextBox>(login, "textBoxUserName").Text);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
        }

        [Fact]
        public void First_refresh_fills_every_grid_from_the_service()
        {
            FormLogin login = LogIn("tester", "secret");
            FormMain form = new FormMain(login.cookies, login.user);
            Assert.Equal("测试员", Find<Label>(form, "labelCaption2").Text);
            Label synced = Find<Label>(form, "labelDatetime");
            Call(form, "FormMain_Shown", form, EventArgs.Empty);
            DateTime end = DateTime.Now.AddSeconds(20);
            while (synced.Text == "-" && DateTime.Now < end)
                Application.DoEvents();
            Assert.NotEqual("-", synced.Text);

            Assert.Equal(new[] { "600001", "000002" }, Find<DataGridView>(form, "dgvSort").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value).ToArray());
            Assert.Equal("600001", Find<DataGridView>(form, "dgvSubject").Rows[0].Cells[1].Value);
            Assert.Equal("600006", Find<DataGridView>(form, "dgvHot5").Rows[0].Cells[1].Value);
            Assert.Equal("300001", Find<DataGridView>(form, "dgvStockpicking1").Rows[0].Cells[1].Value);
            // s=6 fills zone 4; zone 5 holds s=4 and the s=5 rows tagged 龙回头.
            Assert.Equal("300006", Find<DataGridView>(form, "dgvStockpicking4").Rows[0].Cells[1].Value);
            Assert.Equal(new[] { "300004 出水芙蓉", "300005 龙回头" }, Find<DataGridView>(form, "dgvStockpicking5").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[1].Value + " " + r.Cells[4].Value).ToArray());
            Assert.Equal("储能", Get<List<HotSubject>>(form, "hotSubjects")[0].subject);
            // Only the news answer carries a timestamp, the newest item's: the first request gets
            // every item, the next none and keeps it, and an item added later comes back alone.
            Assert.Equal(new[] { "储能走强", "机器人大单" }, Get<ListLive>(form, "listLive").lives.Select(l => l.msg).ToArray());
            long newest = new DateTimeOffset(new DateTime(2026, 1, 5, 10, 0, 0)).ToUnixTimeSeconds();
            Assert.Equal(newest, Get<long>(form, "timestamp"));
            form.GetData();
            Assert.Empty(Get<ListLive>(form, "listLive").lives);
            Assert.Equal(newest, Get<long>(form, "timestamp"));
            string live = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "live.json");
            string old = File.ReadAllText(live);
            try
            {
                File.WriteAllText(live, old.Replace("}]}", "},{\"id\":3,\"msg\":\"半导体抢筹\",\"is_vip\":false,\"font\":1,\"publish_at\":\"2026-01-05T10:05:00\"}]}"));
                form.GetData();
                Assert.Equal("半导体抢筹", Get<ListLive>(form, "listLive").lives.Single().msg);
            }
            finally
            {
                File.WriteAllText(live, old);
            }

            // A failed s=4 request keeps the old zone-5 list; its 龙回头 rows are not added twice,
            // and with no s=4 list yet they stand alone.
            string selection4 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "selection4.json");
            File.Move(selection4, selection4 + ".off");
            try
            {
                form.GetData();
                Assert.Equal(new[] { "300004 出水芙蓉", "300005 龙回头" }, Get<StockData>(form, "stockData").selection5.Select(s => s.daiMa + " " + s.moXing).ToArray());
                FormMain fresh = new FormMain(login.cookies, login.user);
                Assert.True(fresh.GetData());
                Assert.Equal("300005 龙回头", Get<StockData>(fresh, "stockData").selection5.Select(s => s.daiMa + " " + s.moXing).Single());
                fresh.Dispose();
            }
            finally
            {
                File.Move(selection4 + ".off", selection4);
            }

            // Past a checkpoint with no sync since, timerThread2 starts a run and stays off until
            // the run completes, so a later tick cannot start a second one.
            if (DateTime.Now.TimeOfDay > new TimeSpan(9, 1, 0))
            {
                Set(form, "lastRsyncTime", DateTime.Today);
                Timer timerThread2 = Get<Timer>(form, "timerThread2");
                timerThread2.Enabled = true;
                Call(form, "timerThread2_Tick", timerThread2, EventArgs.Empty);
                var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker");
                Assert.True(worker.IsBusy);
                Assert.False(timerThread2.Enabled);
                end = DateTime.Now.AddSeconds(20);
                while (worker.IsBusy && DateTime.Now < end)
                    Application.DoEvents();
                Assert.True(timerThread2.Enabled || Get<Timer>(form, "timerThread").Enabled);
            }
            form.Dispose();
        }
    }
}
