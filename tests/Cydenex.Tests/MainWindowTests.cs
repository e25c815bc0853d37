using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Cydenex.Tests.Helpers;

namespace Cydenex.Tests
{
    public class MainWindowTests
    {
        static List<SortStock> Three()
        {
            return new List<SortStock>
            {
                Sort("600001", 1.0f, 3.0f, "机器人，储能"),
                Sort("000002", 9.0f, 1.0f, "储能，光伏"),
                Sort("300003", 5.0f, 2.0f, "光伏")
            };
        }

        static string[] Codes(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void Header_click_sorts_descending_and_renumbers()
        {
            FormMain form = NewMain();
            Fill(form, Three());
            DataGridView dgvSort = Find<DataGridView>(form, "dgvSort");
            Assert.Equal(new[] { "600001", "000002", "300003" }, Codes(dgvSort, 2));

            Call(form, "dgvSort_ColumnHeaderMouseClick", dgvSort, new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "000002", "300003", "600001" }, Codes(dgvSort, 2));
            Assert.Equal(new[] { "1", "2", "3" }, Codes(dgvSort, 0));

            // The concept column is not a sort field: the zhangFu order stays.
            Call(form, "dgvSort_ColumnHeaderMouseClick", dgvSort, new DataGridViewCellMouseEventArgs(14, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "000002", "300003", "600001" }, Codes(dgvSort, 2));

            Call(form, "dgvSort_ColumnHeaderMouseClick", dgvSort, new DataGridViewCellMouseEventArgs(4, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal(new[] { "600001", "300003", "000002" }, Codes(dgvSort, 2));
        }

        [Fact]
        public void Hot_concepts_are_the_five_most_frequent_and_come_first()
        {
            FormMain form = NewMain();
            List<SortStock> sort = Three();
            sort.Add(Sort("600004", 0f, 0f, "储能，机器人，光伏，芯片，医药，汽车，军工"));
            Fill(form, sort);
            List<HotSubject> hot = Get<List<HotSubject>>(form, "hotSubjects");
            Assert.Equal(new[] { 3, 2, 2, 1, 1 }, hot.Select(h => h.count).ToArray());
            Assert.Equal("储能", hot[0].subject);
            // "光伏" alone in a cell has no comma and is not counted there.
            Assert.Equal(2, hot.Single(h => h.subject == "光伏").count);

            List<HotSubject> drawn = FormMain.resolveSubject("光伏，区块链，储能", hot);
            Assert.Equal(new[] { "储能", "光伏", "区块链" }, drawn.Select(s => s.subject).ToArray());
            Assert.Equal(new[] { true, true, false }, drawn.Select(s => s.count > 0).ToArray());
        }

        [Fact]
        public void Hot_concepts_are_painted_in_the_highlight_colour()
        {
            FormMain form = NewMain();
            Fill(form, Three());
            DataGridView dgvSort = Find<DataGridView>(form, "dgvSort");
            using (Bitmap bitmap = new Bitmap(300, 30))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                var e = new DataGridViewCellPaintingEventArgs(dgvSort, g, new Rectangle(0, 0, 300, 30), new Rectangle(0, 0, 300, 30),
                    0, 14, DataGridViewElementStates.Visible, "储能，光伏", "储能，光伏", "", dgvSort.DefaultCellStyle,
                    new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All);
                Call(form, "dgvSort_CellPainting", dgvSort, e);
                Assert.True(e.Handled);
                Assert.Contains(Enumerable.Range(0, 300).SelectMany(x => Enumerable.Range(0, 30).Select(y => bitmap.GetPixel(x, y))),
                    c => c.R > 200 && c.G < 60 && c.B > 200);
            }
        }

        [Fact]
        public void Clicking_a_pick_selects_the_same_code_in_every_grid()
        {
            FormMain form = NewMain();
            Fill(form, Three(), new List<HotStock> { Hot("300003") }, new List<HotStock> { Hot("600001"), Hot("300003") });
            DataGridView picks = Find<DataGridView>(form, "dgvStockpicking1");
            Call(form, "dgvSort_CellClick", picks, new DataGridViewCellEventArgs(0, 0));

            DataGridView dgvSort = Find<DataGridView>(form, "dgvSort");
            Assert.Equal("300003", dgvSort.SelectedRows.Cast<DataGridViewRow>().Single().Cells[2].Value);
            Assert.Equal("300003", Find<DataGridView>(form, "dgvHot1").SelectedRows.Cast<DataGridViewRow>().Single().Cells[1].Value);
        }

        [Fact]
        public void Alt_Z_marks_with_a_tip_that_survives_refresh_and_Ctrl_Z_unmarks()
        {
            FormMain form = NewMain();
            Fill(form, Three());
            DataGridView dgvSort = Find<DataGridView>(form, "dgvSort");
            Call(form, "dgvSort_CellClick", dgvSort, new DataGridViewCellEventArgs(0, 1));
            dgvSort.CurrentCell = dgvSort.Rows[1].Cells[0];

            Call(form, "dgvSort_KeyDown", dgvSort, new KeyEventArgs(Keys.Z | Keys.Alt));
            Call(form, "dgvSort_KeyDown", dgvSort, new KeyEventArgs(Keys.Z | Keys.Alt));
            form.RefreshForm();
            Assert.Equal("◆ 2", dgvSort.Rows[1].Cells[0].Value);
            string tip = dgvSort.Rows[1].Cells[0].ToolTipText;
            Assert.Equal("9.00 1.00 100 0 0 0 0 0 0 0 0", tip);

            // The tip is drawn field by field under columns 3 to 13.
            using (Bitmap bitmap = new Bitmap(800, 30))
            using (Graphics g = Graphics.FromImage(bitmap))
                Call(form, "toolTip_Draw", form, new DrawToolTipEventArgs(g, null, dgvSort, new Rectangle(0, 0, 800, 30), tip, Color.Beige, Color.Red, form.Font));

            // A refresh more than 10 s after the click leaves no row selected: then neither key acts.
            Set(form, "lastSelectTime", DateTime.Now.AddSeconds(-15));
            form.RefreshForm();
            Assert.Empty(dgvSort.SelectedRows);
            Call(form, "dgvSort_KeyDown", dgvSort, new KeyEventArgs(Keys.Z | Keys.Control));
            Assert.Equal("◆ 2", dgvSort.Rows[1].Cells[0].Value);

            dgvSort.Rows[1].Selected = true;
            Call(form, "dgvSort_KeyDown", dgvSort, new KeyEventArgs(Keys.Z | Keys.Control));
            Assert.Equal("2", dgvSort.Rows[1].Cells[0].Value.ToString());
            Assert.Equal("", dgvSort.Rows[1].Cells[0].ToolTipText);
            Assert.Empty(Get<List<MarkStock>>(form, "listMarkStock"));

            form.RefreshForm();
            Call(form, "dgvSort_KeyDown", dgvSort, new KeyEventArgs(Keys.Z | Keys.Alt));
            Assert.Empty(Get<List<MarkStock>>(form, "listMarkStock"));
            Assert.Equal("2", dgvSort.Rows[1].Cells[0].Value.ToString());
        }

        [Fact]
        public void New_picks_alert_once_and_stay_coloured_for_three_seconds()
        {
            FormMain form = NewMain();
            Get<List<SelectionStock>>(form, "listSelectionStock").Add(new SelectionStock { daiMa = "000002", zone = 1, add_at = DateTime.Now.AddSeconds(-10).Ticks });
            Fill(form, Three(), new List<HotStock> { Hot("000002"), Hot("300003") });
            DataGridView picks = Find<DataGridView>(form, "dgvStockpicking1");
            // First-seen order: the old pick first, the new one below it with today's time.
            Assert.Equal(new[] { "000002", "300003" }, Codes(picks, 1));
            Assert.Equal(DateTime.Now.ToString("HH:mm"), picks.Rows[1].Cells[4].Value);

            Call(form, "selectionAlert", picks, DateTime.Now.Ticks);
            Assert.Equal(Color.Black, picks.Rows[0].Cells[0].Style.BackColor);
            Assert.Equal(Color.MidnightBlue, picks.Rows[1].Cells[0].Style.BackColor);

            Call(form, "SelectionWarning");
            Call(form, "SelectionWarning");
            Assert.Equal(new[] { "000002", "300003" }, Get<List<SelectionStock>>(form, "warningStocks").Select(s => s.daiMa).ToArray());
        }

        [Fact]
        public void Pause_stops_the_refresh_and_resume_starts_it()
        {
            Environment.SetEnvironmentVariable("CYDENEX_DATA_HOST", "http://127.0.0.1:9/");
            FormMain form = NewMain();
            PictureBox pause = Find<PictureBox>(form, "pictureBoxPause");
            var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorker");
            var timerThread = Get<Timer>(form, "timerThread");

            Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.P));
            Assert.Equal("0", pause.Tag);
            timerThread.Enabled = true;
            Call(form, "timerThread_Tick", timerThread, EventArgs.Empty);
            Assert.False(timerThread.Enabled);
            Assert.False(worker.IsBusy);

