/*
 * Event handlers for the main form. On closing, it saves the mark and selection lists to text
 * files in the working directory, and the window position and width to the current user's
 * registry. Hovering a row of dgvSort shows that row's tooltip text one row lower, as an
 * owner-drawn strip whose pieces line up under columns 3 to 13. A pause picture (also toggled by
 * the P key) starts the background worker when resuming, and dragging the right panel changes the
 * form width. A timer recolours the rows of five stock-picking grids by how recently each stock
 * was added to that grid's zone, and helpers play wave files when they exist.
 */
using Cydenex.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.IO;
using Microsoft.Win32;
using System.Media;

namespace Cydenex
{
    public partial class FormMain : Form
    {

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A file is written only when its list has entries. With every mark removed, the
            // earlier mark file goes too, so the marks do not come back at the next start.
            if (this.listMarkStock.Count > 0)
            {
                // The path is relative, so the file lands in the current working directory and any
                // earlier content is replaced. Each line holds one entry as code and mark
                // separated by a comma.
                using (StreamWriter sw = new StreamWriter("mark"))
                {
                    foreach (MarkStock markStock in this.listMarkStock)
                    {
                        sw.WriteLine(markStock.daiMa + "," + markStock.mark);
                    }
                }
            }
            else
                File.Delete("mark");
            // When this list is empty, the existing selection file is left as it is.
            if (this.listSelectionStock.Count > 0)
            {
                using (StreamWriter sw = new StreamWriter("selection"))
                {
                    foreach (SelectionStock selectionStock in this.listSelectionStock)
                    {
                        // add_at is written as a raw number; selectionAlert compares it with
                        // DateTime.Now.Ticks.
                        sw.WriteLine(selectionStock.daiMa + "," + selectionStock.zone + "," + selectionStock.add_at);
                    }
                }
            }
            RegistryKey myreg = Registry.CurrentUser;
            // Any registry failure is swallowed, so closing the form is never stopped by it.
            try
            {
                // CreateSubKey opens the key when it exists and creates it otherwise. The values
                // are stored as strings, not numbers.
                RegistryKey software = myreg.CreateSubKey("Software\\CydeNex");
                software.SetValue("X", Location.X.ToString());
                software.SetValue("Y", Location.Y.ToString());
                software.SetValue("Width", Size.Width.ToString());
                software.Close();
            }
            catch
            {

            }
            finally
            {
                myreg.Close();
            }

        }

