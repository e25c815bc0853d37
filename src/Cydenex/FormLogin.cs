using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cydenex
{
    /// <summary>
    /// 登录窗口: logs in through the shared BddNet and hands the session cookies and the user on
    /// to Program.Main.
    /// </summary>
    public class FormLogin : Form
    {
        public CookieContainer cookies;
        public User user;
        private BddNet net;

        private Label label1;
        private Label label2;
        private TextBox textBoxUserName;
        private TextBox textBoxPassword;
        private CheckBox checkBoxAutoLogin;
        private Button btnLogin;
        private Label labelInfo;

        public FormLogin(BddNet net)
        {
            InitializeComponent();
            this.net = net;
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            RegistryKey myreg = Registry.CurrentUser;
            try
            {
                RegistryKey software = myreg.OpenSubKey("Software\\CydeNex");
                textBoxUserName.Text = software.GetValue("UserName").ToString();
                if (software.GetValue("AutoLogin").ToString() == "True")
                {
                    textBoxPassword.Text = software.GetValue("Password").ToString();
                    checkBoxAutoLogin.Checked = true;
                }
            }
            catch
            {

            }
            finally
            {
                myreg.Close();
            }
        }

        private void FormLogin_Shown(object sender, EventArgs e)
        {
            // 自动登录
            if (checkBoxAutoLogin.Checked)
                btnLogin_Click(null, null);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (textBoxUserName.Text.Trim() == "" || textBoxPassword.Text == "")
            {
                labelInfo.Text = "请输入用户名和密码";
                return;
            }
            JavaScriptSerializer ser = new JavaScriptSerializer();
            string json = ser.Serialize(new Dictionary<string, string>
            {
                { "username", textBoxUserName.Text.Trim() },
                { "password", textBoxPassword.Text }
            });
            ResultData rd = net.postData2("api/login", json);
            if (rd.code == "201")
            {
                user = ser.Deserialize<User>(rd.result);
                cookies = net.cookies;
                RegistryKey myreg = Registry.CurrentUser;
                try
                {
                    RegistryKey software = myreg.CreateSubKey("Software\\CydeNex");
                    software.SetValue("UserName", textBoxUserName.Text.Trim());
                    software.SetValue("Password", textBoxPassword.Text);
                    software.SetValue("AutoLogin", checkBoxAutoLogin.Checked.ToString());
                }
                catch
                {

                }
                finally
                {
                    myreg.Close();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // No answer leaves code null.
                labelInfo.Text = rd.code == null ? "无法连接服务器" : rd.info;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBoxUserName = new TextBox();
            this.textBoxPassword = new TextBox();
            this.checkBoxAutoLogin = new CheckBox();
            this.btnLogin = new Button();
            this.labelInfo = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "用户名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(30, 73);
            this.label2.Name = "label2";
            this.label2.Text = "密  码";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new Point(100, 30);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new Size(200, 23);
            this.textBoxUserName.TabIndex = 0;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(100, 70);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(200, 23);
            this.textBoxPassword.TabIndex = 1;
            // 
            // checkBoxAutoLogin
            // 
            this.checkBoxAutoLogin.AutoSize = true;
            this.checkBoxAutoLogin.Location = new Point(100, 105);
            this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
            this.checkBoxAutoLogin.TabIndex = 2;
            this.checkBoxAutoLogin.Text = "自动登录";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(100, 140);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(200, 30);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.ForeColor = Color.Red;
            this.labelInfo.Location = new Point(30, 180);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(270, 23);
            this.labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(340, 220);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.checkBoxAutoLogin);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.labelInfo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new EventHandler(this.FormLogin_Load);
            this.Shown += new EventHandler(this.FormLogin_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