            Call(form, "pictureBoxPause_Click", pause, EventArgs.Empty);
            Assert.Equal("1", pause.Tag);
            Assert.True(worker.IsBusy);

            // P twice, or a tick, while that run goes leaves it to re-enable a timer when it ends.
            Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.P));
            Call(form, "FormMain_KeyDown", form, new KeyEventArgs(Keys.P));
            Assert.Equal("1", pause.Tag);
            timerThread.Enabled = true;
            Call(form, "timerThread_Tick", timerThread, EventArgs.Empty);
            Assert.True(worker.IsBusy);
            DateTime end = DateTime.Now.AddSeconds(20);
            while (worker.IsBusy && DateTime.Now < end)
                Application.DoEvents();
            form.Dispose();
        }

        [Fact]
        public void Close_then_start_again_restores_marks_picks_and_place()
        {
            ClearSettings();
            File.Delete("mark");
            File.Delete("selection");
            FormMain form = NewMain();
            Get<List<MarkStock>>(form, "listMarkStock").Add(new MarkStock { daiMa = "600001", mark = "1.00 2.00 3" });
            Get<List<SelectionStock>>(form, "listSelectionStock").Add(new SelectionStock { daiMa = "300003", zone = 5, add_at = 638000000000000000 });
            form.Location = new Point(40, 50);
            form.Width = 1500;
            Call(form, "FormMain_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));

            FormMain again = NewMain();
            Call(again, "FormMain_Load", again, EventArgs.Empty);
            MarkStock mark = Get<List<MarkStock>>(again, "listMarkStock").Single();
            Assert.Equal("600001", mark.daiMa);
            Assert.Equal("1.00 2.00 3", mark.mark);
            SelectionStock pick = Get<List<SelectionStock>>(again, "listSelectionStock").Single();
            Assert.Equal(5, pick.zone);
            Assert.Equal(638000000000000000, pick.add_at);
            Assert.Equal(new Point(40, 50), again.Location);
            Assert.Equal(1500, again.Width);
        }

        [Fact]
        public void About_shows_the_user()
        {
            FormAbout about = new FormAbout(Demo);
            string text = string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Contains("演示用户", text);
            Assert.Contains("demo", text);
            Assert.Contains("2027-12-31", text);
        }

        [Fact]
        public void Pinwheel_turns_only_while_syncing()
        {
            FormMain form = NewMain();
            PictureBox pinwheel = Find<PictureBox>(form, "pbPinwheel");
            Call(form, "timerPinwheel_Tick", form, EventArgs.Empty);
            Assert.Null(pinwheel.Image);

            Set(form, "lastRsyncTime", DateTime.Now);
            for (int i = 0; i < 8; i++)
                Call(form, "timerPinwheel_Tick", form, EventArgs.Empty);
            Assert.Equal(1, Get<int>(form, "pinwheelAngle"));
            Assert.NotNull(pinwheel.Image);
        }
    }
}
