/*
 * Polls a set of stock data endpoints in the background and shows the results in a window of grids
 * plus a browser pane of live messages. Shown starts the BackgroundWorker. DoWork calls GetData,
 * which downloads and deserializes every list into stockData, merges the two tip lists and raises
 * selection alerts during trading hours, and then SetHotSubject, which tallies concept tags.
 * RunWorkerCompleted runs on the UI thread: it chooses which timer schedules the next run, then
 * calls RefreshForm to sort the lists, stamp first-seen times and write the grids. Load restores
 * marks and first-seen times from local files and the window position from the registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cydenex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Latest downloaded lists. GetData writes it on the worker thread, and RefreshForm reads
        /// and re-sorts it on the UI thread once the worker has completed.
        /// </summary>
        private StockData stockData;
        /// <summary>
        /// One serializer serves every response parsed in GetData.
        /// </summary>
        private JavaScriptSerializer ser = new JavaScriptSerializer();
        /// <summary>
        /// Most recent live-message batch; RefreshForm puts its messages at the top of the browser
        /// pane on every refresh.
        /// </summary>
        private ListLive listLive;
        /// <summary>
        /// Sent as the t query parameter of the live-message request.
        /// </summary>
        private long timestamp;
        /// <summary>
        /// Set only at the very end of GetData. timerThread2 compares it with the day's
        /// checkpoints, and RunWorkerCompleted shows it in labelDatetime.
        /// </summary>
        private DateTime lastRsyncTime;
        /// <summary>
        /// dgvSortIndex reselects current_stock only while less than ten seconds have passed since
        /// this moment.
        /// </summary>
        private DateTime lastSelectTime;
        /// <summary>
        /// First-seen time for each (zone, code) pair, loaded from the "selection" file.
        /// setSelectionDataIndex reuses these stamps so that a stock keeps its place in a selection
        /// grid across refreshes.
        /// </summary>
        private List<SelectionStock> listSelectionStock = new List<SelectionStock>();
        /// <summary>
        /// The (code, zone) pairs that have already raised an alert. SelectionWarning alerts only
        /// for pairs that are not in this list yet.
        /// </summary>
        private List<SelectionStock> warningStocks = new List<SelectionStock>();
        /// <summary>
        /// User marks loaded from the "mark" file. SetDgvData shows them as a ◆ prefix and a
        /// tooltip on the matching dgvSort rows.
        /// </summary>
        private List<MarkStock> listMarkStock = new List<MarkStock>();
        /// <summary>
        /// Up to five concept tags with their counts, rebuilt by SetHotSubject on each run.
        /// </summary>
        private List<HotSubject> hotSubjects = new List<HotSubject>();
        /// <summary>
        /// Column index chosen for sorting dgvSort. Values 3 to 13 sort by the field shown in that
        /// column, largest first; any other value leaves the list in its current order.
        /// </summary>
        private int sortField;
        /// <summary>
        /// Code of the stock to keep selected in dgvSort. It is compared with the text in column 2.
        /// </summary>
        private string current_stock = "";
        private int cellColumnIndex;
        private int cellRowIndex;
        private int formWidth;
        private int pinwheelAngle;
        private Point mouseOff;
        private bool leftFlag;
        /// <summary>
        /// Cookie container handed over by the creator of the form and kept for its lifetime.
        /// </summary>
        private CookieContainer cookies;
        /// <summary>
        /// The nickname is shown in the caption, so the caller must pass a non-null user.
        /// </summary>
        private User user;
        private Brush foreColor = Brushes.Gold;
        private Brush hotColor = Brushes.Fuchsia;

        /// <summary>
        /// Both arguments are only stored here; no request is made until the form is shown.
        /// </summary>
        public FormMain(CookieContainer cookies, User user)
        {
            InitializeComponent();
            this.cookies = cookies;
            this.user = user;
            // Copies the form's Text after InitializeComponent has set it, so the custom caption
            // label shows the title set for the form.
            labelCaption.Text = Text;
            labelCaption2.Text = user.nickname;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Reads back what FormMain_FormClosing wrote: marks, first-seen times and the window
            // place.
            if (File.Exists("mark"))
            {
                foreach (string line in File.ReadAllLines("mark"))
                {
                    // A limit of two parts lets the mark text itself contain commas: "600000,a,b"
                    // gives code "600000" and mark "a,b". A line with no comma yields one part and
                    // is skipped.
                    string[] ary = line.Split(new char[] { ',' }, 2);
                    if (ary.Length == 2)
                        listMarkStock.Add(new MarkStock { daiMa = ary[0], mark = ary[1] });
                }
            }
            if (File.Exists("selection"))
            {
                foreach (string line in File.ReadAllLines("selection"))
                {
                    // Each line is code,zone,ticks. Lines with any other number of fields are
                    // skipped, but zone and add_at must parse as integers.
                    string[] ary = line.Split(',');
                    if (ary.Length == 3)
                        listSelectionStock.Add(new SelectionStock { daiMa = ary[0], zone = int.Parse(ary[1]), add_at = long.Parse(ary[2]) });
                }
            }
            // The window place is stored under HKCU. A missing key or value makes one of these
            // calls throw, and the empty catch then keeps the position and width set for the form.
            RegistryKey myreg = Registry.CurrentUser;
            try
            {
                RegistryKey software = myreg.OpenSubKey("Software\\CydeNex");
                // Location is assigned before StartPosition becomes Manual. If a later read fails,
                // the restored location stays but the width does not.
                Location = new Point(int.Parse(software.GetValue("X").ToString()), int.Parse(software.GetValue("Y").ToString()));
                StartPosition = FormStartPosition.Manual;
                Width = int.Parse(software.GetValue("Width").ToString());
            }
            catch
            {

            }
            finally
            {
                // Runs whether or not the read succeeded, so the HKCU handle is released on both
                // paths.
                myreg.Close();
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The first fetch starts as soon as the window appears. Every later run is scheduled
            // by a timer that RunWorkerCompleted enables.
            backgroundWorker.RunWorkerAsync();
        }

        private void timerThread_Tick(object sender, EventArgs e)
        {
            // Tag "0" means paused; pictureBoxPause_Click starts the worker again on resume. A run
            // that resume started may still be going; its RunWorkerCompleted re-enables a timer.
            timerThread.Enabled = false;
            // The IsBusy check matters because RunWorkerAsync throws InvalidOperationException
            // when the worker is already running.
            if (pictureBoxPause.Tag.ToString() != "0" && !backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// timerThread2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerThread2_Tick(object sender, EventArgs e)
        {
            //  股市开盘日期
            //--------------------
            DateTime dtStart2 = Convert.ToDateTime("9:01");

            // 集合竞价 9:25
            DateTime dtStart1 = Convert.ToDateTime("9:25");

            // 午盘
            DateTime dtStart = Convert.ToDateTime("13:00");

            DateTime nowTime = DateTime.Now;
            // Convert.ToDateTime with only a time gives today's date at that time. Each clause
            // fires once per checkpoint (9:01, 9:25, 13:00): the clock has passed it but the last
            // sync happened before it. Because lastRsyncTime moves forward after each run, the
            // same checkpoint does not trigger twice on one day. lastRsyncTime is set only when a
            // run ends, so the timer stops while the run goes; RunWorkerCompleted re-enables one.
            if ((DateTime.Compare(dtStart2, nowTime) < 0 && DateTime.Compare(lastRsyncTime, dtStart2) < 0) ||
               (DateTime.Compare(dtStart1, nowTime) < 0 && DateTime.Compare(lastRsyncTime, dtStart1) < 0) ||
               (DateTime.Compare(dtStart, nowTime) < 0 && DateTime.Compare(lastRsyncTime, dtStart) < 0))
            {
                // 合理的时间
                timerThread2.Enabled = false;
                // Example: with lastRsyncTime at 10:00, a tick at 12:00 does nothing, because the
                // 9:01 and 9:25 checkpoints are already covered and 13:00 has not arrived. A tick
                // at 13:00:05 matches the third clause and starts a run.
                backgroundWorker.RunWorkerAsync();// 在后台程序执行                    
            }
        }


        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so the grids are left alone here. They are
            // filled in RunWorkerCompleted, which runs on the UI thread.
            GetData();
            SetHotSubject();
        }

        /// <summary>
        /// 后台任务结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_RunWorkerCompleted(object sender,
            System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //-----------------------
            // 上班时间
            DateTime dtStart = Convert.ToDateTime("9:25");
            // 午休时间
            DateTime dtEnd = Convert.ToDateTime("11:30:10");

            // 午盘开始时间
            DateTime dtStart2 = Convert.ToDateTime("13:00");
            // 下班时间
            DateTime dtEnd2 = Convert.ToDateTime("15:00:10");

            //-----------------------
            DateTime nowTime = DateTime.Now;
            // Inside the sessions 9:25–11:30:10 and 13:00–15:00:10, timerThread polls again.
            // Otherwise timerThread2 waits for the next checkpoint. Example: a run ending at
            // 11:30:05 still enables timerThread, but one ending at 12:00 enables timerThread2,
            // which stays idle until after 13:00. A run that threw in DoWork also reaches this
            // handler, so polling continues.
            if (DateTime.Compare(dtStart, nowTime) < 0 && DateTime.Compare(nowTime, dtEnd) < 0 ||
                DateTime.Compare(dtStart2, nowTime) < 0 && DateTime.Compare(nowTime, dtEnd2) < 0)
            {
                timerThread.Enabled = true;
            }
            else
            {
                timerThread2.Enabled = true;
            }
            // lastRsyncTime comes from DateTime.Now and is already local, so ToLocalTime leaves it
            // unchanged.
            labelDatetime.Text = lastRsyncTime.ToLocalTime().ToString();

            // 刷新table
            RefreshForm();
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public bool GetData()
        {
            // 排名数据
            string content = GetData("api/data/sort");
            // An empty response skips the update, so the list from the previous run stays on
            // screen. Malformed JSON throws out of DoWork, and the BackgroundWorker reports that
            // through RunWorkerCompleted.
            if (content != "")
            {
                stockData.zoneSort = ser.Deserialize<ZoneSort>(content);
            }


            // 热点数据
            content = GetData("api/data/hot");
            // Fills the six hot lists that RefreshForm sorts by zhuLi and shows in dgvSubject and
            // dgvHot1 to dgvHot5.
            if (content != "")
            {
                stockData.zoneHot = ser.Deserialize<ZoneHot>(content);
            }

            // 直播数据
            content = GetData("api/data/live?t=" + timestamp.ToString());
            // Replaces the whole batch. RefreshForm adds these messages to the pane again on every
            // refresh until a new non-empty response arrives.
            if (content != "")
            {
                listLive = ser.Deserialize<ListLive>(content);
            }


            // -----------------------------------------
            // 选股数据1
            content = GetData("api/data/selection?s=1");
            // Selection responses wrap the array as {"contents":[...]}. The two Replace calls
            // strip the wrapper, so {"contents":[{...}]} becomes [{...}], which deserializes
            // straight into List<HotStock>. A response without the wrapper is skipped and the old
            // list is kept.
            if (content != "" && content.IndexOf("{\"contents\":") >= 0)
            {
                content = content.Replace("{\"contents\":", "").Replace("]}", "]");
                stockData.selection1 = ser.Deserialize<List<HotStock>>(content);
            }


            // 选股数据2
            content = GetData("api/data/selection?s=2");
            if (content != "" && content.IndexOf("{\"contents\":") >= 0)
            {
                content = content.Replace("{\"contents\":", "").Replace("]}", "]");
                stockData.selection2 = ser.Deserialize<List<HotStock>>(content);
            }


            // 选股数据3
            content = GetData("api/data/selection?s=3");
            if (content != "" && content.IndexOf("{\"contents\":") >= 0)
            {
                content = content.Replace("{\"contents\":", "").Replace("]}", "]");
                stockData.selection3 = ser.Deserialize<List<HotStock>>(content);
            }


            // 选股数据4
            content = GetData("api/data/selection?s=6");
            // The query numbers do not follow the field numbers: s=6 fills selection4, s=4 fills
            // selection5 and s=5 fills selection6.
            if (content != "" && content.IndexOf("{\"contents\":") >= 0)
            {
                content = content.Replace("{\"contents\":", "").Replace("]}", "]");
                stockData.selection4 = ser.Deserialize<List<HotStock>>(content);
            }

            // 选股数据5
            content = GetData("api/data/selection?s=4");
            if (content != "" && content.IndexOf("{\"contents\":") >= 0)
            {
                content = content.Replace("{\"contents\":", "").Replace("]}", "]");
                stockData.selection5 = ser.Deserialize<List<HotStock>>(content);
            }


            // 选股数据6
            content = GetData("api/data/selection?s=5");
            if (content != "" && content.IndexOf("{\"contents\":") >= 0)
            {
                content = content.Replace("{\"contents\":", "").Replace("]}", "]");
                stockData.selection6 = ser.Deserialize<List<HotStock>>(content);
            }

            // 特殊处理
            // ---------------------------
            //出水芙蓉
            if (stockData.selection5 != null)
            {
                // A list kept from an earlier refresh still holds its 龙回头 rows; they are
                // appended afresh below. Each element is taken out, tagged and written back into
                // the list. The write-back makes the tag stick even when HotStock is a value type.
                stockData.selection5.RemoveAll(s => s.moXing == "龙回头");
                for (int i = 0; i < stockData.selection5.Count; i++)
                {
                    HotStock stock = stockData.selection5[i];
                    stock.moXing = "出水芙蓉";
                    stockData.selection5[i] = stock;
                }
            }
            //龙回头
            if (stockData.selection6 != null)
            {
                // The selection6 rows are tagged and appended to selection5. Grid 5 then shows
                // both groups, told apart by moXing, and selection6 is never bound to a grid of
                // its own. Without an s=4 list yet, grid 5 holds the 龙回头 rows alone.
                if (stockData.selection5 == null)
                    stockData.selection5 = new List<HotStock>();
                for (int i = 0; i < stockData.selection6.Count; i++)
                {
                    HotStock stock = stockData.selection6[i];
                    stock.moXing = "龙回头";
                    stockData.selection5.Add(stock);
                }
            }

            //-----------------------
            DateTime dtStart = Convert.ToDateTime("9:25");
            DateTime dtEnd = Convert.ToDateTime("15:00");
            DateTime nowTime = DateTime.Now;
            // Alerts fire only between 9:25 and 15:00. This runs before setSelectionDataIndex
            // stamps first-seen times, so the add_at copied into warningStocks is the value as
            // deserialized.
            if (DateTime.Compare(dtStart, nowTime) < 0 && DateTime.Compare(nowTime, dtEnd) < 0)
            {
                SelectionWarning();
            }

            // This is reached only when every request and parse above has succeeded. After a
            // failure lastRsyncTime keeps its old value, so the pending timerThread2 checkpoint
            // still fires.
            lastRsyncTime = DateTime.Now;
            // Every path that reaches the end returns true; failures surface as exceptions
            // instead.
            return true;
        }

        /// <summary>
        /// 设置选股的加入时间并排序
        /// </summary>
        private void setSelectionDataIndex()
        {
            // 加入时间
            // One Ticks value is shared by every stock first seen in this pass. Stocks that first
            // appear in the same refresh therefore sort as equals.
            long add_at = DateTime.Now.Ticks;
            //---------------------------
            // 选股数据1
            if (stockData.selection1 != null)
            {
                // Each stock is looked up by zone and code in listSelectionStock. A match reuses
                // its stored stamp; no match gets this pass's stamp and is recorded. The linear
                // scan costs list length times stored-pair count.
                for (int i = 0; i < stockData.selection1.Count; i++)
                {
                    bool notExist = true;
                    HotStock stock = stockData.selection1[i];
                    foreach (SelectionStock item in listSelectionStock)
                    {
                        if (item.zone == 1 && item.daiMa.Equals(stock.daiMa))
                        {
                            stock.add_at = item.add_at;
                            stockData.selection1[i] = stock;
                            notExist = false;
                            break;
                        }
                    }
                    if (notExist)
                    {
                        stock.add_at = add_at;
                        stockData.selection1[i] = stock;
                        listSelectionStock.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 1,
                            add_at = stock.add_at
                        });
                    }
                }

                //排序
                stockData.selection1.Sort(delegate (HotStock x, HotStock y)
                {
                    // Sorting by ascending stamp puts the earliest-seen stocks at the top and
                    // newcomers at the bottom. Example: A first seen at 10:00 sorts above B first
                    // seen at 10:05. List.Sort is not stable, so rows with equal stamps may swap
                    // between refreshes.
                    return x.add_at.CompareTo(y.add_at);
                });
            }

            //---------------------------
            // 选股数据2
            if (stockData.selection2 != null)
            {
                // Same stamping as zone 1. Zones keep separate stamps, so a code found in two
                // lists has two independent first-seen times.
                for (int i = 0; i < stockData.selection2.Count; i++)
                {
                    bool notExist = true;
                    HotStock stock = stockData.selection2[i];
                    foreach (SelectionStock item in listSelectionStock)
                    {
                        if (item.zone == 2 && item.daiMa.Equals(stock.daiMa))
                        {
                            stock.add_at = item.add_at;
                            stockData.selection2[i] = stock;
                            notExist = false;
                            break;
                        }
                    }
                    if (notExist)
                    {
                        stock.add_at = add_at;
                        stockData.selection2[i] = stock;
                        listSelectionStock.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 2,
                            add_at = stock.add_at
                        });
                    }
                }

                //排序
                stockData.selection2.Sort(delegate (HotStock x, HotStock y)
                {
                    return x.add_at.CompareTo(y.add_at);
                });
            }


            //---------------------------
            // 选股数据3
            if (stockData.selection3 != null)
            {
                for (int i = 0; i < stockData.selection3.Count; i++)
                {
                    bool notExist = true;
                    HotStock stock = stockData.selection3[i];
                    foreach (SelectionStock item in listSelectionStock)
                    {
                        if (item.zone == 3 && item.daiMa.Equals(stock.daiMa))
                        {
                            stock.add_at = item.add_at;
                            stockData.selection3[i] = stock;
                            notExist = false;
                            break;
                        }
                    }
                    if (notExist)
                    {
                        stock.add_at = add_at;
                        stockData.selection3[i] = stock;
                        listSelectionStock.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 3,
                            add_at = stock.add_at
                        });
                    }
                }

                //排序
                stockData.selection3.Sort(delegate (HotStock x, HotStock y)
                {
                    return x.add_at.CompareTo(y.add_at);
                });
            }

            //---------------------------
            // 选股数据4
            if (stockData.selection4 != null)
            {
                for (int i = 0; i < stockData.selection4.Count; i++)
                {
                    bool notExist = true;
                    HotStock stock = stockData.selection4[i];
                    foreach (SelectionStock item in listSelectionStock)
                    {
                        if (item.zone == 4 && item.daiMa.Equals(stock.daiMa))
                        {
                            stock.add_at = item.add_at;
                            stockData.selection4[i] = stock;
                            notExist = false;
                            break;
                        }
                    }
                    if (notExist)
                    {
                        stock.add_at = add_at;
                        stockData.selection4[i] = stock;
                        listSelectionStock.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 4,
                            add_at = stock.add_at
                        });
                    }
                }

                //排序
                stockData.selection4.Sort(delegate (HotStock x, HotStock y)
                {
                    return x.add_at.CompareTo(y.add_at);
                });
            }

            //---------------------------
            // 选股数据5
            if (stockData.selection5 != null)
            {
                // Zone 5 holds both 出水芙蓉 and 龙回头 rows and matches by code only. A code that
                // appears in both groups therefore gets one shared stamp.
                for (int i = 0; i < stockData.selection5.Count; i++)
                {
                    bool notExist = true;
                    HotStock stock = stockData.selection5[i];
                    foreach (SelectionStock item in listSelectionStock)
                    {
                        if (item.zone == 5 && item.daiMa.Equals(stock.daiMa))
                        {
                            stock.add_at = item.add_at;
                            stockData.selection5[i] = stock;
                            notExist = false;
                            break;
                        }
                    }
                    if (notExist)
                    {
                        stock.add_at = add_at;
                        stockData.selection5[i] = stock;
                        listSelectionStock.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 5,
                            add_at = stock.add_at
                        });
                    }
                }

                //排序
                stockData.selection5.Sort(delegate (HotStock x, HotStock y)
                {
                    return x.add_at.CompareTo(y.add_at);
                });
            }

            //---------------------------
            // 选股数据6
            if (stockData.selection6 != null)
            {
                // GetData has already appended selection6's rows to selection5 before this point.
                // Stamping and sorting selection6 here therefore does not change what grid 5
                // shows.
                for (int i = 0; i < stockData.selection6.Count; i++)
                {
                    bool notExist = true;
                    HotStock stock = stockData.selection6[i];
                    foreach (SelectionStock item in listSelectionStock)
                    {
                        if (item.zone == 6 && item.daiMa.Equals(stock.daiMa))
                        {
                            stock.add_at = item.add_at;
                            stockData.selection6[i] = stock;
                            notExist = false;
                            break;
                        }
                    }
                    if (notExist)
                    {
                        stock.add_at = add_at;
                        stockData.selection6[i] = stock;
                        listSelectionStock.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 6,
                            add_at = stock.add_at
                        });
                    }
                }

                //排序
                stockData.selection6.Sort(delegate (HotStock x, HotStock y)
                {
                    return x.add_at.CompareTo(y.add_at);
                });
            }
        }


        /// <summary>
        /// 设置热点话题
        /// </summary>
        public void SetHotSubject()
        {
            //---------------------------
            hotSubjects.Clear();
            // Runs on the worker thread, after GetData has stored the newest ranking list.
            if (stockData.zoneSort.sort != null)
            {
                string[] items = new string[] { };

                string[] separator = new string[] { "，" };
                foreach (SortStock stock in stockData.zoneSort.sort)
                {
                    // Only tags containing a full-width comma after the first character are split
                    // and counted. "芯片，5G" gives "芯片" and "5G", while a lone "芯片" with no comma is
                    // not counted at all.
                    if (stock.gaiNian != null && stock.gaiNian.IndexOf("，") > 0)
                    {
                        string[] ary = stock.gaiNian.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                        items = items.Concat(ary).ToArray();
                    }
                }
                // Sorting puts equal tags next to each other, so the loop below counts runs:
                // sorted [A, A, B] yields (A, 2) and (B, 1).
                Array.Sort(items);
                foreach (string item in items)
                {
                    if (hotSubjects.Count == 0)
                    {
                        hotSubjects.Add(new HotSubject(item, 1));
                    }
                    else
                    {
                        if (hotSubjects[hotSubjects.Count - 1].subject != item)
                        {
                            hotSubjects.Add(new HotSubject(item, 1));
                        }
                        else
                        {
                            // The element can be changed through the indexer because HotSubject is
                            // a reference type; C# would reject this on a struct element.
                            hotSubjects[hotSubjects.Count - 1].count++;
                        }
                    }
                }
                hotSubjects.Sort(delegate (HotSubject x, HotSubject y)
                {
                    // Negating the comparison gives descending counts. Ties keep no guaranteed
                    // order.
                    return -x.count.CompareTo(y.count);
                });
                if (hotSubjects.Count > 5)
                {
                    // Keeps only the five most frequent tags. Example: seven distinct tags leave
                    // the top five.
                    hotSubjects.RemoveRange(5, hotSubjects.Count - 5);
                }
            }
        }

        /// <summary>
        /// 执行选股通知
        /// </summary>
        private void SelectionWarning()
        {
            // An alert is raised for each (code, zone) pair only the first time it is seen.
            // Warning is called at most once per pass, however many new pairs appear. Only zones 1
            // to 5 are checked; selection6 stocks reach this check as zone 5 rows because they
            // were merged into selection5.
            bool warning = false;
            // 选股池
            if (stockData.selection1 != null)
            {
                for (int i = 0; i < stockData.selection1.Count; i++)
                {
                    HotStock stock = stockData.selection1[i];
                    // The lambda captures the loop-local stock, so each Exists call tests the
                    // current row's code.
                    if (!warningStocks.Exists(x => x.daiMa.Equals(stock.daiMa) && x.zone == 1))
                    {
                        warning = true;
                        warningStocks.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 1,
                            add_at = stock.add_at
                        });
                    }
                }
            }
            // 首板
            if (stockData.selection2 != null)
            {
                for (int i = 0; i < stockData.selection2.Count; i++)
                {
                    HotStock stock = stockData.selection2[i];
                    if (!warningStocks.Exists(x => x.daiMa.Equals(stock.daiMa) && x.zone == 2))
                    {
                        warning = true;
                        warningStocks.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 2,
                            add_at = stock.add_at
                        });
                    }
                }
            }
            // 连板
            if (stockData.selection3 != null)
            {
                for (int i = 0; i < stockData.selection3.Count; i++)
                {
                    HotStock stock = stockData.selection3[i];
                    if (!warningStocks.Exists(x => x.daiMa.Equals(stock.daiMa) && x.zone == 3))
                    {
                        warning = true;
                        warningStocks.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 3,
                            add_at = stock.add_at
                        });
                    }
                }
            }
            // 潜伏
            if (stockData.selection4 != null)
            {
                for (int i = 0; i < stockData.selection4.Count; i++)
                {
                    HotStock stock = stockData.selection4[i];
                    if (!warningStocks.Exists(x => x.daiMa.Equals(stock.daiMa) && x.zone == 4))
                    {
                        warning = true;
                        warningStocks.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 4,
                            add_at = stock.add_at
                        });
                    }
                }
            }
            // 提示
            if (stockData.selection5 != null)
            {
                for (int i = 0; i < stockData.selection5.Count; i++)
                {
                    HotStock stock = stockData.selection5[i];
                    if (!warningStocks.Exists(x => x.daiMa.Equals(stock.daiMa) && x.zone == 5))
                    {
                        warning = true;
                        warningStocks.Add(new SelectionStock()
                        {
                            daiMa = stock.daiMa,
                            zone = 5,
                            add_at = stock.add_at
                        });
                    }
                }
            }
            //--------------
            // 报警            
            if (warning)
            {
                Warning();
            }
        }

        /// <summary>
        /// 刷新窗体数据
        /// </summary>
        public void RefreshForm()
        {
            // The finally block makes dgvRowShow run after every refresh, even when filling a grid
            // throws. The exception still propagates after that.
            try
            {
                // Order matters. dgvSortIndex sorts and fills the ranking grid, and
                // setSelectionDataIndex must run before the selection grids are filled so that
                // their rows appear in first-seen order.
                dgvSortIndex();

                setSelectionDataIndex();

                if (stockData.zoneHot.hot1 != null)
                {
                    // Each hot list is shown with the largest zhuLi first. hot1 goes to
                    // dgvSubject, and hot2 to hot6 go to dgvHot1 to dgvHot5.
                    stockData.zoneHot.hot1.Sort(delegate (HotStock x, HotStock y)
                    {
                        return -x.zhuLi.CompareTo(y.zhuLi);
                    });
                }
                if (stockData.zoneHot.hot2 != null)
                {
                    stockData.zoneHot.hot2.Sort(delegate (HotStock x, HotStock y)
                    {
                        return -x.zhuLi.CompareTo(y.zhuLi);
                    });
                }
                if (stockData.zoneHot.hot3 != null)
                {
                    stockData.zoneHot.hot3.Sort(delegate (HotStock x, HotStock y)
                    {
                        return -x.zhuLi.CompareTo(y.zhuLi);
                    });
                }
                if (stockData.zoneHot.hot4 != null)
                {
                    stockData.zoneHot.hot4.Sort(delegate (HotStock x, HotStock y)
                    {
                        return -x.zhuLi.CompareTo(y.zhuLi);
                    });
                }
                if (stockData.zoneHot.hot5 != null)
                {
                    stockData.zoneHot.hot5.Sort(delegate (HotStock x, HotStock y)
                    {
                        return -x.zhuLi.CompareTo(y.zhuLi);
                    });
                }
                if (stockData.zoneHot.hot6 != null)
                {
                    stockData.zoneHot.hot6.Sort(delegate (HotStock x, HotStock y)
                    {
                        return -x.zhuLi.CompareTo(y.zhuLi);
                    });

                }

                SetDgvData(dgvSubject, stockData.zoneHot.hot1);
                SetDgvData(dgvHot1, stockData.zoneHot.hot2);
                SetDgvData(dgvHot2, stockData.zoneHot.hot3);
                SetDgvData(dgvHot3, stockData.zoneHot.hot4);
                SetDgvData(dgvHot4, stockData.zoneHot.hot5);
                SetDgvData(dgvHot5, stockData.zoneHot.hot6);

                //选股池
                SetDgvData(dgvStockpicking1, stockData.selection1);
                //首板
                SetDgvData(dgvStockpicking2, stockData.selection2);
                //连板
                SetDgvData(dgvStockpicking3, stockData.selection3);
                //潜伏
                SetDgvData(dgvStockpicking4, stockData.selection4);
                //提示
                SetDgvData(dgvStockpicking5, stockData.selection5);
                // Clears only the selection of each grid's current row. A dgvSort row reselected
                // for current_stock stays selected unless it is also the current row.
                if (dgvSort.CurrentRow != null) { dgvSort.CurrentRow.Selected = false; }
                if (dgvSubject.CurrentRow != null) { dgvSubject.CurrentRow.Selected = false; }
                if (dgvHot1.CurrentRow != null) { dgvHot1.CurrentRow.Selected = false; }
                if (dgvHot2.CurrentRow != null) { dgvHot2.CurrentRow.Selected = false; }
                if (dgvHot3.CurrentRow != null) { dgvHot3.CurrentRow.Selected = false; }
                if (dgvHot4.CurrentRow != null) { dgvHot4.CurrentRow.Selected = false; }
                if (dgvHot5.CurrentRow != null) { dgvHot5.CurrentRow.Selected = false; }
                if (dgvStockpicking1.CurrentRow != null) { dgvStockpicking1.CurrentRow.Selected = false; }
                if (dgvStockpicking2.CurrentRow != null) { dgvStockpicking2.CurrentRow.Selected = false; }
                if (dgvStockpicking3.CurrentRow != null) { dgvStockpicking3.CurrentRow.Selected = false; }
                if (dgvStockpicking4.CurrentRow != null) { dgvStockpicking4.CurrentRow.Selected = false; }
                if (dgvStockpicking5.CurrentRow != null) { dgvStockpicking5.CurrentRow.Selected = false; }



                //-----------------------
                // 直播
                if (listLive.lives != null)
                {
                    string content = "";
                    bool vipWarning = false;
                    bool simpleWarning = false;
                    foreach (Live item in listLive.lives)
                    {
                        if (item.font == 3)
                        {
                            content = "<p style=\"font-size:18px;color:red;line-height:24px;margin:5px;\">" +
                                "<span style=\"font-size:14px;padding-right:10px;color:red;\">" +
                                item.publish_at.ToString("HH:mm") + "</span>" + WebUtility.HtmlEncode(item.msg) + "</p>" + content;
                        }
                        else if (item.is_vip || item.font == 2)
                        {
                            content = "<p style=\"font-size:15px;color:red;line-height:20px;margin:5px;\">" +
                                "<span style=\"font-size:14px;padding-right:10px;color:red;\">" +
                                item.publish_at.ToString("HH:mm") + "</span>" + WebUtility.HtmlEncode(item.msg) + "</p>" + content;
                        }
                        else
                        {
                            content = "<p style=\"font-size:15px;color:#D0D3D4;line-height:20px;margin:5px;\">" +
                                "<span style=\"font-size:14px;padding-right:10px;color:red;\">" +
                                item.publish_at.ToString("HH:mm") + "</span>" + WebUtility.HtmlEncode(item.msg) + "</p>" + content;
                        }

                        // Every message sets one of the two flags. A non-empty batch therefore
                        // always plays a sound: level 2 if it has any VIP message, otherwise level
                        // 1. An empty batch plays nothing.
                        if (item.is_vip)
                        {
                            vipWarning = true;
                        }
                        else
                        {
                            simpleWarning = true;
                        }
                    }

                    // The new batch goes above the existing page, so the newest batch is at the
                    // top, and the page grows with every refresh.
                    webBrowser1.DocumentText = content + webBrowser1.DocumentText;
                    //----------------------
                    if (vipWarning)
                    {
                        Warning2(2);
                    }
                    else if (simpleWarning)
                    {
                        Warning2(1);
                    }

                }
            }
            finally
            {
                // Runs whether or not the grid updates succeeded.
                dgvRowShow(null);
            }
        }

        /// <summary>
        /// 排序 显示股票代码
        /// </summary>
        private void dgvSortIndex()
        {
            // 先排序
            if (stockData.zoneSort.sort != null)
            {
                // The case numbers match the grid columns that SetDgvData fills: 3 zhangFu through
                // 13 lianBan. Example: sortField 5 orders by zhuLi, largest first.
                switch (sortField)
                {
                    case 3:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.zhangFu.CompareTo(y.zhangFu);
                        });
                        break;
                    case 4:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.zhangSu.CompareTo(y.zhangSu);
                        });
                        break;
                    case 5:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.zhuLi.CompareTo(y.zhuLi);
                        });
                        break;
                    case 6:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.jiGou.CompareTo(y.jiGou);
                        });
                        break;
                    case 7:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.jinNiu.CompareTo(y.jinNiu);
                        });
                        break;
                    case 8:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.jiaYou.CompareTo(y.jiaYou);
                        });
                        break;
                    case 9:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.leiJi.CompareTo(y.leiJi);
                        });
                        break;
                    case 10:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.zhuaNiu.CompareTo(y.zhuaNiu);
                        });
                        break;
                    case 11:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.zhuayao.CompareTo(y.zhuayao);
                        });
                        break;
                    case 12:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.reDian.CompareTo(y.reDian);
                        });
                        break;
                    case 13:
                        stockData.zoneSort.sort.Sort(delegate (SortStock x, SortStock y)
                        {
                            return -x.lianBan.CompareTo(y.lianBan);
                        });
                        break;
                }
                // 重新生成序号
                for (int i = 0; i < stockData.zoneSort.sort.Count; i++)
                {
                    // Renumbers the rows 1 to n in their new order and writes each element back
                    // through the indexer. Example: the third stock after sorting gets suoYin 3.
                    SortStock stock = stockData.zoneSort.sort[i];
                    stock.suoYin = i + 1;
                    stockData.zoneSort.sort[i] = stock;
                }
            }

            // 显示表格
            SetDgvData(dgvSort, stockData.zoneSort.sort);


            //--------------------
            // 当前股票
            if (stockData.zoneSort.sort != null)
            {
                // 超过10秒取消选择状态
                if (((DateTime.Now.Ticks - lastSelectTime.Ticks) < 100000000))
                {
                    foreach (DataGridViewRow row in dgvSort.Rows)
                    {
                        // Column 2 holds daiMa. Only the first matching row is selected.
                        if (current_stock == row.Cells[2].Value.ToString())
                        {
                            row.Selected = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 显示表格
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="listStock"></param>
        private void SetDgvData(DataGridView dgv, List<SortStock> listStock)
        {
            // The outer catch is empty, so any exception ends the update silently and can leave
            // the grid partly written.
            try
            {
                if (listStock == null)
                {
                    dgv.Rows.Clear();
                }
                else
                {
                    // A change in row count rebuilds the grid from scratch. With the same count
                    // the existing rows are kept, along with the current row and selection, and
                    // only cells whose values differ are rewritten.
                    if (dgv.Rows.Count != listStock.Count)
                    {
                        dgv.Rows.Clear();
                        while (dgv.Rows.Count < listStock.Count)
                        {
                            dgv.Rows.Add();
                        }
                        try
                        {
                            // 填充字段
                            for (int i = 0; i < listStock.Count; i++)
                            {
                                // Column layout: 0 suoYin, 1 name, 2 code, 3 to 13 the numeric
                                // fields, 14 gaiNian. dgvSortIndex and the sort columns rely on
                                // this layout.
                                dgv.Rows[i].Cells[0].Value = listStock[i].suoYin;
                                dgv.Rows[i].Cells[1].Value = listStock[i].mingCheng;
                                dgv.Rows[i].Cells[2].Value = listStock[i].daiMa;
                                dgv.Rows[i].Cells[14].Value = listStock[i].gaiNian;
                                dgv.Rows[i].Cells[3].Value = listStock[i].zhangFu;
                                dgv.Rows[i].Cells[4].Value = listStock[i].zhangSu;
                                dgv.Rows[i].Cells[5].Value = listStock[i].zhuLi;
                                dgv.Rows[i].Cells[6].Value = listStock[i].jiGou;
                                dgv.Rows[i].Cells[7].Value = listStock[i].jinNiu;
                                dgv.Rows[i].Cells[8].Value = listStock[i].jiaYou;
                                dgv.Rows[i].Cells[9].Value = listStock[i].leiJi;
                                dgv.Rows[i].Cells[10].Value = listStock[i].zhuaNiu;
                                dgv.Rows[i].Cells[11].Value = listStock[i].zhuayao;
                                dgv.Rows[i].Cells[12].Value = listStock[i].reDian;
                                dgv.Rows[i].Cells[13].Value = listStock[i].lianBan;
                            }
                        }
                        catch
                        {
                        }


                    }
                    else
                    {
                        for (int i = 0; i < listStock.Count; i++)
                        {
                            // The identity columns are rewritten only when a different code now
                            // sits at this row. Because dgvSortIndex always numbers row i as i +
                            // 1, column 0 would not change anyway, and a ◆ prefix there survives.
                            if (!(dgv.Rows[i].Cells[2].Value.ToString().Equals(listStock[i].daiMa)))
                            {
                                dgv.Rows[i].Cells[0].Value = listStock[i].suoYin;
                                dgv.Rows[i].Cells[1].Value = listStock[i].mingCheng;
                                dgv.Rows[i].Cells[2].Value = listStock[i].daiMa;
                                dgv.Rows[i].Cells[14].Value = listStock[i].gaiNian;
                            }
                            // The cell holds the value written on an earlier refresh, and it is
                            // converted to double for the comparison. Cells whose value has not
                            // changed are not assigned again.
                            if (Convert.ToDouble(dgv.Rows[i].Cells[3].Value) != listStock[i].zhangFu)
                            {
                                dgv.Rows[i].Cells[3].Value = listStock[i].zhangFu;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[4].Value) != listStock[i].zhangSu)
                            {
                                dgv.Rows[i].Cells[4].Value = listStock[i].zhangSu;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[5].Value) != listStock[i].zhuLi)
                            {
                                dgv.Rows[i].Cells[5].Value = listStock[i].zhuLi;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[6].Value) != listStock[i].jiGou)
                            {
                                dgv.Rows[i].Cells[6].Value = listStock[i].jiGou;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[7].Value) != listStock[i].jinNiu)
                            {
                                dgv.Rows[i].Cells[7].Value = listStock[i].jinNiu;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[8].Value) != listStock[i].jiaYou)
                            {
                                dgv.Rows[i].Cells[8].Value = listStock[i].jiaYou;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[9].Value) != listStock[i].leiJi)
                            {
                                dgv.Rows[i].Cells[9].Value = listStock[i].leiJi;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[10].Value) != listStock[i].zhuaNiu)
                            {
                                dgv.Rows[i].Cells[10].Value = listStock[i].zhuaNiu;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[11].Value) != listStock[i].zhuayao)
                            {
                                dgv.Rows[i].Cells[11].Value = listStock[i].zhuayao;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[12].Value) != listStock[i].reDian)
                            {
                                dgv.Rows[i].Cells[12].Value = listStock[i].reDian;
                            }
                            if (Convert.ToDouble(dgv.Rows[i].Cells[13].Value) != listStock[i].lianBan)
                            {
                                dgv.Rows[i].Cells[13].Value = listStock[i].lianBan;
                            }
                        }

                    }
                }
                //-------------
                // 标记股票
                if (listMarkStock.Count > 0)
                {
                    // 清除原有的标记
                    foreach (DataGridViewRow row in dgvSort.Rows)
                    {
                        // Clears every tooltip first, so a removed mark no longer shows its text.
                        row.Cells[0].ToolTipText = "";
                    }
                    // 重新标记
                    foreach (MarkStock item in listMarkStock)
                    {
                        foreach (DataGridViewRow row in dgvSort.Rows)
                        {
                            if (row.Cells[2].Value.ToString() == item.daiMa)
                            {
                                // 处理序号
                                if (row.Cells[0].Value.ToString().Length <= 2 || row.Cells[0].Value.ToString().Substring(0, 2) != "◆ ")
                                {
                                    row.Cells[0].Value = "◆ " + row.Cells[0].Value.ToString();
                                }
                                row.Cells[0].ToolTipText = item.mark;
                                // Each code is matched to only one row, the first found.
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
        }
    }

}
