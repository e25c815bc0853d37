using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Text;
using Cydenex.Properties;

namespace Cydenex
{
    public partial class FormMain : Form
    {
        private void SetDgvData(DataGridView dgv, List<HotStock> listStock)
        {
            // A null list empties the grid; an empty list also ends with no rows.
            if (listStock == null)
            {
                dgv.Rows.Clear();
                return;
            }
            // When the row count changes, every row is rebuilt. When it stays the same, the rows
            // are updated in place, so the selection and scroll position survive.
            if (dgv.Rows.Count != listStock.Count)
            {	// 数量不相等，重新填充
                dgv.Rows.Clear();
                while (dgv.Rows.Count < listStock.Count)
                    dgv.Rows.Add();

                for (int i = 0; i < listStock.Count; i++)
                {
                    dgv.Rows[i].Cells[0].Value = listStock[i].mingCheng;
                    dgv.Rows[i].Cells[1].Value = listStock[i].daiMa;
                    // Which columns are filled depends on the grid's name: subject and "dgvHot…"
                    // grids use change, speed and main-force columns; the stock-picking grids use
                    // income, change and time. Substring(0, 6) needs names of at least six
                    // characters.
                    if (dgv.Name == "dgvSubject" || dgv.Name.Substring(0, 6) == "dgvHot")
                    {
                        dgv.Rows[i].Cells[2].Value = listStock[i].zhangFu;
                        dgv.Rows[i].Cells[3].Value = listStock[i].zhangSu ;
                        dgv.Rows[i].Cells[4].Value = listStock[i].zhuLi;
                    }
                    else
                    {
                        dgv.Rows[i].Cells[2].Value = listStock[i].shouYi;
                        dgv.Rows[i].Cells[3].Value = listStock[i].zhangFu;
                        if (dgv.Name == "dgvStockpicking5")
                        {
                            dgv.Rows[i].Cells[4].Value = listStock[i].moXing;
                            // add_at is treated as DateTime ticks and shown as hour and minute
                            // only.
                            dgv.Rows[i].Cells[5].Value = new DateTime(listStock[i].add_at).ToString("HH:mm");
                        }
                        else
                        {
                            dgv.Rows[i].Cells[4].Value = new DateTime(listStock[i].add_at).ToString("HH:mm");
                        }
                    }
                }
            }
            else
            {   // 数量相同，直接修改变化部分
                for (int i = 0; i < listStock.Count; i++)
                {
                    // Name and code are rewritten only when the code in that row has changed, so
                    // unchanged cells do not repaint.
                    if (dgv.Rows[i].Cells[1].Value == null || dgv.Rows[i].Cells[1].Value.ToString() != listStock[i].daiMa)
                    {
                        dgv.Rows[i].Cells[0].Value = listStock[i].mingCheng;
                        dgv.Rows[i].Cells[1].Value = listStock[i].daiMa;
                    }
                    if (dgv.Name == "dgvSubject" || dgv.Name.Substring(0, 6) == "dgvHot")
                    {
                        if (Convert.ToDouble(dgv.Rows[i].Cells[2].Value) != listStock[i].zhangFu)
                            dgv.Rows[i].Cells[2].Value = listStock[i].zhangFu;
                        if (Convert.ToDouble(dgv.Rows[i].Cells[3].Value) != listStock[i].zhangSu)
                            dgv.Rows[i].Cells[3].Value = listStock[i].zhangSu;
                        if (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) != listStock[i].zhuLi)
                            dgv.Rows[i].Cells[4].Value = listStock[i].zhuLi;
                    }
                    else
                    {
                        // Income is always rewritten, without a comparison.
                        dgv.Rows[i].Cells[2].Value = listStock[i].shouYi;
                        if (Convert.ToDouble(dgv.Rows[i].Cells[3].Value) != listStock[i].zhangFu)
                            dgv.Rows[i].Cells[3].Value = listStock[i].zhangFu;
                        if (dgv.Name == "dgvStockpicking5")
                        {
                            if (dgv.Rows[i].Cells[4].Value == null || dgv.Rows[i].Cells[4].Value.ToString() != listStock[i].moXing)
                                dgv.Rows[i].Cells[4].Value = listStock[i].moXing;
                            dgv.Rows[i].Cells[5].Value = new DateTime(listStock[i].add_at).ToString("HH:mm");
                        }
                        else
                            dgv.Rows[i].Cells[4].Value = new DateTime(listStock[i].add_at).ToString("HH:mm");
                    }

                }
            }
        }

