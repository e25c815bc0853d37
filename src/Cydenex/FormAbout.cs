using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydenex
{
    /// <summary>
    /// 关于 用户信息: the logged-in user's information and the program's version.
    /// </summary>
    public class FormAbout : Form
    {
        private Label labelNickname;
        private Label labelUserName;
        private Label labelExpired;
        private Label labelVersion;
        private Button btnClose;

        public FormAbout(User user)
        {
            InitializeComponent();
            labelNickname.Text = "昵称：" + user.nickname;
            labelUserName.Text = "用户名：" + user.username;
            labelExpired.Text = "服务到期：" + user.service_expired_at.ToString("yyyy-MM-dd");
            labelVersion.Text = "版本：" + Application.ProductVersion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.labelNickname = new Label();
            this.labelUserName = new Label();
            this.labelExpired = new Label();
            this.labelVersion = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // labelNickname
            // 
            this.labelNickname.Location = new Point(30, 20);
            this.labelNickname.Name = "labelNickname";
            this.labelNickname.Size = new Size(280, 23);
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new Point(30, 50);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new Size(280, 23);
            // 
            // labelExpired
            // 
            this.labelExpired.Location = new Point(30, 80);
            this.labelExpired.Name = "labelExpired";
            this.labelExpired.Size = new Size(280, 23);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new Point(30, 110);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(280, 23);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(120, 145);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FormAbout
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(340, 190);
            this.Controls.Add(this.labelNickname);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.labelExpired);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于 用户信息";
            this.ResumeLayout(false);
        }
    }
}