        private void dgvSort_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, and they have no row to take a tip from.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            this.toolTip.Hide(this.dgvSort);
            this.cellColumnIndex = e.ColumnIndex;
            this.cellRowIndex = e.RowIndex;
            // The tip always comes from column 0 of the hovered row, whichever cell the mouse is
            // over. An empty text shows nothing.
            string tip = this.dgvSort[0, this.cellRowIndex].ToolTipText;
            if (this.cellColumnIndex >= 0 && this.cellRowIndex >= 0 && tip != "")
            {
                // The tip is placed at the left edge of column 3 and one row height below the
                // hovered row, so it covers the row underneath rather than the row itself.
                this.toolTip.Show(tip, this.dgvSort, new Point(this.dgvSort.GetCellDisplayRectangle(3, this.cellRowIndex, false).X, this.dgvSort.GetCellDisplayRectangle(3, this.cellRowIndex, false).Y + this.dgvSort.RowTemplate.Height));
            }
        }

        private void dgvSort_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.toolTip.Hide(this.dgvSort);
        }

        private void toolTip_Popup(object sender, PopupEventArgs e)
        {
            // The width is the sum of the 11 column widths from 3 through 13, and the height is
            // one row, matching the area that toolTip_Draw fills.
            e.ToolTipSize = new Size(this.dgvSort.Columns[3].Width + this.dgvSort.Columns[4].Width + this.dgvSort.Columns[5].Width + this.dgvSort.Columns[6].Width + this.dgvSort.Columns[7].Width + this.dgvSort.Columns[8].Width + this.dgvSort.Columns[9].Width + this.dgvSort.Columns[10].Width + this.dgvSort.Columns[11].Width + this.dgvSort.Columns[12].Width + this.dgvSort.Columns[13].Width, this.dgvSort.RowTemplate.Height);
        }

        private void pictureBoxPause_Click(object sender, EventArgs e)
        {
            // Tag "0" means paused, so this click resumes. A run still going re-enables a timer
            // when it completes, so the worker is started only when it is idle.
            if (this.pictureBoxPause.Tag.ToString() == "0")
            {
                this.pictureBoxPause.Tag = "1";
                if (!this.backgroundWorker.IsBusy)
                    this.backgroundWorker.RunWorkerAsync();
                this.pictureBoxPause.Image = Cydenex.Properties.Resources.play;
            }
            else
            {
                this.pictureBoxPause.Tag = "0";
                this.pictureBoxPause.Image = Cydenex.Properties.Resources.pause;
            }
        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P)
            {

                // The click handler reads neither argument, so passing null is enough to toggle
                // pause from the keyboard.
                this.pictureBoxPause_Click(null, null);
            }
        }

        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            e.Graphics.FillRectangle(Brushes.Beige, bounds);
            // The text is split on single spaces. Indexes 0 to 10 are read below, so it needs at
            // least 11 pieces.
            string[] toolTipText = e.ToolTipText.Split(' ');
            StringFormat format = new StringFormat();
            // Far alignment right-aligns each piece inside its column. The 3 pixels taken off the
            // width keep the text clear of the column's right edge.
            format.Alignment = StringAlignment.Far;
            bounds.Width = this.dgvSort.Columns[3].Width - 3;
            e.Graphics.DrawString(toolTipText[0], this.Font, Brushes.Red, bounds, format);
            // X moves by each previous column's full width, so piece i starts at the left edge of
            // column 3+i.
            bounds.X += this.dgvSort.Columns[3].Width;
            bounds.Width = this.dgvSort.Columns[4].Width - 3;
            e.Graphics.DrawString(toolTipText[1], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[4].Width;
            e.Graphics.DrawString(toolTipText[2], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[5].Width;
            e.Graphics.DrawString(toolTipText[3], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[6].Width;
            e.Graphics.DrawString(toolTipText[4], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[7].Width;
            e.Graphics.DrawString(toolTipText[5], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[8].Width;
            e.Graphics.DrawString(toolTipText[6], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[9].Width;
            e.Graphics.DrawString(toolTipText[7], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[10].Width;
            e.Graphics.DrawString(toolTipText[8], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[11].Width;
            e.Graphics.DrawString(toolTipText[9], this.Font, Brushes.Red, bounds, format);
            bounds.X += this.dgvSort.Columns[12].Width;
            e.Graphics.DrawString(toolTipText[10], this.Font, Brushes.Red, bounds, format);
        }

        private void panelRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // Screen coordinates are used, so the drag distance is unaffected by the panel
                // moving while the form resizes.
                this.mouseOff = Control.MousePosition;
                this.formWidth = this.Width;
                this.leftFlag = true;
            }
        }

        private void panelRight_MouseMove(object sender, MouseEventArgs e)
        {


            if (this.leftFlag)
            {
                // Example: with formWidth 800, a press at screen x 1000 and the mouse now at 1050,
                // the width becomes 850.
                this.Width = this.formWidth + Control.MousePosition.X - this.mouseOff.X;
            }
        }

        private void panelRight_MouseUp(object sender, MouseEventArgs e)
        {
            // Without clearing the flag, later mouse moves over the panel would keep resizing the
            // form.
            this.leftFlag = false;
        }

        private void Warning()
        {
            // The wave file is looked up in the working directory; when it is absent, nothing is
            // played. Play returns without waiting for the sound to end.
            if (System.IO.File.Exists("warning.wav"))
            {
                SoundPlayer sndPlayer = new SoundPlayer();
                sndPlayer.SoundLocation = "warning.wav";
                sndPlayer.Load();
                sndPlayer.Play();
            }
        }

        private void timerSelectionAlert_Tick(object sender, EventArgs e)
        {
            // One time value is taken for all five grids, so they are judged against the same
            // moment.
            long ticks = DateTime.Now.Ticks;
            this.selectionAlert(this.dgvStockpicking1, ticks);
            this.selectionAlert(this.dgvStockpicking2, ticks);
            this.selectionAlert(this.dgvStockpicking3, ticks);
            this.selectionAlert(this.dgvStockpicking4, ticks);
            this.selectionAlert(this.dgvStockpicking5, ticks);
        }

        /// <summary>
        /// Paints a row MidnightBlue when its stock is fresh in this grid's zone, and Black
        /// otherwise.
        /// </summary>
        private void selectionAlert(DataGridView dgv, long now)
        {
            bool isFresh;
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // The first row with an empty first cell ends the scan, so the rows after it are
                // not recoloured.
                if (dr.Cells[0].Value == null)
                    return;
                // A row whose code has no selection entry in this zone keeps the default and is
                // painted as fresh.
                isFresh = true;
                foreach (SelectionStock selectionStock in listSelectionStock)
                {
                    if (dr.Cells[1].Value.ToString().Equals(selectionStock.daiMa))
                    {

                        // The grid names have 15 characters before the zone digit, so
                        // "dgvStockpicking3" yields "3", which is compared with the zone written
                        // as text.
                        if (dgv.Name.Substring(15).Equals(selectionStock.zone.ToString()))
                        {
                            // Ticks are 100 ns each, so 30,000,000 ticks is 3 seconds. With add_at
                            // at now minus 20,000,000 the row is fresh; at now minus 40,000,000 it
                            // is not. The first matching entry decides.
                            if (now - 30 * 1000 * 1000 <= selectionStock.add_at)
                            {
                                break;
                            }
                            else
                            {
                                isFresh = false;
                                break;
                            }
                        }
                    }
                }
                Color before = dr.Cells[0].Style.BackColor;
                if (isFresh)
                {
                    foreach (DataGridViewCell c in dr.Cells)
                    {
                        c.Style.BackColor = Color.MidnightBlue;
                    }
                }
                else
                {
                    foreach (DataGridViewCell c in dr.Cells)
                    {
                        c.Style.BackColor = Color.Black;
                    }
                }
                // Under mono a changed cell style does not repaint the cell, so the row is redrawn here.
                if (dr.Cells[0].Style.BackColor != before)
                    dgv.InvalidateRow(dr.Index);

            }
        }

        /// <summary>
        /// Level 1 plays warning2.wav and level 2 plays warning3.wav; any other level, or a missing
        /// file, plays nothing.
        /// </summary>
        private void Warning2(int level)
        {
            if (level == 1 && System.IO.File.Exists("warning2.wav"))
            {
                SoundPlayer sndPlayer = new SoundPlayer();
                sndPlayer.SoundLocation = "warning2.wav";
                sndPlayer.Load();
                sndPlayer.Play();
            }
            if (level == 2 && System.IO.File.Exists("warning3.wav"))
            {
                SoundPlayer sndPlayer = new SoundPlayer();
                sndPlayer.SoundLocation = "warning3.wav";
                sndPlayer.Load();
                sndPlayer.Play();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
