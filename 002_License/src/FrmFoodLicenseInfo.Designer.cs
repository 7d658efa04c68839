namespace License
{
    partial class FrmFoodLicenseInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gb当事人信息 = new System.Windows.Forms.GroupBox();
            this.clb经营项目 = new System.Windows.Forms.CheckedListBox();
            this.dtp有效期至 = new System.Windows.Forms.DateTimePicker();
            this.dtp签发日期 = new System.Windows.Forms.DateTimePicker();
            this.cbb签发人 = new Common.baseComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb注销原因 = new Common.baseComboBox();
            this.cbb主体业态 = new Common.baseComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbx经营项目 = new Common.baseTextBox();
            this.tbx日常监督管理人员 = new Common.baseTextBox();
            this.Menu日常监督管理人员 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbx法定代表人 = new Common.baseTextBox();
            this.tbx经营场所 = new Common.baseTextBox();
            this.tbx投诉举报电话 = new Common.baseTextBox();
            this.tbx住所 = new Common.baseTextBox();
            this.tbx日常监督管理机构 = new Common.baseTextBox();
            this.tbx社会信用代码 = new Common.baseTextBox();
            this.tbx许可证编号 = new Common.baseTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbx经营者名称 = new Common.baseTextBox();
            this.lbl注销原因 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn打正本 = new System.Windows.Forms.ToolStripButton();
            this.btn打副本 = new System.Windows.Forms.ToolStripButton();
            this.btn查看 = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.tbx外设仓库名称 = new Common.baseTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbx外设仓库地址 = new Common.baseTextBox();
            this.lbl说明 = new System.Windows.Forms.Label();
            this.gb当事人信息.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb当事人信息
            // 
            this.gb当事人信息.Controls.Add(this.clb经营项目);
            this.gb当事人信息.Controls.Add(this.dtp有效期至);
            this.gb当事人信息.Controls.Add(this.dtp签发日期);
            this.gb当事人信息.Controls.Add(this.cbb签发人);
            this.gb当事人信息.Controls.Add(this.label7);
            this.gb当事人信息.Controls.Add(this.cbb注销原因);
            this.gb当事人信息.Controls.Add(this.cbb主体业态);
            this.gb当事人信息.Controls.Add(this.label12);
            this.gb当事人信息.Controls.Add(this.tbx经营项目);
            this.gb当事人信息.Controls.Add(this.tbx日常监督管理人员);
            this.gb当事人信息.Controls.Add(this.tbx法定代表人);
            this.gb当事人信息.Controls.Add(this.tbx经营场所);
            this.gb当事人信息.Controls.Add(this.tbx投诉举报电话);
            this.gb当事人信息.Controls.Add(this.tbx住所);
            this.gb当事人信息.Controls.Add(this.tbx日常监督管理机构);
            this.gb当事人信息.Controls.Add(this.tbx社会信用代码);
            this.gb当事人信息.Controls.Add(this.tbx许可证编号);
            this.gb当事人信息.Controls.Add(this.label11);
            this.gb当事人信息.Controls.Add(this.tbx经营者名称);
            this.gb当事人信息.Controls.Add(this.lbl注销原因);
            this.gb当事人信息.Controls.Add(this.label13);
            this.gb当事人信息.Controls.Add(this.label2);
            this.gb当事人信息.Controls.Add(this.label9);
            this.gb当事人信息.Controls.Add(this.label20);
            this.gb当事人信息.Controls.Add(this.label5);
            this.gb当事人信息.Controls.Add(this.label1);
            this.gb当事人信息.Controls.Add(this.label4);
            this.gb当事人信息.Controls.Add(this.label6);
            this.gb当事人信息.Controls.Add(this.label3);
            this.gb当事人信息.Controls.Add(this.label10);
            this.gb当事人信息.Controls.Add(this.label8);
            this.gb当事人信息.Location = new System.Drawing.Point(12, 68);
            this.gb当事人信息.Name = "gb当事人信息";
            this.gb当事人信息.Size = new System.Drawing.Size(983, 381);
            this.gb当事人信息.TabIndex = 0;
            this.gb当事人信息.TabStop = false;
            this.gb当事人信息.Text = "食品经营许可证正本信息";
            // 
            // clb经营项目
            // 
            this.clb经营项目.CheckOnClick = true;
            this.clb经营项目.ColumnWidth = 300;
            this.clb经营项目.FormattingEnabled = true;
            this.clb经营项目.HorizontalScrollbar = true;
            this.clb经营项目.Location = new System.Drawing.Point(178, 182);
            this.clb经营项目.MultiColumn = true;
            this.clb经营项目.Name = "clb经营项目";
            this.clb经营项目.Size = new System.Drawing.Size(783, 132);
            this.clb经营项目.TabIndex = 24;
            this.clb经营项目.SelectedIndexChanged += new System.EventHandler(this.clb经营项目_SelectedIndexChanged);
            // 
            // dtp有效期至
            // 
            this.dtp有效期至.Location = new System.Drawing.Point(178, 347);
            this.dtp有效期至.Name = "dtp有效期至";
            this.dtp有效期至.Size = new System.Drawing.Size(322, 21);
            this.dtp有效期至.TabIndex = 7;
            // 
            // dtp签发日期
            // 
            this.dtp签发日期.Location = new System.Drawing.Point(639, 156);
            this.dtp签发日期.Name = "dtp签发日期";
            this.dtp签发日期.Size = new System.Drawing.Size(322, 21);
            this.dtp签发日期.TabIndex = 13;
            // 
            // cbb签发人
            // 
            this.cbb签发人.AutoCompleteCustomSource.AddRange(new string[] {
            "简易程序",
            "一般程序"});
            this.cbb签发人.BackColor = System.Drawing.SystemColors.Window;
            this.cbb签发人.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb签发人.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbb签发人.FormattingEnabled = true;
            this.cbb签发人.Location = new System.Drawing.Point(639, 129);
            this.cbb签发人.MaxLength = 10;
            this.cbb签发人.Name = "cbb签发人";
            this.cbb签发人.Size = new System.Drawing.Size(322, 20);
            this.cbb签发人.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(109, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "经营项目：";
            // 
            // cbb注销原因
            // 
            this.cbb注销原因.AutoCompleteCustomSource.AddRange(new string[] {
            "简易程序",
            "一般程序"});
            this.cbb注销原因.BackColor = System.Drawing.SystemColors.Window;
            this.cbb注销原因.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbb注销原因.FormattingEnabled = true;
            this.cbb注销原因.Items.AddRange(new object[] {
            "",
            "食品经营者申请注销食品经营许可",
            "食品经营许可有效期届满未申请延续",
            "食品经营者主体资格依法终止",
            "食品经营许可依法被撤回、撤销或者食品经营许可证依法被吊销",
            "因不可抗力导致食品经营许可事项无法实施",
            "法律法规规定的应当注销食品经营许可的其他情形"});
            this.cbb注销原因.Location = new System.Drawing.Point(639, 347);
            this.cbb注销原因.MaxLength = 20;
            this.cbb注销原因.Name = "cbb注销原因";
            this.cbb注销原因.Size = new System.Drawing.Size(322, 20);
            this.cbb注销原因.TabIndex = 5;
            this.cbb注销原因.Visible = false;
            // 
            // cbb主体业态
            // 
            this.cbb主体业态.AutoCompleteCustomSource.AddRange(new string[] {
            "简易程序",
            "一般程序"});
            this.cbb主体业态.BackColor = System.Drawing.SystemColors.Window;
            this.cbb主体业态.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbb主体业态.FormattingEnabled = true;
            this.cbb主体业态.Location = new System.Drawing.Point(178, 156);
            this.cbb主体业态.MaxLength = 20;
            this.cbb主体业态.Name = "cbb主体业态";
            this.cbb主体业态.Size = new System.Drawing.Size(322, 20);
            this.cbb主体业态.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(109, 160);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 15;
            this.label12.Text = "主体业态：";
            // 
            // tbx经营项目
            // 
            this.tbx经营项目.BackColor = System.Drawing.SystemColors.Window;
            this.tbx经营项目.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx经营项目.Location = new System.Drawing.Point(178, 320);
            this.tbx经营项目.MaxLength = 1000;
            this.tbx经营项目.Name = "tbx经营项目";
            this.tbx经营项目.Size = new System.Drawing.Size(783, 21);
            this.tbx经营项目.TabIndex = 4;
            // 
            // tbx日常监督管理人员
            // 
            this.tbx日常监督管理人员.BackColor = System.Drawing.SystemColors.Window;
            this.tbx日常监督管理人员.ContextMenuStrip = this.Menu日常监督管理人员;
            this.tbx日常监督管理人员.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx日常监督管理人员.Location = new System.Drawing.Point(639, 75);
            this.tbx日常监督管理人员.MaxLength = 10;
            this.tbx日常监督管理人员.Name = "tbx日常监督管理人员";
            this.tbx日常监督管理人员.Size = new System.Drawing.Size(322, 21);
            this.tbx日常监督管理人员.TabIndex = 10;
            // 
            // Menu日常监督管理人员
            // 
            this.Menu日常监督管理人员.Name = "Menu负责人签名";
            this.Menu日常监督管理人员.Size = new System.Drawing.Size(61, 4);
            this.Menu日常监督管理人员.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Menu日常监督管理人员_ItemClicked);
            // 
            // tbx法定代表人
            // 
            this.tbx法定代表人.BackColor = System.Drawing.SystemColors.Window;
            this.tbx法定代表人.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx法定代表人.Location = new System.Drawing.Point(178, 75);
            this.tbx法定代表人.MaxLength = 10;
            this.tbx法定代表人.Name = "tbx法定代表人";
            this.tbx法定代表人.Size = new System.Drawing.Size(322, 21);
            this.tbx法定代表人.TabIndex = 2;
            // 
            // tbx经营场所
            // 
            this.tbx经营场所.BackColor = System.Drawing.SystemColors.Window;
            this.tbx经营场所.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx经营场所.Location = new System.Drawing.Point(178, 129);
            this.tbx经营场所.MaxLength = 100;
            this.tbx经营场所.Name = "tbx经营场所";
            this.tbx经营场所.Size = new System.Drawing.Size(322, 21);
            this.tbx经营场所.TabIndex = 4;
            // 
            // tbx投诉举报电话
            // 
            this.tbx投诉举报电话.BackColor = System.Drawing.SystemColors.Window;
            this.tbx投诉举报电话.Enabled = false;
            this.tbx投诉举报电话.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx投诉举报电话.Location = new System.Drawing.Point(639, 102);
            this.tbx投诉举报电话.MaxLength = 100;
            this.tbx投诉举报电话.Name = "tbx投诉举报电话";
            this.tbx投诉举报电话.Size = new System.Drawing.Size(322, 21);
            this.tbx投诉举报电话.TabIndex = 11;
            // 
            // tbx住所
            // 
            this.tbx住所.BackColor = System.Drawing.SystemColors.Window;
            this.tbx住所.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx住所.Location = new System.Drawing.Point(178, 102);
            this.tbx住所.MaxLength = 100;
            this.tbx住所.Name = "tbx住所";
            this.tbx住所.Size = new System.Drawing.Size(322, 21);
            this.tbx住所.TabIndex = 3;
            // 
            // tbx日常监督管理机构
            // 
            this.tbx日常监督管理机构.BackColor = System.Drawing.SystemColors.Window;
            this.tbx日常监督管理机构.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx日常监督管理机构.Location = new System.Drawing.Point(639, 48);
            this.tbx日常监督管理机构.MaxLength = 50;
            this.tbx日常监督管理机构.Name = "tbx日常监督管理机构";
            this.tbx日常监督管理机构.Size = new System.Drawing.Size(322, 21);
            this.tbx日常监督管理机构.TabIndex = 9;
            // 
            // tbx社会信用代码
            // 
            this.tbx社会信用代码.BackColor = System.Drawing.SystemColors.Window;
            this.tbx社会信用代码.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx社会信用代码.Location = new System.Drawing.Point(178, 48);
            this.tbx社会信用代码.MaxLength = 20;
            this.tbx社会信用代码.Name = "tbx社会信用代码";
            this.tbx社会信用代码.Size = new System.Drawing.Size(322, 21);
            this.tbx社会信用代码.TabIndex = 1;
            // 
            // tbx许可证编号
            // 
            this.tbx许可证编号.BackColor = System.Drawing.SystemColors.Window;
            this.tbx许可证编号.Enabled = false;
            this.tbx许可证编号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx许可证编号.Location = new System.Drawing.Point(639, 21);
            this.tbx许可证编号.MaxLength = 20;
            this.tbx许可证编号.Name = "tbx许可证编号";
            this.tbx许可证编号.Size = new System.Drawing.Size(322, 21);
            this.tbx许可证编号.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(522, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "日常监督管理机构：";
            // 
            // tbx经营者名称
            // 
            this.tbx经营者名称.BackColor = System.Drawing.SystemColors.Window;
            this.tbx经营者名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx经营者名称.Location = new System.Drawing.Point(178, 21);
            this.tbx经营者名称.MaxLength = 50;
            this.tbx经营者名称.Name = "tbx经营者名称";
            this.tbx经营者名称.Size = new System.Drawing.Size(322, 21);
            this.tbx经营者名称.TabIndex = 0;
            // 
            // lbl注销原因
            // 
            this.lbl注销原因.AutoSize = true;
            this.lbl注销原因.Location = new System.Drawing.Point(570, 351);
            this.lbl注销原因.Name = "lbl注销原因";
            this.lbl注销原因.Size = new System.Drawing.Size(65, 12);
            this.lbl注销原因.TabIndex = 0;
            this.lbl注销原因.Text = "注销原因：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(109, 351);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "有效期至：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(570, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "签发日期：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(582, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "签发人：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(161, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "社会信用代码(身份证号码)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(522, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "日常监督管理人员：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(109, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "经营场所：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(546, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "投诉举报电话：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "法定代表人（负责人）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(558, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "许可证编号：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(133, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "住所：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(97, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "经营者名称：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnClose,
            this.toolStripSeparator1,
            this.btn打正本,
            this.btn打副本,
            this.btn查看});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1007, 55);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::License.Properties.Resources.Save;
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 52);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::License.Properties.Resources.delete;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 52);
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // btn打正本
            // 
            this.btn打正本.Enabled = false;
            this.btn打正本.Image = global::License.Properties.Resources.Print;
            this.btn打正本.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn打正本.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn打正本.Name = "btn打正本";
            this.btn打正本.Size = new System.Drawing.Size(192, 52);
            this.btn打正本.Text = "打印食品经营许可证正本";
            this.btn打正本.ToolTipText = "请先处理再打证！";
            this.btn打正本.Click += new System.EventHandler(this.btn打正本_Click);
            // 
            // btn打副本
            // 
            this.btn打副本.Enabled = false;
            this.btn打副本.Image = global::License.Properties.Resources.Print;
            this.btn打副本.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn打副本.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn打副本.Name = "btn打副本";
            this.btn打副本.Size = new System.Drawing.Size(192, 52);
            this.btn打副本.Text = "打印食品经营许可证副本";
            this.btn打副本.ToolTipText = "请先处理再打证！";
            this.btn打副本.Click += new System.EventHandler(this.btn打副本_Click);
            // 
            // btn查看
            // 
            this.btn查看.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn查看.Image = global::License.Properties.Resources.Journal;
            this.btn查看.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn查看.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn查看.Name = "btn查看";
            this.btn查看.Size = new System.Drawing.Size(240, 52);
            this.btn查看.Text = "查看《食品经营许可证》填写说明";
            this.btn查看.Click += new System.EventHandler(this.btn查看_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.tbx外设仓库名称);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.tbx外设仓库地址);
            this.groupBox2.Location = new System.Drawing.Point(12, 455);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(983, 92);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "食品经营许可证副本信息";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(320, 29);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "租赁";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(267, 29);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "自有";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(178, 29);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(83, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "无外设仓库";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(85, 31);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "外设仓库类别：";
            // 
            // tbx外设仓库名称
            // 
            this.tbx外设仓库名称.BackColor = System.Drawing.SystemColors.Window;
            this.tbx外设仓库名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx外设仓库名称.Location = new System.Drawing.Point(178, 53);
            this.tbx外设仓库名称.MaxLength = 50;
            this.tbx外设仓库名称.Name = "tbx外设仓库名称";
            this.tbx外设仓库名称.Size = new System.Drawing.Size(322, 21);
            this.tbx外设仓库名称.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(85, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "外设仓库名称：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(522, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "外设仓库具体地址：";
            // 
            // tbx外设仓库地址
            // 
            this.tbx外设仓库地址.BackColor = System.Drawing.SystemColors.Window;
            this.tbx外设仓库地址.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx外设仓库地址.Location = new System.Drawing.Point(639, 53);
            this.tbx外设仓库地址.MaxLength = 100;
            this.tbx外设仓库地址.Name = "tbx外设仓库地址";
            this.tbx外设仓库地址.Size = new System.Drawing.Size(322, 21);
            this.tbx外设仓库地址.TabIndex = 4;
            // 
            // lbl说明
            // 
            this.lbl说明.Location = new System.Drawing.Point(12, 550);
            this.lbl说明.Name = "lbl说明";
            this.lbl说明.Size = new System.Drawing.Size(983, 40);
            this.lbl说明.TabIndex = 0;
            this.lbl说明.Text = "说明：";
            // 
            // FrmFoodLicenseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 599);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gb当事人信息);
            this.Controls.Add(this.lbl说明);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFoodLicenseInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmEnforceInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFoodLicenseInfo_FormClosing);
            this.Load += new System.EventHandler(this.FrmFoodLicenseInfo_Load);
            this.gb当事人信息.ResumeLayout(false);
            this.gb当事人信息.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gb当事人信息;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private Common.baseTextBox tbx法定代表人;
        private Common.baseTextBox tbx经营者名称;
        private Common.baseTextBox tbx住所;
        private Common.baseTextBox tbx社会信用代码;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnClose;
        private Common.baseComboBox cbb签发人;
        private System.Windows.Forms.Label label7;
        private Common.baseComboBox cbb主体业态;
        private System.Windows.Forms.Label label12;
        private Common.baseTextBox tbx经营场所;
        private System.Windows.Forms.Label label1;
        private Common.baseTextBox tbx日常监督管理人员;
        private Common.baseTextBox tbx投诉举报电话;
        private Common.baseTextBox tbx日常监督管理机构;
        private Common.baseTextBox tbx许可证编号;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp签发日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp有效期至;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private Common.baseTextBox tbx外设仓库名称;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private Common.baseTextBox tbx外设仓库地址;
        private System.Windows.Forms.CheckedListBox clb经营项目;
        private Common.baseTextBox tbx经营项目;
        private System.Windows.Forms.ToolStripButton btn查看;
        private System.Windows.Forms.ContextMenuStrip Menu日常监督管理人员;
        private System.Windows.Forms.Label lbl说明;
        private Common.baseComboBox cbb注销原因;
        private System.Windows.Forms.Label lbl注销原因;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn打正本;
        private System.Windows.Forms.ToolStripButton btn打副本;
    }
}
