/*
 * Lets the user load a delimited text file into a preview grid, pair its columns with the fields
 * of OPER, and save each row as an Operation for one account. Browsing, the delimiter box and the
 * header check box all go through ReadFile, which picks or detects the separator and builds a
 * DataTable. updateDatagrid then shows that table, and fillLists refills the two column lists and
 * empties the pairings. Enter moves one database column and one file column into lv3 as a pair
 * whose Tag holds both list indexes. Import turns those Tags into an index map, builds one
 * Hashtable per row, saves it, then asks the AccountForm to refresh.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Drawing;

namespace obnevio
{
    public class Import : Form
    {
        #region members

        IContainer components;
        OpenFileDialog of1;
        TextBox txtFileName;
        Button bBrowse;
        CheckBox chkCsv;
        GroupBox groupBox1;
        ListView lv1;
        ColumnHeader columnHeader1;
        ListView lv2;
        ColumnHeader columnHeader2;
        DataGridView dataGridView1;
        ListView lv3;
        ColumnHeader columnHeader3;
        CheckBox chkFirstRow;
        TextBox txtDbase;
        TextBox txtFile;
        TextBox txtConnection;
        Label label1;
        Label label2;
        Label label3;
        Button bEnter;
        GroupBox groupBox2;
        Button bRemove;
        StatusStrip statusStrip1;
        ToolStripStatusLabel lblDetails;
        ToolStripProgressBar pBar;
        private Label label4;
        private Label lblDelimiter;
        private ComboBox cbDelimiter;

        /// <summary>
        /// Names come back ordered by value, and OPER runs 0 to 6 without gaps, so a name's
        /// position here equals its enum value; the import mapping relies on that.
        /// </summary>
        String[] DatabaseColumns = Enum.GetNames(typeof(OPER));
        /// <summary>
        /// Active separator; Import_Load's selection of the first combo entry replaces this
        /// starting value with '\0', and from then on the combo box and ValidateDelimiter set it.
        /// </summary>
        char Delimiter = Properties.Settings.Default.Delimiter;
        /// <summary>
        /// Indexed in step with cbDelimiter's items (Auto, comma, semicolon, colon, TAB); '\0' at
        /// index 0 means detect the separator from the file's first line.
        /// </summary>
        char[] delimiter = new char[5] { '\0', ',', ';', ':', '\t' };
        //DataTable for preview
        DataTable table = new DataTable();
        //BindingSource for DataGridView
        BindingSource bSource = new BindingSource();
        private briderex.kToolStrip kToolStrip1;
        private ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton importToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton cancelToolStripButton;

        #endregion

        #region designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of cbDelimiter's items here must match the delimiter array, and the Import
        /// tool strip button is wired to bImport_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Import));
            this.of1 = new OpenFileDialog();
            this.txtFileName = new TextBox();
            this.bBrowse = new Button();
            this.chkCsv = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.cbDelimiter = new ComboBox();
            this.lblDelimiter = new Label();
            this.chkFirstRow = new CheckBox();
            this.lv1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.lv2 = new ListView();
            this.columnHeader2 = new ColumnHeader();
            this.dataGridView1 = new DataGridView();
            this.lv3 = new ListView();
            this.columnHeader3 = new ColumnHeader();
            this.txtDbase = new TextBox();
            this.txtFile = new TextBox();
            this.txtConnection = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.bEnter = new Button();
            this.groupBox2 = new GroupBox();
            this.bRemove = new Button();
            this.statusStrip1 = new StatusStrip();
            this.lblDetails = new ToolStripStatusLabel();
            this.pBar = new ToolStripProgressBar();
            this.label4 = new Label();
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.importToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cancelToolStripButton = new briderex.kToolStripButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.kToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // of1
            // 
            this.of1.DefaultExt = "csv";
            this.of1.Filter = "CSV files (*.csv)|*.csv|All Files (*.*)|*.*";
            this.of1.InitialDirectory = "C:\\";
            this.of1.Title = "Open File";
            this.of1.FileOk += new CancelEventHandler(this.of1_FileOk);
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFileName.Location = new Point(6, 15);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new Size(282, 21);
            this.txtFileName.TabIndex = 0;
            // 
            // bBrowse
            // 
            this.bBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bBrowse.Location = new Point(297, 13);
            this.bBrowse.Name = "bBrowse";
            this.bBrowse.Size = new Size(75, 23);
            this.bBrowse.TabIndex = 1;
            this.bBrowse.Text = "&Browse";
            this.bBrowse.UseVisualStyleBackColor = true;
            this.bBrowse.Click += new EventHandler(this.bBrowse_Click);
            // 
            // chkCsv
            // 
            this.chkCsv.AutoSize = true;
            this.chkCsv.Checked = true;
            this.chkCsv.CheckState = CheckState.Checked;
            this.chkCsv.Location = new Point(6, 44);
            this.chkCsv.Name = "chkCsv";
            this.chkCsv.Size = new Size(46, 17);
            this.chkCsv.TabIndex = 2;
            this.chkCsv.Text = ".csv";
            this.chkCsv.UseVisualStyleBackColor = true;
            this.chkCsv.CheckedChanged += new EventHandler(this.chkCsv_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cbDelimiter);
            this.groupBox1.Controls.Add(this.lblDelimiter);
            this.groupBox1.Controls.Add(this.chkFirstRow);
            this.groupBox1.Controls.Add(this.chkCsv);
            this.groupBox1.Controls.Add(this.bBrowse);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(8, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(381, 94);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Choose File to Import";
            // 
            // cbDelimiter
            // 
            this.cbDelimiter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDelimiter.FormattingEnabled = true;
            this.cbDelimiter.Items.AddRange(new object[] {
            "Auto",
            ",",
            ";",
            ":",
            "TAB"});
            this.cbDelimiter.Location = new Point(135, 43);
            this.cbDelimiter.Name = "cbDelimiter";
            this.cbDelimiter.Size = new Size(51, 21);
            this.cbDelimiter.TabIndex = 7;
            this.cbDelimiter.SelectedIndexChanged += new EventHandler(this.cbDelimiter_SelectedIndexChanged);
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new Point(81, 47);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Size = new Size(48, 13);
            this.lblDelimiter.TabIndex = 6;
            this.lblDelimiter.Text = "Delimiter";
            // 
            // chkFirstRow
            // 
            this.chkFirstRow.AutoSize = true;
            this.chkFirstRow.Location = new Point(6, 67);
            this.chkFirstRow.Name = "chkFirstRow";
            this.chkFirstRow.Size = new Size(148, 17);
            this.chkFirstRow.TabIndex = 4;
            this.chkFirstRow.Text = "First Row is Table Header";
            this.chkFirstRow.UseVisualStyleBackColor = true;
            this.chkFirstRow.CheckedChanged += new EventHandler(this.chkFirstRow_CheckedChanged);
            // 
            // lv1
            // 
            this.lv1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lv1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1});
            this.lv1.FullRowSelect = true;
            this.lv1.GridLines = true;
            this.lv1.Location = new Point(9, 17);
            this.lv1.MultiSelect = false;
            this.lv1.Name = "lv1";
            this.lv1.Size = new Size(110, 379);
            this.lv1.TabIndex = 5;
            this.lv1.UseCompatibleStateImageBehavior = false;
            this.lv1.View = View.Details;
            this.lv1.SelectedIndexChanged += new EventHandler(this.lv1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "DBase Column";
            this.columnHeader1.Width = 98;
            // 
            // lv2
            // 
            this.lv2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lv2.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader2});
            this.lv2.FullRowSelect = true;
            this.lv2.GridLines = true;
            this.lv2.Location = new Point(125, 17);
            this.lv2.MultiSelect = false;
            this.lv2.Name = "lv2";
            this.lv2.Size = new Size(113, 379);
            this.lv2.TabIndex = 6;
            this.lv2.UseCompatibleStateImageBehavior = false;
            this.lv2.View = View.Details;
            this.lv2.SelectedIndexChanged += new EventHandler(this.lv2_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File Column";
            this.columnHeader2.Width = 100;
            // 
            // dataGridView1
            // 
            alternatingCellStyle.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(8, 202);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(379, 315);
            this.dataGridView1.TabIndex = 8;
            // 
            // lv3
            // 
            this.lv3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lv3.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader3});
            this.lv3.FullRowSelect = true;
            this.lv3.GridLines = true;
            this.lv3.Location = new Point(259, 17);
            this.lv3.MultiSelect = false;
            this.lv3.Name = "lv3";
            this.lv3.Size = new Size(208, 379);
            this.lv3.TabIndex = 9;
            this.lv3.UseCompatibleStateImageBehavior = false;
            this.lv3.View = View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Connection";
            this.columnHeader3.Width = 198;
            // 
            // txtDbase
            // 
            this.txtDbase.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtDbase.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDbase.Location = new Point(9, 406);
            this.txtDbase.Name = "txtDbase";
            this.txtDbase.ReadOnly = true;
            this.txtDbase.Size = new Size(100, 20);
            this.txtDbase.TabIndex = 10;
            this.txtDbase.TextChanged += new EventHandler(this.txtDbase_TextChanged);
            // 
            // txtFile
            // 
            this.txtFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.Location = new Point(138, 406);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new Size(100, 20);
            this.txtFile.TabIndex = 11;
            this.txtFile.TextChanged += new EventHandler(this.txtFile_TextChanged);
            // 
            // txtConnection
            // 
            this.txtConnection.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtConnection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtConnection.Location = new Point(259, 406);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.ReadOnly = true;
            this.txtConnection.Size = new Size(208, 20);
            this.txtConnection.TabIndex = 12;
            this.txtConnection.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(115, 409);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "+";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(241, 409);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "=";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(5, 186);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "File Preview";
            // 
            // bEnter
            // 
            this.bEnter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bEnter.Location = new Point(259, 433);
            this.bEnter.Name = "bEnter";
            this.bEnter.Size = new Size(75, 23);
            this.bEnter.TabIndex = 16;
            this.bEnter.Text = "Enter";
            this.bEnter.UseVisualStyleBackColor = true;
            this.bEnter.Click += new EventHandler(this.bEnter_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.bRemove);
            this.groupBox2.Controls.Add(this.bEnter);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtConnection);
            this.groupBox2.Controls.Add(this.txtFile);
            this.groupBox2.Controls.Add(this.txtDbase);
            this.groupBox2.Controls.Add(this.lv3);
            this.groupBox2.Controls.Add(this.lv2);
            this.groupBox2.Controls.Add(this.lv1);
            this.groupBox2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(393, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(473, 462);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File - Database Connection";
            // 
            // bRemove
            // 
            this.bRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bRemove.Location = new Point(392, 432);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new Size(75, 23);
            this.bRemove.TabIndex = 17;
            this.bRemove.Text = "Remove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Visible = false;
            this.bRemove.Click += new EventHandler(this.bRemove_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.lblDetails,
            this.pBar});
            this.statusStrip1.Location = new Point(0, 522);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(877, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblDetails
            // 
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(45, 17);
            this.lblDetails.Text = "Status: ";
            // 
            // pBar
            // 
            this.pBar.Name = "pBar";
            this.pBar.Size = new Size(100, 16);
            this.pBar.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.BackColor = SystemColors.Info;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(11, 152);
            this.label4.Name = "label4";
            this.label4.Size = new Size(369, 34);
            this.label4.TabIndex = 19;
            this.label4.Text = "Any Columns not connected in the lists will NOT be inserted into database. Default values will be used for missing columns.";
            this.label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // kToolStrip1
            // 
            this.kToolStrip1.BackColor = Color.Black;
            this.kToolStrip1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.kToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.importToolStripButton,
            this.toolStripSeparator1,
            this.cancelToolStripButton});
            this.kToolStrip1.Location = new Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = ToolStripRenderMode.System;
            this.kToolStrip1.Size = new Size(877, 44);
            this.kToolStrip1.TabIndex = 22;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = Color.Transparent;
            this.toolStripLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(47, 41);
            this.toolStripLabel1.Text = "Import";
            // 
            // importToolStripButton
            // 
            this.importToolStripButton.ArrowRightImage = null;
            this.importToolStripButton.BackColor = Color.Transparent;
            this.importToolStripButton.BorderColorInner = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.importToolStripButton.BorderColorOuter = Color.Black;
            this.importToolStripButton.ControlText = "Import";
            this.importToolStripButton.GradientLowerColorEnd = Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.importToolStripButton.GradientLowerColorEndLight = Color.Transparent;
            this.importToolStripButton.GradientLowerColorEndPressed = Color.Transparent;
            this.importToolStripButton.GradientLowerColorStart = Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.importToolStripButton.GradientLowerColorStartLight = Color.Transparent;
            this.importToolStripButton.GradientLowerColorStartPressed = Color.Transparent;
            this.importToolStripButton.GradientUpperColorEnd = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.importToolStripButton.GradientUpperColorEndLight = Color.Transparent;
            this.importToolStripButton.GradientUpperColorEndPressed = Color.Transparent;
            this.importToolStripButton.GradientUpperColorStart = Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.importToolStripButton.GradientUpperColorStartLight = Color.Transparent;
            this.importToolStripButton.GradientUpperColorStartPressed = Color.Transparent;
            this.importToolStripButton.Icon = ((Image)(resources.GetObject("importToolStripButton.Icon")));
            this.importToolStripButton.Name = "importToolStripButton";
            this.importToolStripButton.NormalForeColor = Color.White;
            this.importToolStripButton.OnClickForeColor = Color.Empty;
            this.importToolStripButton.OnHoverColor = true;
            this.importToolStripButton.OnHoverForeColor = Color.White;
            this.importToolStripButton.Padding = new Padding(10);
            this.importToolStripButton.Size = new Size(80, 41);
            this.importToolStripButton.Text = "New Ope";
            this.importToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageAboveText;
            this.importToolStripButton.Click += new EventHandler(this.bImport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 44);
            // 
            // cancelToolStripButton
            // 
            this.cancelToolStripButton.ArrowRightImage = null;
            this.cancelToolStripButton.BackColor = Color.Transparent;
            this.cancelToolStripButton.BorderColorInner = Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.cancelToolStripButton.BorderColorOuter = Color.Black;
            this.cancelToolStripButton.ControlText = "Cancel";
            this.cancelToolStripButton.GradientLowerColorEnd = Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.cancelToolStripButton.GradientLowerColorEndLight = Color.Transparent;
            this.cancelToolStripButton.GradientLowerColorEndPressed = Color.Transparent;
            this.cancelToolStripButton.GradientLowerColorStart = Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.cancelToolStripButton.GradientLowerColorStartLight = Color.Transparent;
            this.cancelToolStripButton.GradientLowerColorStartPressed = Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorEnd = Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.cancelToolStripButton.GradientUpperColorEndLight = Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorEndPressed = Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorStart = Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.cancelToolStripButton.GradientUpperColorStartLight = Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorStartPressed = Color.Transparent;
            this.cancelToolStripButton.Icon = ((Image)(resources.GetObject("cancelToolStripButton.Icon")));
            this.cancelToolStripButton.Name = "cancelToolStripButton";
            this.cancelToolStripButton.NormalForeColor = Color.White;
            this.cancelToolStripButton.OnClickForeColor = Color.Empty;
            this.cancelToolStripButton.OnHoverColor = true;
            this.cancelToolStripButton.OnHoverForeColor = Color.White;
            this.cancelToolStripButton.Padding = new Padding(10);
            this.cancelToolStripButton.Size = new Size(80, 41);
            this.cancelToolStripButton.Text = "New Account";
            this.cancelToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageAboveText;
            this.cancelToolStripButton.Click += new EventHandler(this.cancelToolStripButton_Click);
            // 
            // Import
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(877, 544);
            this.Controls.Add(this.kToolStrip1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Import";
            this.Text = "Import";
            this.Load += new EventHandler(this.Import_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region constructor

        /// <summary>
        /// Leaves accountId at 0 and accountForm unassigned; only the two-argument constructor sets
        /// them.
        /// </summary>
        public Import()
        {
            InitializeComponent();
        }

        // Id of the account where we want transactions imported and AccountForm to refresh
        // transactions list after importing
        private int accountId = 0;
        /// <summary>
        /// Refreshed through UpdateOperationsListView once an import finishes.
        /// </summary>
        private AccountForm accountForm;
        public Import(int accountId, AccountForm accountForm) {
            InitializeComponent();

            this.accountId = accountId;
            this.accountForm = accountForm;        
        }

        #endregion

        #region eventhandlers

        /// <summary>
        /// Splitting the lv3 text, built as "db + file" by bEnter_Click, on '+' gives the database
        /// half back to lv1 and the file half back to lv2. The designer settings keep this button
        /// hidden.
        /// </summary>
        private void bRemove_Click(object sender, EventArgs e)
        {
            //remove connection from listview lv3
            if (lv3.SelectedItems.Count == 1)
            {
                string[] split = lv3.SelectedItems[0].Text.Split('+');
                lv1.Items.Add(split[0]);
                lv2.Items.Add(split[1]);
                lv3.SelectedItems[0].Remove();
            }
        }

        /// <summary>
        /// Resetting Delimiter from the combo box matters because ValidateDelimiter overwrote it
        /// with the separator found in the previous file; FileOk runs with of1.FileName already
        /// set.
        /// </summary>
        private void of1_FileOk(object sender, CancelEventArgs e)
        {
            // A new file is detected again in Auto mode.
            Delimiter = delimiter[cbDelimiter.SelectedIndex];
            table = ReadFile();
            updateDatagrid();
            txtFileName.Text = of1.FileName;
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            of1.ShowDialog();
        }

        /// <summary>
        /// Needs one item selected in each list. The pair's Tag is "dbIndex;fileIndex" from the
        /// indexes fillLists stored, e.g. Date (5) with file column 2 gives "5;2".
        /// </summary>
        private void bEnter_Click(object sender, EventArgs e)
        {
            if (lv1.SelectedItems.Count == 1 && lv2.SelectedItems.Count == 1)
            {
                ListViewItem item = new ListViewItem(lv1.SelectedItems[0].Text + " + " + lv2.SelectedItems[0].Text);
                item.Tag = lv1.SelectedItems[0].Tag + ";" + lv2.SelectedItems[0].Tag;
                
                lv3.Items.Add(item);
            
                // Both texts and Tags are read before either removal; removing lv1's item fires
                // lv1_SelectedIndexChanged, which clears txtDbase, and the removals keep each
                // column in at most one pair.
                lv1.SelectedItems[0].Remove();
                lv2.SelectedItems[0].Remove();
            }
        }

        /// <summary>
        /// FilterIndex is 1-based: 1 is the CSV entry of of1.Filter, 2 is All Files.
        /// </summary>
        private void chkCsv_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCsv.Checked)
                of1.FilterIndex = 1;
            else
                of1.FilterIndex = 2;
        }

        /// <summary>
        /// Setting SelectedIndex fires cbDelimiter_SelectedIndexChanged; with no file chosen yet it
        /// only sets Delimiter to '\0' (Auto).
        /// </summary>
        private void Import_Load(object sender, EventArgs e)
        {
            //bind datagrid to BindingSource
            dataGridView1.DataSource = bSource;

            // set default delimiter selection
            cbDelimiter.SelectedIndex = 0;
        }

        /// <summary>
        /// Reloads so the first line becomes headers or data; Delimiter keeps its current value, so
        /// a separator found earlier by auto-detection is reused, and fillLists clears the
        /// pairings.
        /// </summary>
        private void chkFirstRow_CheckedChanged(object sender, EventArgs e)
        {
            if (of1.FileName != "")
            {
                table = ReadFile();
                updateDatagrid();
            }
        }

        /// <summary>
        /// Assigning Text fires txtDbase_TextChanged, which rebuilds the connection preview.
        /// </summary>
        private void lv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //update connection from lv1 with current listview item
            if (lv1.SelectedItems.Count == 1)
            {
                txtDbase.Text = lv1.SelectedItems[0].Text;
                txtDbase.Tag = lv1.SelectedItems[0].Tag;
            }
            else
            {
                txtDbase.Text = "";
                txtDbase.Tag = 0;
            }
        }

        /// <summary>
        /// As with lv1, setting Text here fires txtFile_TextChanged to refresh the preview.
        /// </summary>
        private void lv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            //update connection from lv2 with current listview item
            if (lv2.SelectedItems.Count == 1)
            {
                txtFile.Text = lv2.SelectedItems[0].Text;
                txtFile.Tag = lv2.SelectedItems[0].Tag;
            }
            else
            {
                txtFile.Text = "";
                txtFile.Tag = 0;
            }   

        }

        /// <summary>
        /// txtConnection previews the pair bEnter_Click would create, in the same "db + file" text
        /// and "db;file" Tag form.
        /// </summary>
        private void txtDbase_TextChanged(object sender, EventArgs e)
        {
            txtConnection.Text = txtDbase.Text + " + " + txtFile.Text;
            txtConnection.Tag = txtDbase.Tag + ";" + txtFile.Tag;
        }

        private void txtFile_TextChanged(object sender, EventArgs e)
        {
            txtConnection.Text = txtDbase.Text + " + " + txtFile.Text;
            txtConnection.Tag = txtDbase.Tag + ";" + txtFile.Tag;
        }

       
        /// <summary>
        /// Update Datagrid with new DataSource.  Auto-size Columns
        /// </summary>
        void updateDatagrid()
        {
            // Every reload passes through here, and fillLists at the end empties lv3, so pairings
            // are lost whenever the file or its options change.
            bSource.DataSource = table;
            // Mono does not show a new DataSource of a BindingSource the grid is already bound to: bind again.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bSource;

            //Automatically adjust width of Columns depending on the header/datasize.
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

            //arrange lists
            fillLists();
        }

        /// <summary>
        /// One column per field of the first line. With the header box checked the fields become
        /// names, e.g. "Date;Spent" gives Date and Spent; otherwise names are Col_0 to Col_n-1.
        /// Repeated names fail when ReadFile adds them to the table.
        /// </summary>
        DataColumn[] GetColumns(String[] row)
        {
            //generate Table colums
            DataColumn[] colArray = new DataColumn[row.Length];
            if (chkFirstRow.Checked)
            {
                //use delimited string as column headers
                for (int i = 0; i < row.Length; i++)
                {
                    colArray[i] = new DataColumn(row[i]);
                }
            }
            else
            {
                //set column names to Col_0, Col_1, ...Col_n
                for (int i = 0; i < row.Length; i++)
                {
                    colArray[i] = new DataColumn("Col_" + i.ToString("d"));
                }
            }

            return colArray;
        }

        /// <summary>
        /// Only acts in Auto mode (Delimiter is '\0'). Each candidate reopens the file and splits
        /// its first line; the first to yield more than one field wins, tried as comma, semicolon,
        /// colon, tab. For "a;b,c" the comma wins with two fields. An empty file, or a first line
        /// none of them split, leaves Delimiter at '\0'.
        /// </summary>
        void ValidateDelimiter(String Of1FileName)
        {
            // if we're using the default delimiter property
            // try each known delimiter on the first line:
            // ',', ';', ':' and tab
            if (Delimiter == 0)
            {
                StreamReader sr = null;
                for (int i = 1; i < delimiter.Length; i++)
                {
                    sr = File.OpenText(Of1FileName);
                    String row = sr.ReadLine();
                    sr.Close();
                    if (row == null)
                        return;
                    String[] dataArray = row.Split(delimiter[i]);
                    if (dataArray.Length > 1) 
                    {
                        Delimiter = delimiter[i];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the whole file named by of1.FileName. If Delimiter is still '\0' after detection,
        /// a line without '\0' characters stays one field. Errors opening the file are not caught
        /// here; errors while filling the table are shown and give an empty table.
        /// </summary>
        DataTable ReadFile()
        {
            //instantiate new DataTable
            DataTable myTable = new DataTable();

            //filename
            String filename = of1.FileName;
            //open file for reading
            StreamReader sr = File.OpenText(filename);

            string row = "";
            string[] dataArray = null;

            bool FirstRowReadCompleted = false;

            // try to figure out which delimiter the header uses
            // to support allsorts of formats
            ValidateDelimiter(filename);

            // The first line sets the schema, so no later line may have more fields than it;
            // Rows.Add rejects a longer array, while shorter rows leave the remaining cells empty.
            // Such a file, or a header with a repeated name, is shown as an error and left empty.
            try
            {
                while ((row = sr.ReadLine()) != null)
                {
                    dataArray = row.Split(Delimiter);

                    // Only the first line shapes the schema.
                    if (!FirstRowReadCompleted)
                    {
                        //setup DataTable Schema
                        myTable.Columns.AddRange(GetColumns(dataArray));
                    }

                    //continue if completed reading columns
                    if (!FirstRowReadCompleted && chkFirstRow.Checked)
                    {
                        // With the header box checked the first line only named the columns and is
                        // not added as data.
                        FirstRowReadCompleted = true;
                        continue;
                    }
                    else
                    {
                        // Without a header the first line is data too; the string array is passed
                        // as the row's object values.
                        myTable.Rows.Add(dataArray);
                        FirstRowReadCompleted = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
                myTable = new DataTable();
            }
            finally
            {
                sr.Close();
            }

            return myTable;
        }

        /// <summary>
        /// Fill in the DBase ListView and the File ListView
        /// </summary>
        public void fillLists()
        {
            // Clearing lv3 drops every pairing, since the indexes in its Tags refer to the
            // previous table.
            lv1.Items.Clear();
            lv2.Items.Clear();
            lv3.Items.Clear();
            
            //Turn off updating
            lv1.BeginUpdate();
            lv2.BeginUpdate();

            //put File Column header on ListView
            for (int i = 0; i < table.Columns.Count; i++)
            {
                ListViewItem item = new ListViewItem(table.Columns[i].Caption);
                // The column's position in table, which bImport_Click uses to read ItemArray.
                item.Tag = i;
                lv2.Items.Add(item);
            }

            //put Database Column headers on ListView
            for (int i = 0; i < DatabaseColumns.Length; i++)
            {
                ListViewItem item = new ListViewItem(DatabaseColumns[i]);
                // Position in DatabaseColumns, which equals the OPER value.
                item.Tag = i;
                lv1.Items.Add(item);
            }

            //Update ListViews
            lv2.EndUpdate();
            lv1.EndUpdate();
        }

        private void bImport_Click(object sender, EventArgs e)
        {
            // ProgressBar uses the regular wait cursor to contnue spinning while bulk of work running in methods later on
            // therefor use this instead for main method, to get new hourglass
            Cursor oldCursor = Cursor.Current;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                pBar.Visible = true;

                // HashDatabase maps each OPER value to a file column index, with -1 meaning not
                // paired.
                int Length = DatabaseColumns.Length;
                int[] HashDatabase = new int[Length];
                for (int i = 0; i < Length; i++)
                    HashDatabase[i] = -1;

                for (int j = 0; j < lv3.Items.Count; j++)
                {
                    String[] tmpk = lv3.Items[j].Tag.ToString().Split(';');

                    int tmp = Convert.ToInt16(tmpk[0]);
                    // A Tag of "5;2" sets HashDatabase[5] = 2, so Date reads file column 2.
                    HashDatabase[tmp] = Convert.ToInt16(tmpk[1]);
                }

                if (table != null)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // One Hashtable per row, keyed by OPER name; unpaired names are left out
                        // of it.
                        Hashtable hashTable = new Hashtable();
                        foreach (String row in DatabaseColumns)
                        {
                            int j = HashDatabase[(int)Enum.Parse(typeof(OPER), row)];
                            if (j != -1)
                                hashTable[row] = table.Rows[i].ItemArray[j];
                        }

                        // add account id to imported entry
                        Operation op = new Operation(hashTable);
                        // AccountId is assigned after the Hashtable values are passed to the
                        // constructor.
                        op.AccountId = accountId;
                        op.Save();
                        // i*100/Count: with 4 rows the bar reads 0, 25, 50 and 75 in turn, and is
                        // hidden once the loop ends.
                        this.pBar.Value = i * 100 / table.Rows.Count;
                    }
                }

                pBar.Visible = false;
                lblDetails.Text = "Status: Completed";

                accountForm.UpdateOperationsListView();
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }


        #endregion

        /// <summary>
        /// Values run 0 to 6 in order; bImport_Click treats a name's position in DatabaseColumns
        /// and its value as one index, so a new member needs the next value.
        /// </summary>
        public enum OPER
        {
            Id = 0,
            Description = 1,
            Received = 2,
            Spent = 3,
            Balance = 4,
            Date = 5,
            AccountId = 6
        };

        /// <summary>
        /// Compares the first character of the item text with Delimiter, so "Auto" ('A') and "TAB"
        /// ('T') never match and reload any open file, while a comma entry skips the reload when
        /// the comma is already in use. Delimiter is set from the array either way.
        /// </summary>
        private void cbDelimiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDelimiter.SelectedItem.ToString().ToCharArray()[0] != Delimiter && of1.FileName != "")
            {
                Delimiter = delimiter[cbDelimiter.SelectedIndex];
                table = ReadFile();
                updateDatagrid();
                txtFileName.Text = of1.FileName;
            }
            Delimiter = delimiter[cbDelimiter.SelectedIndex];
        }

        /// <summary>
        /// Closes the form; rows are saved only by bImport_Click.
        /// </summary>
        private void cancelToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
