using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Cydenex.Properties;

namespace Cydenex
{
    public partial class FormMain : Form
    {
        private IContainer components = null;

        private Panel panelBottom;

        /// <summary>
        /// All five stock-picking grids and the dgvHot grids share dgvSort_CellClick and
        /// dgvSort_CellDoubleClick, so those handlers must use the sender rather than assume
        /// dgvSort.
        /// </summary>
        private DataGridView dgvStockpicking5;

        private DataGridView dgvStockpicking4;

        private Label label2;

        private DataGridView dgvStockpicking3;

        private Label label1;

        private DataGridView dgvStockpicking2;

        private Label label6;

        /// <summary>
        /// Columns are added in the order 26, 27, 29, 28, so 收益 is the third displayed column and
        /// 涨幅 the fourth. Index-based access must follow this order, not the numbering.
        /// </summary>
        private DataGridView dgvStockpicking1;

        private Label label3;

        private ContextMenuStrip contextMenuStrip;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem toolStripMenuItem6;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem toolStripMenuItem3;

        private ToolStripMenuItem toolStripMenuItem4;

        private Panel panelMain;

        private Panel panel4;

        /// <summary>
        /// Every numeric column uses SortMode Programmatic, so clicking a header never sorts by
        /// itself; dgvSort_ColumnHeaderMouseClick must do the sorting. ScrollBars is None, so rows
        /// past the visible height cannot be reached with a scroll bar.
        /// </summary>
        private DataGridView dgvSort;

        private Panel panel3;

        private Panel panel10;

        private DataGridView dgvHot5;

        private Panel panel9;

        private DataGridView dgvHot4;

        private Panel panel8;

        private DataGridView dgvHot3;

        private Panel panel7;

        private DataGridView dgvHot2;

        private Panel panel6;

        private DataGridView dgvHot1;

        private Panel panel5;

        /// <summary>
        /// Selection colors match the normal colors, so a selected row looks unselected. Unlike the
        /// dgvHot grids, it has no click handlers.
        /// </summary>
        private DataGridView dgvSubject;

        /// <summary>
        /// Both caption labels forward MouseDown, MouseMove and MouseUp to the panelHeader handlers
        /// so that dragging on a caption still moves the form.
        /// </summary>
        private Panel panelHeader;

        private PictureBox pictureBox1;

        private PictureBox pictureBox2;

        private PictureBox pictureBoxClose;

        private PictureBox pbPinwheel;

        private Label labelCaption;

        private Panel panel1;

        private Label labelDatetime;

        /// <summary>
        /// The context menu is attached as the button's ContextMenuStrip, so it also opens on
        /// right-click.
        /// </summary>
        private Button btnSystem;

        private DataGridViewTextBoxColumn Column1;

        private DataGridViewTextBoxColumn Column2;

        private DataGridViewTextBoxColumn Column3;

        private DataGridViewTextBoxColumn Column4;

        private DataGridViewTextBoxColumn Column20;

        private DataGridViewTextBoxColumn Column5;

        private DataGridViewTextBoxColumn Column6;

        private DataGridViewTextBoxColumn Column7;

        private DataGridViewTextBoxColumn Column8;

        private DataGridViewTextBoxColumn Column9;

        private DataGridViewTextBoxColumn Column10;

        private DataGridViewTextBoxColumn Column11;

        private DataGridViewTextBoxColumn Column12;

        private DataGridViewTextBoxColumn Column13;

        private DataGridViewTextBoxColumn Column14;

        /// <summary>
        /// The form has no border, so this 3-pixel strip with the SizeWE cursor is the only resize
        /// handle.
        /// </summary>
        private Panel panelRight;

        private PictureBox pictureBox3;

        /// <summary>
        /// Tag starts as the string "1" with the play image; the click handler reads it as a
        /// string, not a number.
        /// </summary>
        private PictureBox pictureBoxPause;

        private Label labelCaption2;

        /// <summary>
        /// Enabled at construction with a 200 ms interval, so its Tick runs as soon as the message
        /// loop starts, before Load or Shown have finished any setup.
        /// </summary>
        private System.Windows.Forms.Timer timerSelectionAlert;

        private PictureBox pictureBox4;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;

        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;

        private DataGridViewTextBoxColumn Column15;

        private DataGridViewTextBoxColumn Column16;

        private DataGridViewTextBoxColumn Column17;

        private DataGridViewTextBoxColumn Column18;

        private DataGridViewTextBoxColumn Column19;

        private DataGridViewTextBoxColumn Column21;

        private DataGridViewTextBoxColumn Column23;

        private DataGridViewTextBoxColumn Column22;

        private DataGridViewTextBoxColumn Column26;

        private DataGridViewTextBoxColumn Column25;

        private DataGridViewTextBoxColumn Column24;

        private Panel panel11;

        private Panel panel15;

        private Panel panel14;

        private Panel panel13;

        private Panel panel12;

        private Button btnFindStock;

        /// <summary>
        /// DoWork and RunWorkerCompleted are wired here. timerThread and timerThread2 are not
        /// enabled at construction; both tick every 3000 ms once started elsewhere.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        private System.Windows.Forms.Timer timerThread;

        /// <summary>
        /// Enabled at construction with no Interval set, so it uses the Timer default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerPinwheel;

        private System.Windows.Forms.Timer timerThread2;

        private System.Windows.Forms.Timer timerPaperPivot;

        private Panel panel2;

        private Label labelDate;

        private WebBrowser webBrowser1;

