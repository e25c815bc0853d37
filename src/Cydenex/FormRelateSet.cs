using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cydenex
{
    /// <summary>
    /// 关联设置: the four registry values that PostRelate reads under Software\CydeNex.
    /// TdxProcessTitle is a window-title prefix, DzhProcessTitle a program path; "不关联" means no
    /// link. The foreground flags are "True" or "False".
    /// </summary>
    public class FormRelateSet : Form
    {
        private Label label1;
        private Label label2;
        private TextBox textBoxTdx;
        private TextBox textBoxDzh;
        private Button btnBrowse;
        private CheckBox checkBoxTdxForeground;
        private CheckBox checkBoxDzhForeground;
        private Button btnOK;
        private Button btnCancel;

        public FormRelateSet()
        {
            InitializeComponent();
        }

        private void FormRelateSet_Load(object sender, EventArgs e)
        {
            textBoxTdx.Text = "不关联";
            textBoxDzh.Text = "不关联";
            RegistryKey myreg = Registry.CurrentUser;
            try
            {
                RegistryKey software = myreg.OpenSubKey("Software\\CydeNex");
                textBoxTdx.Text = software.GetValue("TdxProcessTitle", "不关联").ToString();
                textBoxDzh.Text = software.GetValue("DzhProcessTitle", "不关联").ToString();
                checkBoxTdxForeground.Checked = software.GetValue("TdxForegroud", "False").ToString() == "True";
                checkBoxDzhForeground.Checked = software.GetValue("DzhForegroud", "False").ToString() == "True";
            }
            catch
            {

            }
            finally
            {
                myreg.Close();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "程序|*.exe|所有文件|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    textBoxDzh.Text = dialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            RegistryKey myreg = Registry.CurrentUser;
            try
            {
                RegistryKey software = myreg.CreateSubKey("Software\\CydeNex");
                software.SetValue("TdxProcessTitle", textBoxTdx.Text);
                software.SetValue("TdxForegroud", checkBoxTdxForeground.Checked.ToString());
                software.SetValue("DzhProcessTitle", textBoxDzh.Text);
                software.SetValue("DzhForegroud", checkBoxDzhForeground.Checked.ToString());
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBoxTdx = new TextBox();
            this.textBoxDzh = new TextBox();
            this.btnBrowse = new Button();
            this.checkBoxTdxForeground = new CheckBox();
            this.checkBoxDzhForeground = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "通达信窗口标题";
            // 
            // textBoxTdx
            // 
            this.textBoxTdx.Location = new Point(130, 20);
            this.textBoxTdx.Name = "textBoxTdx";
            this.textBoxTdx.Size = new Size(250, 23);
            // 
            // checkBoxTdxForeground
            // 
            this.checkBoxTdxForeground.AutoSize = true;
            this.checkBoxTdxForeground.Location = new Point(130, 50);
            this.checkBoxTdxForeground.Name = "checkBoxTdxForeground";
            this.checkBoxTdxForeground.Text = "切换到前台";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 93);
            this.label2.Name = "label2";
            this.label2.Text = "大智慧程序";
            // 
            // textBoxDzh
            // 
            this.textBoxDzh.Location = new Point(130, 90);
            this.textBoxDzh.Name = "textBoxDzh";
            this.textBoxDzh.Size = new Size(250, 23);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(390, 89);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(60, 25);
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // checkBoxDzhForeground
            // 
            this.checkBoxDzhForeground.AutoSize = true;
            this.checkBoxDzhForeground.Location = new Point(130, 120);
            this.checkBoxDzhForeground.Name = "checkBoxDzhForeground";
            this.checkBoxDzhForeground.Text = "切换到前台";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(250, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(350, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 30);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FormRelateSet
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(470, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxTdx);
            this.Controls.Add(this.checkBoxTdxForeground);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDzh);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.checkBoxDzhForeground);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRelateSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关联设置";
            this.Load += new EventHandler(this.FormRelateSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