        private void dgvSort_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns 3 to 13 change the sort field; any other header click re-sorts by the
            // current field.
            if (e != null && e.ColumnIndex >= 3 && e.ColumnIndex <= 13)
                sortField = e.ColumnIndex;
            dgvSortIndex();
        }

        private void dgvSort_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.RowIndex >= 0 && dgv.Rows.Count > 0)
            {
                // The code sits in column 2 of dgvSort and in column 1 of every other grid.
                if (dgv.Name == "dgvSort")
                    current_stock = dgv.Rows[e.RowIndex].Cells[2].Value.ToString();
                else
                    current_stock = dgv.Rows[e.RowIndex].Cells[1].Value.ToString();
                // The click time opens the five-second window in which dgvRowShow mirrors the
                // selection.
                lastSelectTime = DateTime.Now;
                // Passing the clicked grid skips that grid, so its own selection is left alone.
                dgvRowShow(dgv);
            }
        }

        private void dgvRowShow(DataGridView dgv)
        {
            // Selection is mirrored only within five seconds of the last click; 50,000,000 ticks
            // at 100 ns each is 5 s, so a refresh timer calling this later leaves the grids'
            // selections alone.
            if (DateTime.Now.Ticks - lastSelectTime.Ticks < 50000000)
            {
                if (dgv == null || dgv.Name != "dgvSort")
                {
                    if (dgvSort.CurrentRow != null)
                        dgvSort.CurrentRow.Selected = false;
                    // Only the first row whose code matches is selected; the loop stops there.
                    foreach (DataGridViewRow row in dgvSort.Rows)
                    {
                        if (row.Cells[2].Value != null && current_stock == row.Cells[2].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvHot1")
                {
                    if (dgvHot1.CurrentRow != null)
                        dgvHot1.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvHot1.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvHot2")
                {
                    if (dgvHot2.CurrentRow != null)
                        dgvHot2.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvHot2.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvHot3")
                {
                    if (dgvHot3.CurrentRow != null)
                        dgvHot3.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvHot3.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvHot4")
                {
                    if (dgvHot4.CurrentRow != null)
                        dgvHot4.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvHot4.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvHot5")
                {
                    if (dgvHot5.CurrentRow != null)
                        dgvHot5.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvHot5.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }

                if (dgv == null || dgv.Name != "dgvStockpicking1")
                {
                    if (dgvStockpicking1.CurrentRow != null)
                        dgvStockpicking1.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvStockpicking1.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvStockpicking2")
                {
                    if (dgvStockpicking2.CurrentRow != null)
                        dgvStockpicking2.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvStockpicking2.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvStockpicking3")
                {
                    if (dgvStockpicking3.CurrentRow != null)
                        dgvStockpicking3.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvStockpicking3.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvStockpicking4")
                {
                    if (dgvStockpicking4.CurrentRow != null)
                        dgvStockpicking4.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvStockpicking4.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
                if (dgv == null || dgv.Name != "dgvStockpicking5")
                {
                    if (dgvStockpicking5.CurrentRow != null)
                        dgvStockpicking5.CurrentRow.Selected = false;
                    foreach (DataGridViewRow row in dgvStockpicking5.Rows)
                    {
                        if (row.Cells[1].Value != null && current_stock == row.Cells[1].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
            }
        }

        string GetData(string url)
        {
            try
            {
                // All requests share the cookie container, so the session cookies set by an
                // earlier call are sent again.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create((Environment.GetEnvironmentVariable("CYDENEX_DATA_HOST") ?? "https://data.stockpicker.example/") + url);
                // Setting the proxy to null skips proxy auto-detection on the request.
                request.Proxy = null;
                request.ContentType = "application/json;charset=UTF-8";
                request.Method = "GET";
                request.Accept = "application/json;charset=UTF-8";
                request.CookieContainer = cookies;
                Stream stream = request.GetResponse().GetResponseStream();
                // The 5-second timeout covers reading the body only, not connecting or waiting for
                // the response.
                stream.ReadTimeout = 5000; //流连接时间：5秒  
                StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
                string resultStr = sr.ReadToEnd();
                // Closing releases the connection: unclosed responses hold the two allowed per
                // host, and later requests wait for them.
                sr.Close();
                resultStr.Substring(resultStr.IndexOf(",\"result") + 10).Replace("}}", "}");
                // When the body does not start with "null", nested objects are wrapped in single
                // quotes so the result field deserialises as a string. A body that starts with
                // "null" has every "null" replaced by an empty string instead.
                if (resultStr.IndexOf("null") != 0)
                    resultStr = resultStr.Replace(":{", ":'{").Replace("}}", "}'}");
                else
                    resultStr = resultStr.Replace("null", "\"\"");
                ResultData resultData = ser.Deserialize<ResultData>(resultStr);
                // Only code "201" counts as success; any other code gives "{}". Any exception
                // gives "" instead, so callers can tell the two apart.
                if (resultData.code == "201")
                {
                    // A timestamp is kept only when it is positive, so a missing value does not
                    // overwrite the last one.
                    if(resultData.timestamp>0)
                        timestamp = resultData.timestamp;
                    return resultData.result;
                }
                else
                    return "{}";
            }
            catch
            { return ""; }
        }

        private void btnRelateSet_Click(object sender, EventArgs e)
        {
            FormRelateSet relateSet = new FormRelateSet();
            relateSet.ShowDialog(this);
            relateSet.Dispose();
        }

        [DllImport("user32.dll")]
        private static extern uint RegisterWindowMessage(string lpString);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 发送切换股票通知
        /// </summary>
        /// <param name="stockCode">股票代码，沪市前+7，其余前+6</param>
        public void PostRelate(string stockCode)
        {
            // The prefix marks the exchange for the charting software: a code starting with 6
            // becomes 7 followed by the code, anything else 6 followed by the code. For example,
            // "600519" becomes 7600519 and "000001" becomes 6000001. Both fit in an int because
            // the codes are six digits.
            int longCode;
            if(stockCode.Substring(0,1)== "6")
                longCode = int.Parse("7" + stockCode);
            else
                longCode = int.Parse("6" + stockCode);

            Process[] AllProcesses = Process.GetProcesses();
            // The same registered message name gives the same id in every process, so the charting
            // program can recognise this message by id.
            System.UInt32 IDHook = RegisterWindowMessage("Stock");
            string tdxTitle="";
            string tdxForeground="";
            string dzhFile="";
            string dzhForeground="";
            Microsoft.Win32.RegistryKey key = Registry.CurrentUser;
            try
            {
                // All four settings are read in one try, so a missing key or value leaves the rest
                // at "" and no target is notified.
                RegistryKey configKey = key.OpenSubKey("Software\\CydeNex");
                tdxTitle = configKey.GetValue("TdxProcessTitle").ToString();
                tdxForeground = configKey.GetValue("TdxForegroud").ToString();
                dzhFile = configKey.GetValue("DzhProcessTitle").ToString();
                dzhForeground = configKey.GetValue("DzhForegroud").ToString();
            }
            catch
            {

            }
            finally
            {
                key.Close();
            }
            if (tdxTitle != "" && tdxTitle != "不关联")
            {
                foreach (Process eachProcess in AllProcesses)
                {
                    // A process matches only if its main window title starts with the configured
                    // title and contains " - [" after position 0. The length check keeps Substring
                    // from throwing on shorter titles.
                    if (!String.IsNullOrEmpty(eachProcess.MainWindowTitle)
                                && eachProcess.MainWindowTitle.IndexOf(" - [") > 0
                                && eachProcess.MainWindowTitle.Length >= tdxTitle.Length
                                && eachProcess.MainWindowTitle.Substring(0, tdxTitle.Length) == tdxTitle)
                    {
                        IntPtr wPtr = eachProcess.MainWindowHandle;
                        // The stock code travels as the wParam of the posted message; PostMessage
                        // returns without waiting for the target window to handle it.
                        PostMessage(wPtr, IDHook, longCode, IntPtr.Zero);
                        if (tdxForeground == "True")
                            SetForegroundWindow(wPtr);
                        // Only the first matching window is notified.
                        break;
                    }
                }
            }
            // 大智慧
            if (dzhFile != "" && dzhFile != "不关联")
            {
                for (int iLoop = 0; iLoop < AllProcesses.Length; iLoop++)
                {
                    // Reading MainModule can throw for processes this one may not inspect; the
                    // catch skips that process and moves on to the next.
                    try
                    {
                        // This target is matched by the full executable path, not by window title,
                        // and it must also have a main window.
                        if (AllProcesses[iLoop].MainModule.FileName == dzhFile
                            && AllProcesses[iLoop].MainWindowHandle != IntPtr.Zero)
                        {
                            PostMessage(AllProcesses[iLoop].MainWindowHandle, IDHook, longCode, IntPtr.Zero);
                            if (dzhForeground == "True")
                                SetForegroundWindow(AllProcesses[iLoop].MainWindowHandle);
                            break;
                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        private void dgvSubject_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow row in ((DataGridView)sender).Rows)
            {
                // Every row is recoloured on each formatting event. Positive values are red,
                // negative ones lime and zero is white.
                if (Convert.ToDouble(row.Cells[2].Value) > 0.0)
                    row.Cells[2].Style.ForeColor = Color.Red;
                else if (Convert.ToDouble(row.Cells[2].Value) < 0.0)
                    row.Cells[2].Style.ForeColor = Color.Lime;
                else
                    row.Cells[2].Style.ForeColor = Color.White;
                // 涨速 >1.8 时为紫色
                if (Convert.ToDouble(row.Cells[3].Value) > 1.8)
                    row.Cells[3].Style.ForeColor = Color.Fuchsia;
                else if (Convert.ToDouble(row.Cells[3].Value) > 0)
                    row.Cells[3].Style.ForeColor = Color.Red;
                else if (Convert.ToDouble(row.Cells[3].Value) < 0)
                    row.Cells[3].Style.ForeColor = Color.Lime;
                else
                    row.Cells[3].Style.ForeColor = Color.White;
                if (Convert.ToDouble(row.Cells[4].Value) > 0)
                    row.Cells[4].Style.ForeColor = Color.Red;
                else if (Convert.ToDouble(row.Cells[4].Value) < 0)
                    row.Cells[4].Style.ForeColor = Color.Lime;
                else
                    row.Cells[4].Style.ForeColor = Color.White;
                // A change above 9.89 is treated as limit-up, and the name turns red.
                if (Convert.ToDouble(row.Cells[2].Value) > 9.89)
                    row.Cells[0].Style.ForeColor = Color.Red;
                else
                    row.Cells[0].Style.ForeColor = Color.Gold;
            }
        }
        
        private void dgvSort_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow row in dgvSort.Rows)
            {
                // 股票代码、题材 红色涨停、黄色非涨停
                if (Convert.ToDouble(row.Cells[3].Value) > 9.89)
                    row.Cells[1].Style.ForeColor = Color.Red;
                else
                    row.Cells[1].Style.ForeColor = Color.Gold;
                // 量比都大于0时显示红色
                if (Convert.ToDouble(row.Cells[6].Value) > 0.0
                    && Convert.ToDouble(row.Cells[7].Value) > 0.0
                    && Convert.ToDouble(row.Cells[8].Value) > 0.0)
                    row.Cells[2].Style.ForeColor = Color.Red;
                else
                    row.Cells[2].Style.ForeColor = Color.Gold;
                // 涨速
                if (Convert.ToDouble(row.Cells[3].Value) > 0.0)
                    row.Cells[3].Style.ForeColor = Color.Red;
                else if (Convert.ToDouble(row.Cells[3].Value) < 0.0)
                    row.Cells[3].Style.ForeColor = Color.Lime;
                else
                    row.Cells[3].Style.ForeColor = Color.White;
                // 换手率
                if (Convert.ToDouble(row.Cells[4].Value) > 1.8)
                    row.Cells[4].Style.ForeColor = Color.Fuchsia;
                else if (Convert.ToDouble(row.Cells[4].Value) > 0.0)
                    row.Cells[4].Style.ForeColor = Color.Red;
                else if (Convert.ToDouble(row.Cells[4].Value) == 0.0)
                    row.Cells[4].Style.ForeColor = Color.White;
                else if (Convert.ToDouble(row.Cells[4].Value) < 0.0)
                    row.Cells[4].Style.ForeColor = Color.Lime;
                // 第5至13列按正负着色
                for (int i = 5; i <= 13; i++)
                {
                    // An empty cell converts to 0 and is shown white.
                    if (Convert.ToDouble(row.Cells[i].Value) > 0.0)
                        row.Cells[i].Style.ForeColor = Color.Red;
                    else if (Convert.ToDouble(row.Cells[i].Value) < 0.0)
                        row.Cells[i].Style.ForeColor = Color.Lime;
                    else
                        row.Cells[i].Style.ForeColor = Color.White;
                }
            }
        }
        private void dgvSort_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 策略列中根据各题材是否为热门题材决定颜色
            if (e.ColumnIndex == 14 && hotSubjects.Count > 0 && e.RowIndex >= 0 && e.Value != null)
            {
                string cellString = e.Value.ToString();
                // 复制一个绘图区域（画板）
                Rectangle rectString = e.CellBounds;
                Rectangle rectMark = e.CellBounds;
                // The background is painted first; it is painted again in the selected style only
                // when the state is exactly Selected, Displayed and Visible.
                e.PaintBackground(e.ClipBounds, false);
                //填充
                if (e.State == (DataGridViewElementStates.Selected
                    | DataGridViewElementStates.Displayed
                    | DataGridViewElementStates.Visible))
                {
                    e.PaintBackground(e.ClipBounds, true);
                }

                // The subject list comes back with hot subjects first, so the drawn order can
                // differ from the cell text.
                List<HotSubject> subs = resolveSubject(cellString, hotSubjects);
                // A single subject is drawn as the raw cell text in the normal colour.
                if (subs.Count == 1)
                {
                    e.Graphics.DrawString(cellString,
                        Font,
                        foreColor,
                        rectString,
                        StringFormat.GenericDefault);
                }
                else
                {
                    string drawnText = "";
                    string subjectText = "";
                    for (int i = 0; i < subs.Count; i++)
                    {
                        HotSubject sub = subs[i];
                        if (i == subs.Count - 1)
                            subjectText = sub.subject;
                        else
                            subjectText = sub.subject + "，";
                        // Each subject's x offset is the measured width of all text drawn before
                        // it. GenericTypographic avoids the extra padding that would add gaps.
                        // With three subjects, the third starts after the width of "a，b，".
                        rectMark.X = rectString.X + (int)e.Graphics.MeasureString(drawnText, Font, 1000, StringFormat.GenericTypographic).Width;
                        // Subjects with a positive count get the highlight colour; all others get
                        // the normal colour.
                        if (sub.count > 0)
                        {
                            e.Graphics.DrawString(subjectText,
                                Font,
                                hotColor,
                                rectMark,
                                StringFormat.GenericTypographic);
                        }
                        else
                        {
                            e.Graphics.DrawString(subjectText,
                                Font,
                                foreColor,
                                rectMark,
                                StringFormat.GenericTypographic);
                        }
                        drawnText += subjectText;
                    }
                }

                // Marking the cell handled stops the default painter from drawing the text a
                // second time over this output.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 拆分以逗号分隔的题材字符串，热门题材中存在的排在前面，其余排在后面
        /// </summary>
        /// <param name="str">以逗号分隔的题材字符串</param>
        /// <param name="hotSubjects">当前热门题材</param>
        public static List<HotSubject> resolveSubject(string str,List<HotSubject> hotSubjects)
        {
            // Both the full-width and the ASCII comma split the string. Empty pieces, such as
            // those from a trailing comma, become subjects too.
            List<HotSubject> subjects = new List<HotSubject>();
            foreach (string s in str.Split('，', ','))
            {
                subjects.Add(new HotSubject(s, 0));
            }
            // hotSubjects 中存在的题材
            List<HotSubject> appear = hotSubjects
                .Where(a => subjects.Exists(t => a.subject.Contains(t.subject)))
                .ToList();
            // 保存字符串中有且当前的题材中不存在的题材
            List<HotSubject> notAppear = subjects
                .Where(a => !hotSubjects.Exists(t => a.subject.Contains(t.subject)))
                .ToList();
            // Union removes duplicates by HotSubject equality, keeps the order of its first
            // occurrence, and puts hot entries ahead of the rest.
            return appear.Union(notAppear).ToList();
        }
        private void dgvStockpicking1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow row in ((DataGridView)sender).Rows)
            {
                if (row.Cells[1].Value != null)
                {
                    if (Convert.ToDouble(row.Cells[2].Value) > 0.0)
                        row.Cells[2].Style.ForeColor = Color.Red;
                    else if (Convert.ToDouble(row.Cells[2].Value) < 0.0)
                        row.Cells[2].Style.ForeColor = Color.Lime;
                    else
                        row.Cells[2].Style.ForeColor = Color.White;
                    if (Convert.ToDouble(row.Cells[3].Value) > 0.0)
                        row.Cells[3].Style.ForeColor = Color.Red;
                    else if (Convert.ToDouble(row.Cells[3].Value) < 0.0)
                        row.Cells[3].Style.ForeColor = Color.Lime;
                    else
                        row.Cells[3].Style.ForeColor = Color.White;
                    // The name colour here follows column 3, while the sign colour uses both
                    // columns 2 and 3.
                    if (Convert.ToDouble(row.Cells[3].Value) > 9.89)
                        row.Cells[0].Style.ForeColor = Color.Red;
                    else
                        row.Cells[0].Style.ForeColor = Color.Gold;

                }
            }
        }

        private void dgvSort_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks, whose row index is -1, are ignored.
            if (e.RowIndex >= 0)
            {
                DataGridView dgv = (DataGridView)sender;
                string stockCode;
                if (dgv.Name == "dgvSort")
                    stockCode = (string)dgv.Rows[e.RowIndex].Cells[2].Value;
                else
                    stockCode = (string)dgv.Rows[e.RowIndex].Cells[1].Value;
                // A double-click sends the code to external charting software; the cast to string
                // assumes the cell holds a string.
                PostRelate(stockCode);
            }
        }

        private void PinwheelRotate()
        {
            try
            {
                Image img;
                // Angles 1 to 7 pick frames 1 to 7, and any other value shows frame 8.
                switch (pinwheelAngle)
                {
                    case 1:
                        img = Resources.Pinwheel_1;
                        break;
                    case 2:
                        img = Resources.Pinwheel_2;
                        break;
                    case 3:
                        img = Resources.Pinwheel_3;
                        break;
                    case 4:
                        img = Resources.Pinwheel_4;
                        break;
                    case 5:
                        img = Resources.Pinwheel_5;
                        break;
                    case 6:
                        img = Resources.Pinwheel_6;
                        break;
                    case 7:
                        img = Resources.Pinwheel_7;
                        break;
                    default:
                        img = Resources.Pinwheel_8;
                        break;
                }
                pbPinwheel.Image = img;
                pbPinwheel.Refresh();
            }
            catch
            {

            }
        }

        private void timerPinwheel_Tick(object sender, EventArgs e)
        {
            // 更新时旋转
            if (DateTime.Now.Ticks - lastRsyncTime.Ticks < 100000000)
            {
                if (pinwheelAngle < 7)
                    pinwheelAngle++;
                else
                    pinwheelAngle = 1;
                PinwheelRotate();
            }
        }

        private void btnSystem_Click(object sender, EventArgs e)
        {
            contextMenuStrip.Show(MousePosition);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey key = Registry.CurrentUser;
            try
            {
                // Auto-login is switched off before the restart, so the new instance does not log
                // in again by itself.
                RegistryKey configKey = key.CreateSubKey("Software\\CydeNex");
                configKey.SetValue("AutoLogin", "False");
            }
            catch
            { 

            }
            finally
            {
                key.Close();
            }
            // ExitThread ends the message loop of this thread. The new process is then started
            // from a worker thread using this executable's path.
            Application.ExitThread();
            Thread t = new Thread(run);
            Thread.Sleep(1);//线程休眠1个毫秒
            t.Start(Application.ExecutablePath);
        }
        private void run(object obj)
        {
            Process process = new Process();
            process.StartInfo.FileName = obj.ToString();
            process.Start();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormAbout formAbout = new FormAbout(user);
            formAbout.ShowDialog();
            formAbout.Dispose();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.stockpicker.example/");
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = Color.Red;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BackColor = SystemColors.GradientInactiveCaption;
        }

        private void panelHeader_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging moves the form by the offset captured on mouse-down, so the grab point
            // stays under the cursor.
            if (leftFlag)
            {
                Point mouseSet = MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);
                Location = mouseSet;
            }
        }

        private void panelHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset is negative, so adding it to the screen mouse position gives the
                // form's top-left corner.
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值 
                leftFlag = true;                  //点击左键按下时标注为true; 
            }
        }

        private void panelHeader_MouseUp(object sender, MouseEventArgs e)
        {
            if (leftFlag)
                leftFlag = false;//释放鼠标后标注为false; 
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dgvSort_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking acts on the first selected row of dgvSort; the current code must be set by
            // an earlier click, and a row must still be selected: refreshes clear it 10 s after.
            if (current_stock != "" && dgvSort.SelectedRows.Count > 0)
            {
                if (e.KeyCode == Keys.Z && e.Modifiers == Keys.Alt)   // 标记 alt + z
                {
                    // A stock is marked only once; a second Alt+Z on the same code does nothing.
                    if (listMarkStock.FindIndex(x => x.daiMa == current_stock) == -1)
                    {
                        // The tooltip records columns 3 and 4 with two decimals and columns 5 to
                        // 13 as whole numbers, separated by spaces.
                        string MarkStr = Convert.ToDouble(dgvSort.SelectedRows[0].Cells[3].Value).ToString("f2") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[4].Value).ToString("f2") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[5].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[6].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[7].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[8].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[9].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[10].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[11].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[12].Value).ToString("f0") + " "
                            + Convert.ToDouble(dgvSort.SelectedRows[0].Cells[13].Value).ToString("f0");
                        listMarkStock.Add(new MarkStock { daiMa = current_stock, mark = MarkStr });
                        // The "◆ " prefix is two characters long; unmarking removes exactly two
                        // with Substring(2).
                        dgvSort.SelectedRows[0].Cells[0].Value = "◆ " + dgvSort.SelectedRows[0].Cells[0].Value.ToString();
                        dgvSort.SelectedRows[0].Cells[0].ToolTipText = MarkStr;
                    }
                }
                else if (e.KeyCode == Keys.Z && e.Modifiers == Keys.Control)   // 取消标记
                {
                    int index = listMarkStock.FindIndex(x => x.daiMa == current_stock);
                    if (index >= 0)
                    {
                        listMarkStock.RemoveAt(index);
                        dgvSort.SelectedRows[0].Cells[0].Value = dgvSort.SelectedRows[0].Cells[0].Value.ToString().Substring(2);
                        dgvSort.SelectedRows[0].Cells[0].ToolTipText = "";
                    }
                }
            }
        }


    }
}