        /// <summary>
        /// OwnerDraw is on, so toolTip_Draw must render the tip itself; otherwise nothing is drawn.
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// Docking is applied in reverse order of Controls.Add. The form adds panelBottom,
        /// panelMain, panelRight and panelHeader, so the header takes the top first, then the
        /// 3-pixel right strip, then panelMain, and panelBottom fills what is left. Reordering
        /// these Add calls changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle55 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle56 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle57 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle58 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle59 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle60 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle61 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle62 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle63 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle64 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle65 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle66 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle67 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            this.panelBottom = new Panel();
            this.panel15 = new Panel();
            this.dgvStockpicking5 = new DataGridView();
            this.dataGridViewTextBoxColumn38 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new DataGridViewTextBoxColumn();
            this.Column21 = new DataGridViewTextBoxColumn();
            this.Column23 = new DataGridViewTextBoxColumn();
            this.panel14 = new Panel();
            this.dgvStockpicking4 = new DataGridView();
            this.dataGridViewTextBoxColumn42 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new DataGridViewTextBoxColumn();
            this.Column22 = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.panel13 = new Panel();
            this.dgvStockpicking3 = new DataGridView();
            this.dataGridViewTextBoxColumn34 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new DataGridViewTextBoxColumn();
            this.Column26 = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.panel12 = new Panel();
            this.dgvStockpicking2 = new DataGridView();
            this.dataGridViewTextBoxColumn30 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new DataGridViewTextBoxColumn();
            this.Column25 = new DataGridViewTextBoxColumn();
            this.label6 = new Label();
            this.panel11 = new Panel();
            this.dgvStockpicking1 = new DataGridView();
            this.dataGridViewTextBoxColumn26 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new DataGridViewTextBoxColumn();
            this.Column24 = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.panelMain = new Panel();
            this.panel4 = new Panel();
            this.dgvSort = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column20 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.panel10 = new Panel();
            this.dgvHot5 = new DataGridView();
            this.dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new DataGridViewTextBoxColumn();
            this.panel9 = new Panel();
            this.dgvHot4 = new DataGridView();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
            this.panel8 = new Panel();
            this.dgvHot3 = new DataGridView();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.panel7 = new Panel();
            this.dgvHot2 = new DataGridView();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.panel6 = new Panel();
            this.dgvHot1 = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.panel5 = new Panel();
            this.dgvSubject = new DataGridView();
            this.Column15 = new DataGridViewTextBoxColumn();
            this.Column16 = new DataGridViewTextBoxColumn();
            this.Column17 = new DataGridViewTextBoxColumn();
            this.Column18 = new DataGridViewTextBoxColumn();
            this.Column19 = new DataGridViewTextBoxColumn();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.timerThread = new System.Windows.Forms.Timer(this.components);
            this.timerPinwheel = new System.Windows.Forms.Timer(this.components);
            this.panelHeader = new Panel();
            this.labelCaption = new Label();
            this.panel1 = new Panel();
            this.labelDatetime = new Label();
            this.pictureBoxPause = new PictureBox();
            this.btnSystem = new Button();
            this.pictureBox2 = new PictureBox();
            this.pictureBoxClose = new PictureBox();
            this.pbPinwheel = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.labelCaption2 = new Label();
            this.timerThread2 = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new ToolTip(this.components);
            this.panelRight = new Panel();
            this.timerSelectionAlert = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new Panel();
            this.webBrowser1 = new WebBrowser();
            this.panelBottom.SuspendLayout();
            this.panel15.SuspendLayout();
            ((ISupportInitialize)this.dgvStockpicking5).BeginInit();
            this.panel14.SuspendLayout();
            ((ISupportInitialize)this.dgvStockpicking4).BeginInit();
            this.panel13.SuspendLayout();
            ((ISupportInitialize)this.dgvStockpicking3).BeginInit();
            this.panel12.SuspendLayout();
            ((ISupportInitialize)this.dgvStockpicking2).BeginInit();
            this.panel11.SuspendLayout();
            ((ISupportInitialize)this.dgvStockpicking1).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)this.dgvSort).BeginInit();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            ((ISupportInitialize)this.dgvHot5).BeginInit();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)this.dgvHot4).BeginInit();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)this.dgvHot3).BeginInit();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)this.dgvHot2).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)this.dgvHot1).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)this.dgvSubject).BeginInit();
            this.panelHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxPause).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBoxClose).BeginInit();
            ((ISupportInitialize)this.pbPinwheel).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.PapayaWhip;
            this.panelBottom.BorderStyle = BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.panel15);
            this.panelBottom.Controls.Add(this.panel14);
            this.panelBottom.Controls.Add(this.panel13);
            this.panelBottom.Controls.Add(this.panel12);
            this.panelBottom.Controls.Add(this.panel11);
            this.panelBottom.Dock = DockStyle.Fill;
            this.panelBottom.Location = new Point(0, 784);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1753, 204);
            this.panelBottom.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.dgvStockpicking5);
            this.panel15.Dock = DockStyle.Fill;
            this.panel15.Location = new Point(1260, 0);
            this.panel15.Margin = new Padding(4, 3, 4, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(491, 202);
            this.panel15.TabIndex = 7;
            // 
            // dgvStockpicking5
            // 
            this.dgvStockpicking5.AllowUserToAddRows = false;
            this.dgvStockpicking5.BackgroundColor = Color.Black;
            this.dgvStockpicking5.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvStockpicking5.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.Black;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle1.ForeColor = Color.Gold;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvStockpicking5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockpicking5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockpicking5.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.Column21,
            this.Column23});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Black;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle2.ForeColor = Color.Gold;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvStockpicking5.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockpicking5.Dock = DockStyle.Fill;
            this.dgvStockpicking5.EnableHeadersVisualStyles = false;
            this.dgvStockpicking5.Location = new Point(0, 0);
            this.dgvStockpicking5.MultiSelect = false;
            this.dgvStockpicking5.Name = "dgvStockpicking5";
            this.dgvStockpicking5.ReadOnly = true;
            this.dgvStockpicking5.RowHeadersVisible = false;
            this.dgvStockpicking5.RowTemplate.Height = 23;
            this.dgvStockpicking5.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvStockpicking5.ScrollBars = ScrollBars.Vertical;
            this.dgvStockpicking5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockpicking5.Size = new Size(487, 198);
            this.dgvStockpicking5.TabIndex = 9;
            this.dgvStockpicking5.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvStockpicking5.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvStockpicking5.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvStockpicking1_CellFormatting);
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.Width = 80;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.HeaderText = "代码";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            this.dataGridViewTextBoxColumn39.Width = 66;
            // 
            // dataGridViewTextBoxColumn40
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn40.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn40.HeaderText = "收益";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Width = 56;
            // 
            // dataGridViewTextBoxColumn41
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn41.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn41.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.Width = 56;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "选股模型";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 80;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "时间";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 65;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = BorderStyle.Fixed3D;
            this.panel14.Controls.Add(this.dgvStockpicking4);
            this.panel14.Controls.Add(this.label2);
            this.panel14.Dock = DockStyle.Left;
            this.panel14.Location = new Point(945, 0);
            this.panel14.Margin = new Padding(4, 3, 4, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(315, 202);
            this.panel14.TabIndex = 6;
            // 
            // dgvStockpicking4
            // 
            this.dgvStockpicking4.AllowUserToAddRows = false;
            this.dgvStockpicking4.BackgroundColor = Color.Black;
            this.dgvStockpicking4.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvStockpicking4.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.Black;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle5.ForeColor = Color.Gold;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvStockpicking4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStockpicking4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockpicking4.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.Column22});
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.Black;
            dataGridViewCellStyle6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle6.ForeColor = Color.Gold;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvStockpicking4.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvStockpicking4.Dock = DockStyle.Fill;
            this.dgvStockpicking4.EnableHeadersVisualStyles = false;
            this.dgvStockpicking4.Location = new Point(0, 28);
            this.dgvStockpicking4.MultiSelect = false;
            this.dgvStockpicking4.Name = "dgvStockpicking4";
            this.dgvStockpicking4.ReadOnly = true;
            this.dgvStockpicking4.RowHeadersVisible = false;
            this.dgvStockpicking4.RowTemplate.Height = 23;
            this.dgvStockpicking4.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvStockpicking4.ScrollBars = ScrollBars.Vertical;
            this.dgvStockpicking4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockpicking4.Size = new Size(311, 170);
            this.dgvStockpicking4.TabIndex = 9;
            this.dgvStockpicking4.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvStockpicking4.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvStockpicking4.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvStockpicking1_CellFormatting);
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Width = 80;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.HeaderText = "代码";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Width = 66;
            // 
            // dataGridViewTextBoxColumn44
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn44.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn44.HeaderText = "收益";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.Width = 56;
            // 
            // dataGridViewTextBoxColumn45
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn45.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn45.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.Width = 56;
            // 
            // Column22
            // 
            this.Column22.HeaderText = " 时间";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Maroon;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(311, 28);
            this.label2.TabIndex = 1;
            this.label2.Text = "龙头选股";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.dgvStockpicking3);
            this.panel13.Controls.Add(this.label1);
            this.panel13.Dock = DockStyle.Left;
            this.panel13.Location = new Point(630, 0);
            this.panel13.Margin = new Padding(4, 3, 4, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(315, 202);
            this.panel13.TabIndex = 5;
            // 
            // dgvStockpicking3
            // 
            this.dgvStockpicking3.AllowUserToAddRows = false;
            this.dgvStockpicking3.BackgroundColor = Color.Black;
            this.dgvStockpicking3.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvStockpicking3.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.Black;
            dataGridViewCellStyle9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle9.ForeColor = Color.Gold;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvStockpicking3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvStockpicking3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockpicking3.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.Column26});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.Black;
            dataGridViewCellStyle10.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle10.ForeColor = Color.Gold;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvStockpicking3.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvStockpicking3.Dock = DockStyle.Fill;
            this.dgvStockpicking3.EnableHeadersVisualStyles = false;
            this.dgvStockpicking3.Location = new Point(0, 28);
            this.dgvStockpicking3.MultiSelect = false;
            this.dgvStockpicking3.Name = "dgvStockpicking3";
            this.dgvStockpicking3.ReadOnly = true;
            this.dgvStockpicking3.RowHeadersVisible = false;
            this.dgvStockpicking3.RowTemplate.Height = 23;
            this.dgvStockpicking3.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvStockpicking3.ScrollBars = ScrollBars.Vertical;
            this.dgvStockpicking3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockpicking3.Size = new Size(311, 170);
            this.dgvStockpicking3.TabIndex = 8;
            this.dgvStockpicking3.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvStockpicking3.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvStockpicking3.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvStockpicking1_CellFormatting);
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 80;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.HeaderText = "代码";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Width = 66;
            // 
            // dataGridViewTextBoxColumn36
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn36.HeaderText = "收益";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 56;
            // 
            // dataGridViewTextBoxColumn37
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewTextBoxColumn37.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn37.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 56;
            // 
            // Column26
            // 
            this.Column26.HeaderText = "时间";
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Maroon;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(311, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据正选股";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = BorderStyle.Fixed3D;
            this.panel12.Controls.Add(this.dgvStockpicking2);
            this.panel12.Controls.Add(this.label6);
            this.panel12.Dock = DockStyle.Left;
            this.panel12.Location = new Point(315, 0);
            this.panel12.Margin = new Padding(4, 3, 4, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(315, 202);
            this.panel12.TabIndex = 4;
            // 
            // dgvStockpicking2
            // 
            this.dgvStockpicking2.AllowUserToAddRows = false;
            this.dgvStockpicking2.BackgroundColor = Color.Black;
            this.dgvStockpicking2.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvStockpicking2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.Black;
            dataGridViewCellStyle13.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle13.ForeColor = Color.Gold;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.dgvStockpicking2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvStockpicking2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockpicking2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.Column25});
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.Black;
            dataGridViewCellStyle14.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle14.ForeColor = Color.Gold;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            this.dgvStockpicking2.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvStockpicking2.Dock = DockStyle.Fill;
            this.dgvStockpicking2.EnableHeadersVisualStyles = false;
            this.dgvStockpicking2.Location = new Point(0, 28);
            this.dgvStockpicking2.MultiSelect = false;
            this.dgvStockpicking2.Name = "dgvStockpicking2";
            this.dgvStockpicking2.ReadOnly = true;
            this.dgvStockpicking2.RowHeadersVisible = false;
            this.dgvStockpicking2.RowTemplate.Height = 23;
            this.dgvStockpicking2.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvStockpicking2.ScrollBars = ScrollBars.Vertical;
            this.dgvStockpicking2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockpicking2.Size = new Size(311, 170);
            this.dgvStockpicking2.TabIndex = 8;
            this.dgvStockpicking2.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvStockpicking2.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvStockpicking2.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvStockpicking1_CellFormatting);
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 80;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "代码";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 66;
            // 
            // dataGridViewTextBoxColumn32
            // 
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dataGridViewTextBoxColumn32.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn32.HeaderText = "收益";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 56;
            // 
            // dataGridViewTextBoxColumn33
            // 
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dataGridViewTextBoxColumn33.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn33.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Width = 56;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "时间";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Maroon;
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Dock = DockStyle.Top;
            this.label6.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(311, 28);
            this.label6.TabIndex = 1;
            this.label6.Text = "热点排序选股";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.Black;
            this.panel11.BorderStyle = BorderStyle.Fixed3D;
            this.panel11.Controls.Add(this.dgvStockpicking1);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Dock = DockStyle.Left;
            this.panel11.Location = new Point(0, 0);
            this.panel11.Margin = new Padding(4, 3, 4, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(315, 202);
            this.panel11.TabIndex = 3;
            // 
            // dgvStockpicking1
            // 
            this.dgvStockpicking1.AllowUserToAddRows = false;
            this.dgvStockpicking1.BackgroundColor = Color.Black;
            this.dgvStockpicking1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvStockpicking1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.Black;
            dataGridViewCellStyle17.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle17.ForeColor = Color.Gold;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.dgvStockpicking1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvStockpicking1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStockpicking1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn28,
            this.Column24});
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.Black;
            dataGridViewCellStyle18.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle18.ForeColor = Color.Gold;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dgvStockpicking1.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvStockpicking1.Dock = DockStyle.Fill;
            this.dgvStockpicking1.EnableHeadersVisualStyles = false;
            this.dgvStockpicking1.Location = new Point(0, 28);
            this.dgvStockpicking1.MultiSelect = false;
            this.dgvStockpicking1.Name = "dgvStockpicking1";
            this.dgvStockpicking1.ReadOnly = true;
            this.dgvStockpicking1.RowHeadersVisible = false;
            this.dgvStockpicking1.RowTemplate.Height = 23;
            this.dgvStockpicking1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvStockpicking1.ScrollBars = ScrollBars.Vertical;
            this.dgvStockpicking1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockpicking1.Size = new Size(311, 170);
            this.dgvStockpicking1.TabIndex = 7;
            this.dgvStockpicking1.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvStockpicking1.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvStockpicking1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvStockpicking1_CellFormatting);
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 80;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "代码";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 66;
            // 
            // dataGridViewTextBoxColumn29
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn29.HeaderText = "收益";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 56;
            // 
            // dataGridViewTextBoxColumn28
            // 
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.dataGridViewTextBoxColumn28.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn28.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 56;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "时间";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Maroon;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Dock = DockStyle.Top;
            this.label3.Font = new Font("微软雅黑", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(311, 28);
            this.label3.TabIndex = 4;
            this.label3.Text = "早盘累计抓牛选股";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator2,
            this.toolStripMenuItem6,
            this.toolStripSeparator3,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripSeparator1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(153, 132);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(149, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(152, 22);
            this.toolStripMenuItem6.Text = "关联设置";
            this.toolStripMenuItem6.Click += new EventHandler(this.btnRelateSet_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(149, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(152, 22);
            this.toolStripMenuItem1.Text = "帮助";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(152, 22);
            this.toolStripMenuItem2.Text = "关于 用户信息";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(149, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(152, 22);
            this.toolStripMenuItem3.Text = "注销当前用户";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(152, 22);
            this.toolStripMenuItem4.Text = "退出";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = SystemColors.ControlLight;
            this.panelMain.BorderStyle = BorderStyle.FixedSingle;
            this.panelMain.Controls.Add(this.panel4);
            this.panelMain.Controls.Add(this.panel2);
            this.panelMain.Controls.Add(this.panel3);
            this.panelMain.Dock = DockStyle.Top;
            this.panelMain.Location = new Point(0, 32);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(1753, 752);
            this.panelMain.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = SystemColors.Highlight;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.dgvSort);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(320, 0);
            this.panel4.Margin = new Padding(4, 3, 4, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1081, 750);
            this.panel4.TabIndex = 1;
            // 
            // dgvSort
            // 
            this.dgvSort.AllowUserToAddRows = false;
            this.dgvSort.AllowUserToResizeRows = false;
            this.dgvSort.BackgroundColor = Color.Black;
            this.dgvSort.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvSort.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = Color.Black;
            dataGridViewCellStyle21.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle21.ForeColor = Color.Gold;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.dgvSort.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvSort.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSort.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column20,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = Color.Black;
            dataGridViewCellStyle22.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle22.ForeColor = Color.Gold;
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            dataGridViewCellStyle22.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            this.dgvSort.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvSort.Dock = DockStyle.Fill;
            this.dgvSort.EnableHeadersVisualStyles = false;
            this.dgvSort.GridColor = Color.White;
            this.dgvSort.Location = new Point(0, 0);
            this.dgvSort.Margin = new Padding(4, 3, 4, 3);
            this.dgvSort.MultiSelect = false;
            this.dgvSort.Name = "dgvSort";
            this.dgvSort.ReadOnly = true;
            this.dgvSort.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = SystemColors.Control;
            dataGridViewCellStyle23.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle23.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            this.dgvSort.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvSort.RowHeadersVisible = false;
            this.dgvSort.RowTemplate.Height = 24;
            this.dgvSort.ScrollBars = ScrollBars.None;
            this.dgvSort.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSort.ShowCellToolTips = false;
            this.dgvSort.Size = new Size(1077, 746);
            this.dgvSort.TabIndex = 6;
            this.dgvSort.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvSort.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvSort.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSort_CellFormatting);
            this.dgvSort.CellMouseEnter += new DataGridViewCellEventHandler(this.dgvSort_CellMouseEnter);
            this.dgvSort.CellMouseLeave += new DataGridViewCellEventHandler(this.dgvSort_CellMouseLeave);
            this.dgvSort.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvSort_CellPainting);
            this.dgvSort.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSort_ColumnHeaderMouseClick);
            this.dgvSort.KeyDown += new KeyEventHandler(this.dgvSort_KeyDown);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 456.8527F;
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 48;
            // 
            // Column2
            // 
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle24;
            this.Column2.FillWeight = 74.51052F;
            this.Column2.HeaderText = "名称";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 75;
            // 
            // Column3
            // 
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle25;
            this.Column3.FillWeight = 74.51052F;
            this.Column3.HeaderText = "代码";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 64;
            // 
            // Column4
            // 
            dataGridViewCellStyle26.ForeColor = Color.White;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle26;
            this.Column4.FillWeight = 74.51052F;
            this.Column4.HeaderText = "涨幅";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column4.Width = 60;
            // 
            // Column20
            // 
            dataGridViewCellStyle27.ForeColor = Color.White;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.Column20.DefaultCellStyle = dataGridViewCellStyle27;
            this.Column20.FillWeight = 74.51052F;
            this.Column20.HeaderText = "涨速";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column20.Width = 60;
            // 
            // Column5
            // 
            dataGridViewCellStyle28.ForeColor = Color.White;
            dataGridViewCellStyle28.Format = "N0";
            dataGridViewCellStyle28.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle28;
            this.Column5.FillWeight = 74.51052F;
            this.Column5.HeaderText = "主力";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            dataGridViewCellStyle29.ForeColor = Color.White;
            dataGridViewCellStyle29.Format = "N0";
            dataGridViewCellStyle29.NullValue = null;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle29;
            this.Column6.FillWeight = 74.51052F;
            this.Column6.HeaderText = "机构";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column6.Width = 60;
            // 
            // Column7
            // 
            dataGridViewCellStyle30.ForeColor = Color.White;
            dataGridViewCellStyle30.Format = "N0";
            dataGridViewCellStyle30.NullValue = null;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column7.FillWeight = 74.51052F;
            this.Column7.HeaderText = "今牛";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column7.Width = 60;
            // 
            // Column8
            // 
            dataGridViewCellStyle31.ForeColor = Color.White;
            dataGridViewCellStyle31.Format = "N0";
            dataGridViewCellStyle31.NullValue = null;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle31;
            this.Column8.FillWeight = 74.51052F;
            this.Column8.HeaderText = "加油";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column8.Width = 60;
            // 
            // Column9
            // 
            dataGridViewCellStyle32.ForeColor = Color.White;
            dataGridViewCellStyle32.Format = "N0";
            dataGridViewCellStyle32.NullValue = null;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle32;
            this.Column9.FillWeight = 74.51052F;
            this.Column9.HeaderText = "游资";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column9.Width = 60;
            // 
            // Column10
            // 
            dataGridViewCellStyle33.ForeColor = Color.White;
            dataGridViewCellStyle33.Format = "N0";
            dataGridViewCellStyle33.NullValue = null;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle33;
            this.Column10.FillWeight = 74.51052F;
            this.Column10.HeaderText = "抓牛";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column10.Width = 60;
            // 
            // Column11
            // 
            dataGridViewCellStyle34.ForeColor = Color.White;
            dataGridViewCellStyle34.Format = "N0";
            dataGridViewCellStyle34.NullValue = null;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle34;
            this.Column11.FillWeight = 74.51052F;
            this.Column11.HeaderText = "抓妖";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column11.Width = 60;
            // 
            // Column12
            // 
            dataGridViewCellStyle35.ForeColor = Color.White;
            dataGridViewCellStyle35.Format = "N0";
            dataGridViewCellStyle35.NullValue = null;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle35;
            this.Column12.FillWeight = 74.51052F;
            this.Column12.HeaderText = "热点";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column12.Width = 60;
            // 
            // Column13
            // 
            dataGridViewCellStyle36.ForeColor = Color.White;
            dataGridViewCellStyle36.Format = "N0";
            dataGridViewCellStyle36.NullValue = null;
            this.Column13.DefaultCellStyle = dataGridViewCellStyle36;
            this.Column13.FillWeight = 74.51052F;
            this.Column13.HeaderText = "连板";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Column13.Width = 60;
            // 
            // Column14
            // 
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column14.DefaultCellStyle = dataGridViewCellStyle37;
            this.Column14.FillWeight = 74.51052F;
            this.Column14.HeaderText = "最新热点题材概念";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 600;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Margin = new Padding(4, 3, 4, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(320, 750);
            this.panel3.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dgvHot5);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(0, 627);
            this.panel10.Margin = new Padding(4, 3, 4, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(316, 119);
            this.panel10.TabIndex = 7;
            // 
            // dgvHot5
            // 
            this.dgvHot5.AllowUserToAddRows = false;
            this.dgvHot5.BackgroundColor = Color.Black;
            this.dgvHot5.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvHot5.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = Color.Maroon;
            dataGridViewCellStyle38.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle38.ForeColor = Color.Gold;
            dataGridViewCellStyle38.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = DataGridViewTriState.True;
            this.dgvHot5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dgvHot5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHot5.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25});
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = Color.Black;
            dataGridViewCellStyle39.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle39.ForeColor = Color.Gold;
            dataGridViewCellStyle39.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = DataGridViewTriState.False;
            this.dgvHot5.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvHot5.Dock = DockStyle.Fill;
            this.dgvHot5.EnableHeadersVisualStyles = false;
            this.dgvHot5.Location = new Point(0, 0);
            this.dgvHot5.MultiSelect = false;
            this.dgvHot5.Name = "dgvHot5";
            this.dgvHot5.ReadOnly = true;
            this.dgvHot5.RowHeadersVisible = false;
            this.dgvHot5.RowTemplate.Height = 23;
            this.dgvHot5.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvHot5.ScrollBars = ScrollBars.None;
            this.dgvHot5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHot5.ShowCellToolTips = false;
            this.dgvHot5.Size = new Size(316, 119);
            this.dgvHot5.TabIndex = 5;
            this.dgvHot5.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvHot5.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvHot5.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSubject_CellFormatting);
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 80;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "代码";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 66;
            // 
            // dataGridViewTextBoxColumn23
            // 
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = null;
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn23.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 56;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn24.HeaderText = "涨速";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 56;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N0";
            dataGridViewCellStyle42.NullValue = null;
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle42;
            this.dataGridViewTextBoxColumn25.HeaderText = "主力";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 56;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dgvHot4);
            this.panel9.Dock = DockStyle.Top;
            this.panel9.Location = new Point(0, 505);
            this.panel9.Margin = new Padding(4, 3, 4, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(316, 122);
            this.panel9.TabIndex = 6;
            // 
            // dgvHot4
            // 
            this.dgvHot4.AllowUserToAddRows = false;
            this.dgvHot4.BackgroundColor = Color.Black;
            this.dgvHot4.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvHot4.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = Color.Maroon;
            dataGridViewCellStyle43.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle43.ForeColor = Color.Gold;
            dataGridViewCellStyle43.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = DataGridViewTriState.True;
            this.dgvHot4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
            this.dgvHot4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHot4.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = Color.Black;
            dataGridViewCellStyle44.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle44.ForeColor = Color.Gold;
            dataGridViewCellStyle44.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = DataGridViewTriState.False;
            this.dgvHot4.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgvHot4.Dock = DockStyle.Fill;
            this.dgvHot4.EnableHeadersVisualStyles = false;
            this.dgvHot4.Location = new Point(0, 0);
            this.dgvHot4.MultiSelect = false;
            this.dgvHot4.Name = "dgvHot4";
            this.dgvHot4.ReadOnly = true;
            this.dgvHot4.RowHeadersVisible = false;
            this.dgvHot4.RowTemplate.Height = 23;
            this.dgvHot4.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvHot4.ScrollBars = ScrollBars.None;
            this.dgvHot4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHot4.ShowCellToolTips = false;
            this.dgvHot4.Size = new Size(316, 122);
            this.dgvHot4.TabIndex = 4;
            this.dgvHot4.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvHot4.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvHot4.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSubject_CellFormatting);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 80;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "代码";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 66;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "N2";
            dataGridViewCellStyle45.NullValue = null;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle45;
            this.dataGridViewTextBoxColumn18.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 56;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewCellStyle46.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle46;
            this.dataGridViewTextBoxColumn19.HeaderText = "涨速";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 56;
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewCellStyle47.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N0";
            dataGridViewCellStyle47.NullValue = null;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle47;
            this.dataGridViewTextBoxColumn20.HeaderText = "主力";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 56;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dgvHot3);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 387);
            this.panel8.Margin = new Padding(4, 3, 4, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(316, 118);
            this.panel8.TabIndex = 5;
            // 
            // dgvHot3
            // 
            this.dgvHot3.AllowUserToAddRows = false;
            this.dgvHot3.BackgroundColor = Color.Black;
            this.dgvHot3.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvHot3.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle48.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = Color.Maroon;
            dataGridViewCellStyle48.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle48.ForeColor = Color.Gold;
            dataGridViewCellStyle48.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = DataGridViewTriState.True;
            this.dgvHot3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.dgvHot3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHot3.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            dataGridViewCellStyle49.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle49.BackColor = Color.Black;
            dataGridViewCellStyle49.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle49.ForeColor = Color.Gold;
            dataGridViewCellStyle49.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle49.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle49.WrapMode = DataGridViewTriState.False;
            this.dgvHot3.DefaultCellStyle = dataGridViewCellStyle49;
            this.dgvHot3.Dock = DockStyle.Fill;
            this.dgvHot3.EnableHeadersVisualStyles = false;
            this.dgvHot3.Location = new Point(0, 0);
            this.dgvHot3.MultiSelect = false;
            this.dgvHot3.Name = "dgvHot3";
            this.dgvHot3.ReadOnly = true;
            this.dgvHot3.RowHeadersVisible = false;
            this.dgvHot3.RowTemplate.Height = 23;
            this.dgvHot3.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvHot3.ScrollBars = ScrollBars.None;
            this.dgvHot3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHot3.ShowCellToolTips = false;
            this.dgvHot3.Size = new Size(316, 118);
            this.dgvHot3.TabIndex = 3;
            this.dgvHot3.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvHot3.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvHot3.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSubject_CellFormatting);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "代码";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 66;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle50.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "N2";
            dataGridViewCellStyle50.NullValue = null;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn13.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 56;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "N2";
            dataGridViewCellStyle51.NullValue = null;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle51;
            this.dataGridViewTextBoxColumn14.HeaderText = "涨速";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 56;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewCellStyle52.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "N0";
            dataGridViewCellStyle52.NullValue = null;
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle52;
            this.dataGridViewTextBoxColumn15.HeaderText = "主力";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 56;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dgvHot2);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Location = new Point(0, 265);
            this.panel7.Margin = new Padding(4, 3, 4, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(316, 122);
            this.panel7.TabIndex = 4;
            // 
            // dgvHot2
            // 
            this.dgvHot2.AllowUserToAddRows = false;
            this.dgvHot2.BackgroundColor = Color.Black;
            this.dgvHot2.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvHot2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle53.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle53.BackColor = Color.Maroon;
            dataGridViewCellStyle53.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle53.ForeColor = Color.Gold;
            dataGridViewCellStyle53.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle53.WrapMode = DataGridViewTriState.True;
            this.dgvHot2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle53;
            this.dgvHot2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHot2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            dataGridViewCellStyle54.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle54.BackColor = Color.Black;
            dataGridViewCellStyle54.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle54.ForeColor = Color.Gold;
            dataGridViewCellStyle54.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle54.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle54.WrapMode = DataGridViewTriState.False;
            this.dgvHot2.DefaultCellStyle = dataGridViewCellStyle54;
            this.dgvHot2.Dock = DockStyle.Fill;
            this.dgvHot2.EnableHeadersVisualStyles = false;
            this.dgvHot2.Location = new Point(0, 0);
            this.dgvHot2.MultiSelect = false;
            this.dgvHot2.Name = "dgvHot2";
            this.dgvHot2.ReadOnly = true;
            this.dgvHot2.RowHeadersVisible = false;
            this.dgvHot2.RowTemplate.Height = 23;
            this.dgvHot2.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvHot2.ScrollBars = ScrollBars.None;
            this.dgvHot2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHot2.ShowCellToolTips = false;
            this.dgvHot2.Size = new Size(316, 122);
            this.dgvHot2.TabIndex = 2;
            this.dgvHot2.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvHot2.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvHot2.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSubject_CellFormatting);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "代码";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 66;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle55.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N2";
            dataGridViewCellStyle55.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataGridViewTextBoxColumn8.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 56;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle56.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "N2";
            dataGridViewCellStyle56.NullValue = null;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle56;
            this.dataGridViewTextBoxColumn9.HeaderText = "涨速";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 56;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle57.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N0";
            dataGridViewCellStyle57.NullValue = null;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle57;
            this.dataGridViewTextBoxColumn10.HeaderText = "主力";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 56;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dgvHot1);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(0, 143);
            this.panel6.Margin = new Padding(4, 3, 4, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(316, 122);
            this.panel6.TabIndex = 3;
            // 
            // dgvHot1
            // 
            this.dgvHot1.AllowUserToAddRows = false;
            this.dgvHot1.BackgroundColor = Color.Black;
            this.dgvHot1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvHot1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle58.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = Color.Maroon;
            dataGridViewCellStyle58.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle58.ForeColor = Color.Gold;
            dataGridViewCellStyle58.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = DataGridViewTriState.True;
            this.dgvHot1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.dgvHot1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHot1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            dataGridViewCellStyle59.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle59.BackColor = Color.Black;
            dataGridViewCellStyle59.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle59.ForeColor = Color.Gold;
            dataGridViewCellStyle59.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle59.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle59.WrapMode = DataGridViewTriState.False;
            this.dgvHot1.DefaultCellStyle = dataGridViewCellStyle59;
            this.dgvHot1.Dock = DockStyle.Fill;
            this.dgvHot1.EnableHeadersVisualStyles = false;
            this.dgvHot1.Location = new Point(0, 0);
            this.dgvHot1.MultiSelect = false;
            this.dgvHot1.Name = "dgvHot1";
            this.dgvHot1.ReadOnly = true;
            this.dgvHot1.RowHeadersVisible = false;
            this.dgvHot1.RowTemplate.Height = 23;
            this.dgvHot1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvHot1.ScrollBars = ScrollBars.None;
            this.dgvHot1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHot1.ShowCellToolTips = false;
            this.dgvHot1.Size = new Size(316, 122);
            this.dgvHot1.TabIndex = 1;
            this.dgvHot1.CellClick += new DataGridViewCellEventHandler(this.dgvSort_CellClick);
            this.dgvHot1.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSort_CellDoubleClick);
            this.dgvHot1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSubject_CellFormatting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "股票名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "代码";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 66;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle60.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "N2";
            dataGridViewCellStyle60.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle60;
            this.dataGridViewTextBoxColumn3.HeaderText = "涨幅";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 56;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle61.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "N2";
            dataGridViewCellStyle61.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle61;
            this.dataGridViewTextBoxColumn4.HeaderText = "涨速";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 56;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle62.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle62.Format = "N0";
            dataGridViewCellStyle62.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle62;
            this.dataGridViewTextBoxColumn5.HeaderText = "主力";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 56;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvSubject);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Margin = new Padding(4, 3, 4, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(316, 143);
            this.panel5.TabIndex = 2;
            // 
            // dgvSubject
            // 
            this.dgvSubject.AllowUserToAddRows = false;
            this.dgvSubject.BackgroundColor = Color.Black;
            this.dgvSubject.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvSubject.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle63.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = Color.Maroon;
            dataGridViewCellStyle63.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle63.ForeColor = Color.Gold;
            dataGridViewCellStyle63.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle63.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle63.WrapMode = DataGridViewTriState.True;
            this.dgvSubject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle63;
            this.dgvSubject.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSubject.Columns.AddRange(new DataGridViewColumn[] {
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19});
            dataGridViewCellStyle64.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle64.BackColor = Color.Black;
            dataGridViewCellStyle64.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle64.ForeColor = Color.Gold;
            dataGridViewCellStyle64.SelectionBackColor = Color.Black;
            dataGridViewCellStyle64.SelectionForeColor = Color.Gold;
            dataGridViewCellStyle64.WrapMode = DataGridViewTriState.False;
            this.dgvSubject.DefaultCellStyle = dataGridViewCellStyle64;
            this.dgvSubject.Dock = DockStyle.Fill;
            this.dgvSubject.EnableHeadersVisualStyles = false;
            this.dgvSubject.GridColor = Color.White;
            this.dgvSubject.Location = new Point(0, 0);
            this.dgvSubject.MultiSelect = false;
            this.dgvSubject.Name = "dgvSubject";
            this.dgvSubject.ReadOnly = true;
            this.dgvSubject.RowHeadersVisible = false;
            this.dgvSubject.RowTemplate.Height = 23;
            this.dgvSubject.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvSubject.ScrollBars = ScrollBars.None;
            this.dgvSubject.ShowCellToolTips = false;
            this.dgvSubject.Size = new Size(316, 143);
            this.dgvSubject.TabIndex = 0;
            this.dgvSubject.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvSubject_CellFormatting);
            // 
            // Column15
            // 
            this.Column15.HeaderText = "热点板块";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 80;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "代码";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 66;
            // 
            // Column17
            // 
            dataGridViewCellStyle65.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle65.Format = "N2";
            dataGridViewCellStyle65.NullValue = null;
            this.Column17.DefaultCellStyle = dataGridViewCellStyle65;
            this.Column17.HeaderText = "涨幅";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 56;
            // 
            // Column18
            // 
            dataGridViewCellStyle66.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.Format = "N2";
            dataGridViewCellStyle66.NullValue = null;
            this.Column18.DefaultCellStyle = dataGridViewCellStyle66;
            this.Column18.HeaderText = "涨速";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Width = 56;
            // 
            // Column19
            // 
            dataGridViewCellStyle67.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle67.Format = "N0";
            dataGridViewCellStyle67.NullValue = null;
            this.Column19.DefaultCellStyle = dataGridViewCellStyle67;
            this.Column19.HeaderText = "主力";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 56;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // timerThread
            // 
            this.timerThread.Interval = Program.interval;
            this.timerThread.Tick += new EventHandler(this.timerThread_Tick);
            // 
            // timerPinwheel
            // 
            this.timerPinwheel.Enabled = true;
            this.timerPinwheel.Tick += new EventHandler(this.timerPinwheel_Tick);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = SystemColors.GradientActiveCaption;
            this.panelHeader.BorderStyle = BorderStyle.FixedSingle;
            this.panelHeader.Controls.Add(this.labelCaption);
            this.panelHeader.Controls.Add(this.panel1);
            this.panelHeader.Controls.Add(this.pictureBox2);
            this.panelHeader.Controls.Add(this.pictureBoxClose);
            this.panelHeader.Controls.Add(this.pbPinwheel);
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Controls.Add(this.pictureBox3);
            this.panelHeader.Controls.Add(this.labelCaption2);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(1756, 32);
            this.panelHeader.TabIndex = 2;
            this.panelHeader.MouseDown += new MouseEventHandler(this.panelHeader_MouseDown);
            this.panelHeader.MouseMove += new MouseEventHandler(this.panelHeader_MouseMove);
            this.panelHeader.MouseUp += new MouseEventHandler(this.panelHeader_MouseUp);
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.BackColor = SystemColors.GradientActiveCaption;
            this.labelCaption.Dock = DockStyle.Left;
            this.labelCaption.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.labelCaption.Location = new Point(32, 0);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Padding = new Padding(0, 5, 0, 0);
            this.labelCaption.Size = new Size(96, 24);
            this.labelCaption.TabIndex = 2;
            this.labelCaption.Text = "labelCaption";
            this.labelCaption.TextAlign = ContentAlignment.MiddleLeft;
            this.labelCaption.MouseDown += new MouseEventHandler(this.panelHeader_MouseDown);
            this.labelCaption.MouseMove += new MouseEventHandler(this.panelHeader_MouseMove);
            this.labelCaption.MouseUp += new MouseEventHandler(this.panelHeader_MouseUp);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.labelDatetime);
            this.panel1.Controls.Add(this.pictureBoxPause);
            this.panel1.Controls.Add(this.btnSystem);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(1427, 0);
            this.panel1.MinimumSize = new Size(242, 2);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(0, 2, 0, 0);
            this.panel1.Size = new Size(242, 30);
            this.panel1.TabIndex = 17;
            // 
            // labelDatetime
            // 
            this.labelDatetime.AutoSize = true;
            this.labelDatetime.BorderStyle = BorderStyle.FixedSingle;
            this.labelDatetime.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.labelDatetime.Location = new Point(0, 5);
            this.labelDatetime.Margin = new Padding(0, 4, 53, 0);
            this.labelDatetime.MinimumSize = new Size(100, 2);
            this.labelDatetime.Name = "labelDatetime";
            this.labelDatetime.Size = new Size(100, 21);
            this.labelDatetime.TabIndex = 16;
            this.labelDatetime.Text = "-";
            this.labelDatetime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBoxPause
            // 
            this.pictureBoxPause.Dock = DockStyle.Right;
            this.pictureBoxPause.Image = global::Cydenex.Properties.Resources.play;
            this.pictureBoxPause.Location = new Point(162, 2);
            this.pictureBoxPause.Name = "pictureBoxPause";
            this.pictureBoxPause.Size = new Size(30, 28);
            this.pictureBoxPause.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxPause.TabIndex = 22;
            this.pictureBoxPause.TabStop = false;
            this.pictureBoxPause.Tag = "1";
            this.pictureBoxPause.Click += new EventHandler(this.pictureBoxPause_Click);
            // 
            // btnSystem
            // 
            this.btnSystem.ContextMenuStrip = this.contextMenuStrip;
            this.btnSystem.Dock = DockStyle.Right;
            this.btnSystem.Location = new Point(192, 2);
            this.btnSystem.Margin = new Padding(4, 3, 4, 3);
            this.btnSystem.Name = "btnSystem";
            this.btnSystem.Size = new Size(50, 28);
            this.btnSystem.TabIndex = 17;
            this.btnSystem.Text = "系统";
            this.btnSystem.UseVisualStyleBackColor = true;
            this.btnSystem.Click += new EventHandler(this.btnSystem_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = DockStyle.Left;
            this.pictureBox2.Image = global::Cydenex.Properties.Resources.Fortune;
            this.pictureBox2.Location = new Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new Padding(3, 0, 0, 0);
            this.pictureBox2.Size = new Size(32, 30);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Location = new Point(0, 0);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new Size(100, 50);
            this.pictureBoxClose.TabIndex = 19;
            this.pictureBoxClose.TabStop = false;
            // 
            // pbPinwheel
            // 
            this.pbPinwheel.Dock = DockStyle.Right;
            this.pbPinwheel.Location = new Point(1669, 0);
            this.pbPinwheel.Margin = new Padding(4, 3, 4, 3);
            this.pbPinwheel.Name = "pbPinwheel";
            this.pbPinwheel.Size = new Size(25, 30);
            this.pbPinwheel.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbPinwheel.TabIndex = 16;
            this.pbPinwheel.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Right;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(1694, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(30, 30);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseHover += new EventHandler(this.pictureBox1_MouseHover);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = DockStyle.Right;
            this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(1724, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(30, 30);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 20;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseLeave += new EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox3.MouseHover += new EventHandler(this.pictureBox1_MouseHover);
            // 
            // labelCaption2
            // 
            this.labelCaption2.BackColor = SystemColors.GradientActiveCaption;
            this.labelCaption2.Dock = DockStyle.Fill;
            this.labelCaption2.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            this.labelCaption2.Location = new Point(0, 0);
            this.labelCaption2.Name = "labelCaption2";
            this.labelCaption2.Padding = new Padding(0, 5, 0, 0);
            this.labelCaption2.Size = new Size(1754, 30);
            this.labelCaption2.TabIndex = 21;
            this.labelCaption2.Text = "label2";
            this.labelCaption2.TextAlign = ContentAlignment.MiddleCenter;
            this.labelCaption2.MouseDown += new MouseEventHandler(this.panelHeader_MouseDown);
            this.labelCaption2.MouseMove += new MouseEventHandler(this.panelHeader_MouseMove);
            this.labelCaption2.MouseUp += new MouseEventHandler(this.panelHeader_MouseUp);
            // 
            // timerThread2
            // 
            this.timerThread2.Interval = Program.interval;
            this.timerThread2.Tick += new EventHandler(this.timerThread2_Tick);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            this.toolTip.OwnerDraw = true;
            this.toolTip.ShowAlways = true;
            this.toolTip.UseAnimation = false;
            this.toolTip.Draw += new DrawToolTipEventHandler(this.toolTip_Draw);
            this.toolTip.Popup += new PopupEventHandler(this.toolTip_Popup);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = SystemColors.GradientInactiveCaption;
            this.panelRight.Cursor = Cursors.SizeWE;
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Location = new Point(1753, 32);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(3, 956);
            this.panelRight.TabIndex = 3;
            this.panelRight.MouseDown += new MouseEventHandler(this.panelRight_MouseDown);
            this.panelRight.MouseMove += new MouseEventHandler(this.panelRight_MouseMove);
            this.panelRight.MouseUp += new MouseEventHandler(this.panelRight_MouseUp);
            // 
            // timerSelectionAlert
            // 
            this.timerSelectionAlert.Enabled = true;
            this.timerSelectionAlert.Interval = 200;
            this.timerSelectionAlert.Tick += new EventHandler(this.timerSelectionAlert_Tick);
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.ControlLight;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(1401, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(350, 750);
            this.panel2.TabIndex = 9;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.Margin = new Padding(0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(346, 746);
            this.webBrowser1.TabIndex = 3;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1756, 988);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelHeader);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Margin = new Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "抓板神器";
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new EventHandler(this.FormMain_Load);
            this.Shown += new EventHandler(this.FormMain_Shown);
            this.KeyDown += new KeyEventHandler(this.FormMain_KeyDown);
            this.panelBottom.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((ISupportInitialize)this.dgvStockpicking5).EndInit();
            this.panel14.ResumeLayout(false);
            ((ISupportInitialize)this.dgvStockpicking4).EndInit();
            this.panel13.ResumeLayout(false);
            ((ISupportInitialize)this.dgvStockpicking3).EndInit();
            this.panel12.ResumeLayout(false);
            ((ISupportInitialize)this.dgvStockpicking2).EndInit();
            this.panel11.ResumeLayout(false);
            ((ISupportInitialize)this.dgvStockpicking1).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)this.dgvSort).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((ISupportInitialize)this.dgvHot5).EndInit();
            this.panel9.ResumeLayout(false);
            ((ISupportInitialize)this.dgvHot4).EndInit();
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)this.dgvHot3).EndInit();
            this.panel7.ResumeLayout(false);
            ((ISupportInitialize)this.dgvHot2).EndInit();
            this.panel6.ResumeLayout(false);
            ((ISupportInitialize)this.dgvHot1).EndInit();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)this.dgvSubject).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.pictureBoxPause).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBoxClose).EndInit();
            ((ISupportInitialize)this.pbPinwheel).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
