using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static Cydenex.Tests.Helpers;

namespace Cydenex.Tests
{
    public class RelateTests
    {
        static FormRelateSet Open()
        {
            FormRelateSet form = new FormRelateSet();
            Call(form, "FormRelateSet_Load", form, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void Link_settings_are_saved_and_shown_again()
        {
            ClearSettings();
            FormRelateSet form = Open();
            Assert.Equal("不关联", Find<TextBox>(form, "textBoxTdx").Text);
            Find<TextBox>(form, "textBoxTdx").Text = "通达信";
            Find<CheckBox>(form, "checkBoxTdxForeground").Checked = true;
            Find<TextBox>(form, "textBoxDzh").Text = "/opt/dzh/dzh.exe";
            Call(form, "btnOK_Click", form, EventArgs.Empty);

            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\CydeNex");
            Assert.Equal("通达信", key.GetValue("TdxProcessTitle"));
            Assert.Equal("True", key.GetValue("TdxForegroud"));
            Assert.Equal("/opt/dzh/dzh.exe", key.GetValue("DzhProcessTitle"));
            Assert.Equal("False", key.GetValue("DzhForegroud"));

            form = Open();
            Assert.Equal("通达信", Find<TextBox>(form, "textBoxTdx").Text);
            Assert.True(Find<CheckBox>(form, "checkBoxTdxForeground").Checked);
            Assert.Equal("/opt/dzh/dzh.exe", Find<TextBox>(form, "textBoxDzh").Text);
            Assert.False(Find<CheckBox>(form, "checkBoxDzhForeground").Checked);
        }

        [Fact]
        public void Double_click_sends_the_code_from_any_grid()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\CydeNex");
            key.SetValue("TdxProcessTitle", "通达信");
            key.SetValue("TdxForegroud", "True");
            key.SetValue("DzhProcessTitle", "/opt/dzh/dzh.exe");
            key.SetValue("DzhForegroud", "True");
            FormMain form = NewMain();
            Fill(form, new List<SortStock> { Sort("600001", 1f, 1f, "储能") }, new List<HotStock> { Hot("000002") });
            Call(form, "dgvSort_CellDoubleClick", Find<DataGridView>(form, "dgvSort"), new DataGridViewCellEventArgs(1, 0));
            Call(form, "dgvSort_CellDoubleClick", Find<DataGridView>(form, "dgvStockpicking1"), new DataGridViewCellEventArgs(1, 0));
        }
    }
}
