namespace Live_Prospector.Control
{
    partial class UC_Linkedin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Linkedin));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_Event = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.c_linkedin = new System.Windows.Forms.ComboBox();
            this.tb_keyword = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel5 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_limit = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel2 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_linkedin = new System.Windows.Forms.CheckBox();
            this.dgv_linkedin = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Owner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speakers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.About = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Attend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Open = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Select = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Stop = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Save = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Delete = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Start = new Bunifu.Framework.UI.BunifuImageButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_events = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_attend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_attendees = new System.Windows.Forms.ToolStripMenuItem();
            this.getEmailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cb_attendees = new System.Windows.Forms.CheckBox();
            this.dgv_attendees = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImagePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Open = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_attend_Open = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_attend_Select = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_attend_Save = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_attend_Delete = new Bunifu.Framework.UI.BunifuImageButton();
            this.tb_location = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel1 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_title = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel3 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_min = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel4 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel6 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_visit = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_max = new System.Windows.Forms.TextBox();
            this.btn_email = new Bunifu.Framework.UI.BunifuImageButton();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_collect_limit = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel7 = new Bunifu.Framework.UI.BunifuCustomLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_linkedin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_attendees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Delete)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_email)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Event
            // 
            this.btn_Event.Location = new System.Drawing.Point(0, 621);
            this.btn_Event.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Event.Name = "btn_Event";
            this.btn_Event.Size = new System.Drawing.Size(10, 12);
            this.btn_Event.TabIndex = 379;
            this.btn_Event.UseVisualStyleBackColor = true;
            this.btn_Event.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(99, 11);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(35, 35);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 381;
            this.pictureBox5.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.c_linkedin);
            this.groupBox4.Location = new System.Drawing.Point(16, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(207, 72);
            this.groupBox4.TabIndex = 380;
            this.groupBox4.TabStop = false;
            // 
            // c_linkedin
            // 
            this.c_linkedin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_linkedin.FormattingEnabled = true;
            this.c_linkedin.Location = new System.Drawing.Point(9, 28);
            this.c_linkedin.Name = "c_linkedin";
            this.c_linkedin.Size = new System.Drawing.Size(187, 24);
            this.c_linkedin.TabIndex = 400;
            this.c_linkedin.SelectedIndexChanged += new System.EventHandler(this.c_linkedin_SelectedIndexChanged);
            // 
            // tb_keyword
            // 
            this.tb_keyword.Location = new System.Drawing.Point(99, 117);
            this.tb_keyword.Name = "tb_keyword";
            this.tb_keyword.Size = new System.Drawing.Size(124, 20);
            this.tb_keyword.TabIndex = 401;
            this.tb_keyword.TextChanged += new System.EventHandler(this.tb_keyword_TextChanged);
            // 
            // bunifuCustomLabel5
            // 
            this.bunifuCustomLabel5.AutoSize = true;
            this.bunifuCustomLabel5.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel5.Location = new System.Drawing.Point(13, 118);
            this.bunifuCustomLabel5.Name = "bunifuCustomLabel5";
            this.bunifuCustomLabel5.Size = new System.Drawing.Size(64, 17);
            this.bunifuCustomLabel5.TabIndex = 405;
            this.bunifuCustomLabel5.Text = "Keyword";
            // 
            // tb_limit
            // 
            this.tb_limit.Location = new System.Drawing.Point(122, 258);
            this.tb_limit.Name = "tb_limit";
            this.tb_limit.Size = new System.Drawing.Size(54, 20);
            this.tb_limit.TabIndex = 402;
            this.tb_limit.Text = "100";
            this.tb_limit.TextChanged += new System.EventHandler(this.tb_limit_TextChanged);
            // 
            // bunifuCustomLabel2
            // 
            this.bunifuCustomLabel2.AutoSize = true;
            this.bunifuCustomLabel2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel2.Location = new System.Drawing.Point(13, 259);
            this.bunifuCustomLabel2.Name = "bunifuCustomLabel2";
            this.bunifuCustomLabel2.Size = new System.Drawing.Size(78, 17);
            this.bunifuCustomLabel2.TabIndex = 403;
            this.bunifuCustomLabel2.Text = "Event Limit";
            // 
            // cb_linkedin
            // 
            this.cb_linkedin.AutoSize = true;
            this.cb_linkedin.Location = new System.Drawing.Point(241, 16);
            this.cb_linkedin.Name = "cb_linkedin";
            this.cb_linkedin.Size = new System.Drawing.Size(15, 14);
            this.cb_linkedin.TabIndex = 403;
            this.cb_linkedin.UseVisualStyleBackColor = true;
            this.cb_linkedin.CheckedChanged += new System.EventHandler(this.cb_linkedin_CheckedChanged);
            // 
            // dgv_linkedin
            // 
            this.dgv_linkedin.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_linkedin.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_linkedin.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_linkedin.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_linkedin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_linkedin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_linkedin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.No,
            this.Title,
            this.Owner,
            this.Time,
            this.Speakers,
            this.About,
            this.Profile,
            this.Link,
            this.Attend,
            this.LAccount});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(61)))), ((int)(((byte)(74)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_linkedin.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_linkedin.Location = new System.Drawing.Point(237, 11);
            this.dgv_linkedin.Name = "dgv_linkedin";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_linkedin.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_linkedin.RowHeadersVisible = false;
            this.dgv_linkedin.RowHeadersWidth = 20;
            this.dgv_linkedin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_linkedin.Size = new System.Drawing.Size(805, 212);
            this.dgv_linkedin.TabIndex = 404;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn5.Width = 20;
            // 
            // No
            // 
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.No.Width = 30;
            // 
            // Title
            // 
            this.Title.HeaderText = "Title";
            this.Title.Name = "Title";
            this.Title.Width = 150;
            // 
            // Owner
            // 
            this.Owner.HeaderText = "Owner";
            this.Owner.Name = "Owner";
            this.Owner.Width = 150;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            // 
            // Speakers
            // 
            this.Speakers.HeaderText = "Attendees";
            this.Speakers.Name = "Speakers";
            this.Speakers.Width = 150;
            // 
            // About
            // 
            this.About.HeaderText = "About";
            this.About.Name = "About";
            this.About.Visible = false;
            this.About.Width = 1000;
            // 
            // Profile
            // 
            this.Profile.HeaderText = "Profile";
            this.Profile.Name = "Profile";
            this.Profile.Visible = false;
            // 
            // Link
            // 
            this.Link.HeaderText = "Link";
            this.Link.Name = "Link";
            this.Link.Width = 300;
            // 
            // Attend
            // 
            this.Attend.HeaderText = "Attend";
            this.Attend.Name = "Attend";
            this.Attend.Visible = false;
            // 
            // LAccount
            // 
            this.LAccount.HeaderText = "Account";
            this.LAccount.Name = "LAccount";
            this.LAccount.Visible = false;
            // 
            // btn_Open
            // 
            this.btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("btn_Open.Image")));
            this.btn_Open.ImageActive = null;
            this.btn_Open.Location = new System.Drawing.Point(100, 390);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(30, 30);
            this.btn_Open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Open.TabIndex = 489;
            this.btn_Open.TabStop = false;
            this.btn_Open.Zoom = 10;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select.Image = ((System.Drawing.Image)(resources.GetObject("btn_Select.Image")));
            this.btn_Select.ImageActive = null;
            this.btn_Select.Location = new System.Drawing.Point(170, 390);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(30, 30);
            this.btn_Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Select.TabIndex = 488;
            this.btn_Select.TabStop = false;
            this.btn_Select.Zoom = 10;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.BackColor = System.Drawing.Color.Transparent;
            this.btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Stop.Image")));
            this.btn_Stop.ImageActive = null;
            this.btn_Stop.Location = new System.Drawing.Point(24, 390);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(30, 30);
            this.btn_Stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Stop.TabIndex = 487;
            this.btn_Stop.TabStop = false;
            this.btn_Stop.Visible = false;
            this.btn_Stop.Zoom = 10;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.ImageActive = null;
            this.btn_Save.Location = new System.Drawing.Point(60, 390);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(30, 30);
            this.btn_Save.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Save.TabIndex = 486;
            this.btn_Save.TabStop = false;
            this.btn_Save.Zoom = 10;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.Image")));
            this.btn_Delete.ImageActive = null;
            this.btn_Delete.Location = new System.Drawing.Point(135, 390);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(30, 30);
            this.btn_Delete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Delete.TabIndex = 485;
            this.btn_Delete.TabStop = false;
            this.btn_Delete.Zoom = 10;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.Transparent;
            this.btn_Start.Image = ((System.Drawing.Image)(resources.GetObject("btn_Start.Image")));
            this.btn_Start.ImageActive = null;
            this.btn_Start.Location = new System.Drawing.Point(24, 390);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(30, 30);
            this.btn_Start.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Start.TabIndex = 484;
            this.btn_Start.TabStop = false;
            this.btn_Start.Zoom = 10;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_events,
            this.toolStripMenuItem_attend,
            this.toolStripMenuItem_attendees,
            this.getEmailsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 92);
            // 
            // toolStripMenuItem_events
            // 
            this.toolStripMenuItem_events.Name = "toolStripMenuItem_events";
            this.toolStripMenuItem_events.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_events.Text = "Get events";
            this.toolStripMenuItem_events.Click += new System.EventHandler(this.toolStripMenuItem_events_Click);
            // 
            // toolStripMenuItem_attend
            // 
            this.toolStripMenuItem_attend.Name = "toolStripMenuItem_attend";
            this.toolStripMenuItem_attend.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_attend.Text = "Attend";
            this.toolStripMenuItem_attend.Click += new System.EventHandler(this.toolStripMenuItem_attend_Click);
            // 
            // toolStripMenuItem_attendees
            // 
            this.toolStripMenuItem_attendees.Name = "toolStripMenuItem_attendees";
            this.toolStripMenuItem_attendees.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem_attendees.Text = "Get Attendees";
            this.toolStripMenuItem_attendees.Click += new System.EventHandler(this.toolStripMenuItem_attendees_Click);
            // 
            // getEmailsToolStripMenuItem
            // 
            this.getEmailsToolStripMenuItem.Name = "getEmailsToolStripMenuItem";
            this.getEmailsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.getEmailsToolStripMenuItem.Text = "Get Emails";
            this.getEmailsToolStripMenuItem.Click += new System.EventHandler(this.getEmailsToolStripMenuItem_Click);
            // 
            // cb_attendees
            // 
            this.cb_attendees.AutoSize = true;
            this.cb_attendees.Location = new System.Drawing.Point(241, 244);
            this.cb_attendees.Name = "cb_attendees";
            this.cb_attendees.Size = new System.Drawing.Size(15, 14);
            this.cb_attendees.TabIndex = 491;
            this.cb_attendees.UseVisualStyleBackColor = true;
            this.cb_attendees.CheckedChanged += new System.EventHandler(this.cb_attendees_CheckedChanged);
            // 
            // dgv_attendees
            // 
            this.dgv_attendees.AllowUserToAddRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_attendees.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_attendees.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_attendees.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_attendees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_attendees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_attendees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.Image,
            this.ImagePath,
            this.UserName,
            this.Column5,
            this.Email,
            this.Column2,
            this.Open,
            this.Url,
            this.Column4,
            this.Column7});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(61)))), ((int)(((byte)(74)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_attendees.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_attendees.Location = new System.Drawing.Point(237, 239);
            this.dgv_attendees.Name = "dgv_attendees";
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_attendees.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_attendees.RowHeadersVisible = false;
            this.dgv_attendees.RowHeadersWidth = 20;
            this.dgv_attendees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_attendees.Size = new System.Drawing.Size(805, 346);
            this.dgv_attendees.TabIndex = 492;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // Image
            // 
            this.Image.HeaderText = "Image";
            this.Image.Image = ((System.Drawing.Image)(resources.GetObject("Image.Image")));
            this.Image.Name = "Image";
            this.Image.Width = 50;
            // 
            // ImagePath
            // 
            this.ImagePath.HeaderText = "ImagePath";
            this.ImagePath.Name = "ImagePath";
            this.ImagePath.Visible = false;
            // 
            // UserName
            // 
            this.UserName.HeaderText = "Name";
            this.UserName.Name = "UserName";
            this.UserName.Width = 120;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Information";
            this.Column5.Name = "Column5";
            this.Column5.Width = 360;
            // 
            // Email
            // 
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Phone";
            this.Column2.Name = "Column2";
            // 
            // Open
            // 
            this.Open.HeaderText = "Open";
            this.Open.Name = "Open";
            // 
            // Url
            // 
            this.Url.HeaderText = "Linkedin";
            this.Url.Name = "Url";
            this.Url.Width = 400;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Event";
            this.Column4.Name = "Column4";
            this.Column4.Width = 300;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Account";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // btn_attend_Open
            // 
            this.btn_attend_Open.BackColor = System.Drawing.Color.Transparent;
            this.btn_attend_Open.Image = ((System.Drawing.Image)(resources.GetObject("btn_attend_Open.Image")));
            this.btn_attend_Open.ImageActive = null;
            this.btn_attend_Open.Location = new System.Drawing.Point(928, 591);
            this.btn_attend_Open.Name = "btn_attend_Open";
            this.btn_attend_Open.Size = new System.Drawing.Size(30, 30);
            this.btn_attend_Open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_attend_Open.TabIndex = 496;
            this.btn_attend_Open.TabStop = false;
            this.btn_attend_Open.Zoom = 10;
            this.btn_attend_Open.Click += new System.EventHandler(this.btn_attend_Open_Click);
            // 
            // btn_attend_Select
            // 
            this.btn_attend_Select.BackColor = System.Drawing.Color.Transparent;
            this.btn_attend_Select.Image = ((System.Drawing.Image)(resources.GetObject("btn_attend_Select.Image")));
            this.btn_attend_Select.ImageActive = null;
            this.btn_attend_Select.Location = new System.Drawing.Point(1012, 591);
            this.btn_attend_Select.Name = "btn_attend_Select";
            this.btn_attend_Select.Size = new System.Drawing.Size(30, 30);
            this.btn_attend_Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_attend_Select.TabIndex = 495;
            this.btn_attend_Select.TabStop = false;
            this.btn_attend_Select.Zoom = 10;
            this.btn_attend_Select.Click += new System.EventHandler(this.btn_attend_Select_Click);
            // 
            // btn_attend_Save
            // 
            this.btn_attend_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_attend_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_attend_Save.Image")));
            this.btn_attend_Save.ImageActive = null;
            this.btn_attend_Save.Location = new System.Drawing.Point(886, 591);
            this.btn_attend_Save.Name = "btn_attend_Save";
            this.btn_attend_Save.Size = new System.Drawing.Size(30, 30);
            this.btn_attend_Save.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_attend_Save.TabIndex = 494;
            this.btn_attend_Save.TabStop = false;
            this.btn_attend_Save.Zoom = 10;
            this.btn_attend_Save.Click += new System.EventHandler(this.btn_attend_Save_Click);
            // 
            // btn_attend_Delete
            // 
            this.btn_attend_Delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_attend_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_attend_Delete.Image")));
            this.btn_attend_Delete.ImageActive = null;
            this.btn_attend_Delete.Location = new System.Drawing.Point(970, 591);
            this.btn_attend_Delete.Name = "btn_attend_Delete";
            this.btn_attend_Delete.Size = new System.Drawing.Size(30, 30);
            this.btn_attend_Delete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_attend_Delete.TabIndex = 493;
            this.btn_attend_Delete.TabStop = false;
            this.btn_attend_Delete.Zoom = 10;
            this.btn_attend_Delete.Click += new System.EventHandler(this.btn_attend_Delete_Click);
            // 
            // tb_location
            // 
            this.tb_location.Location = new System.Drawing.Point(99, 154);
            this.tb_location.Name = "tb_location";
            this.tb_location.Size = new System.Drawing.Size(124, 20);
            this.tb_location.TabIndex = 497;
            this.tb_location.TextChanged += new System.EventHandler(this.tb_location_TextChanged);
            // 
            // bunifuCustomLabel1
            // 
            this.bunifuCustomLabel1.AutoSize = true;
            this.bunifuCustomLabel1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel1.Location = new System.Drawing.Point(13, 155);
            this.bunifuCustomLabel1.Name = "bunifuCustomLabel1";
            this.bunifuCustomLabel1.Size = new System.Drawing.Size(65, 17);
            this.bunifuCustomLabel1.TabIndex = 498;
            this.bunifuCustomLabel1.Text = "Location";
            // 
            // tb_title
            // 
            this.tb_title.Location = new System.Drawing.Point(99, 194);
            this.tb_title.Multiline = true;
            this.tb_title.Name = "tb_title";
            this.tb_title.Size = new System.Drawing.Size(124, 58);
            this.tb_title.TabIndex = 515;
            this.tb_title.TextChanged += new System.EventHandler(this.tb_title_TextChanged);
            // 
            // bunifuCustomLabel3
            // 
            this.bunifuCustomLabel3.AutoSize = true;
            this.bunifuCustomLabel3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel3.Location = new System.Drawing.Point(13, 195);
            this.bunifuCustomLabel3.Name = "bunifuCustomLabel3";
            this.bunifuCustomLabel3.Size = new System.Drawing.Size(32, 17);
            this.bunifuCustomLabel3.TabIndex = 516;
            this.bunifuCustomLabel3.Text = "Title";
            // 
            // tb_min
            // 
            this.tb_min.Location = new System.Drawing.Point(122, 289);
            this.tb_min.Name = "tb_min";
            this.tb_min.Size = new System.Drawing.Size(39, 20);
            this.tb_min.TabIndex = 517;
            this.tb_min.Text = "100";
            this.tb_min.TextChanged += new System.EventHandler(this.tb_attendees_TextChanged);
            // 
            // bunifuCustomLabel4
            // 
            this.bunifuCustomLabel4.AutoSize = true;
            this.bunifuCustomLabel4.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel4.Location = new System.Drawing.Point(9, 324);
            this.bunifuCustomLabel4.Name = "bunifuCustomLabel4";
            this.bunifuCustomLabel4.Size = new System.Drawing.Size(107, 17);
            this.bunifuCustomLabel4.TabIndex = 518;
            this.bunifuCustomLabel4.Text = "Attendees Limit";
            // 
            // bunifuCustomLabel6
            // 
            this.bunifuCustomLabel6.AutoSize = true;
            this.bunifuCustomLabel6.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel6.Location = new System.Drawing.Point(13, 357);
            this.bunifuCustomLabel6.Name = "bunifuCustomLabel6";
            this.bunifuCustomLabel6.Size = new System.Drawing.Size(76, 17);
            this.bunifuCustomLabel6.TabIndex = 519;
            this.bunifuCustomLabel6.Text = "Visit Profile";
            this.bunifuCustomLabel6.Visible = false;
            // 
            // cb_visit
            // 
            this.cb_visit.AutoSize = true;
            this.cb_visit.Location = new System.Drawing.Point(122, 359);
            this.cb_visit.Name = "cb_visit";
            this.cb_visit.Size = new System.Drawing.Size(15, 14);
            this.cb_visit.TabIndex = 520;
            this.cb_visit.UseVisualStyleBackColor = true;
            this.cb_visit.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(240, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem1.Text = "Save CSV file";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(239, 22);
            this.toolStripMenuItem2.Text = "Save to Linkedin Campaign Tab";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // tb_max
            // 
            this.tb_max.Location = new System.Drawing.Point(167, 289);
            this.tb_max.Name = "tb_max";
            this.tb_max.Size = new System.Drawing.Size(56, 20);
            this.tb_max.TabIndex = 521;
            this.tb_max.Text = "100";
            // 
            // btn_email
            // 
            this.btn_email.BackColor = System.Drawing.Color.Transparent;
            this.btn_email.Image = ((System.Drawing.Image)(resources.GetObject("btn_email.Image")));
            this.btn_email.ImageActive = null;
            this.btn_email.Location = new System.Drawing.Point(841, 591);
            this.btn_email.Name = "btn_email";
            this.btn_email.Size = new System.Drawing.Size(30, 30);
            this.btn_email.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_email.TabIndex = 523;
            this.btn_email.TabStop = false;
            this.btn_email.Zoom = 10;
            this.btn_email.Click += new System.EventHandler(this.btn_email_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(234, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem3.Text = "Save CSV file";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(233, 22);
            this.toolStripMenuItem4.Text = "Save to Creator Campaign Tab";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // tb_collect_limit
            // 
            this.tb_collect_limit.Location = new System.Drawing.Point(122, 324);
            this.tb_collect_limit.Name = "tb_collect_limit";
            this.tb_collect_limit.Size = new System.Drawing.Size(54, 20);
            this.tb_collect_limit.TabIndex = 526;
            this.tb_collect_limit.Text = "100";
            // 
            // bunifuCustomLabel7
            // 
            this.bunifuCustomLabel7.AutoSize = true;
            this.bunifuCustomLabel7.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel7.Location = new System.Drawing.Point(13, 292);
            this.bunifuCustomLabel7.Name = "bunifuCustomLabel7";
            this.bunifuCustomLabel7.Size = new System.Drawing.Size(90, 17);
            this.bunifuCustomLabel7.TabIndex = 527;
            this.bunifuCustomLabel7.Text = "Min and Max";
            // 
            // UC_Linkedin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_collect_limit);
            this.Controls.Add(this.bunifuCustomLabel7);
            this.Controls.Add(this.btn_email);
            this.Controls.Add(this.tb_max);
            this.Controls.Add(this.cb_visit);
            this.Controls.Add(this.bunifuCustomLabel6);
            this.Controls.Add(this.tb_min);
            this.Controls.Add(this.bunifuCustomLabel4);
            this.Controls.Add(this.tb_title);
            this.Controls.Add(this.bunifuCustomLabel3);
            this.Controls.Add(this.tb_location);
            this.Controls.Add(this.bunifuCustomLabel1);
            this.Controls.Add(this.btn_attend_Open);
            this.Controls.Add(this.btn_attend_Select);
            this.Controls.Add(this.btn_attend_Save);
            this.Controls.Add(this.btn_attend_Delete);
            this.Controls.Add(this.cb_attendees);
            this.Controls.Add(this.dgv_attendees);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_Select);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.cb_linkedin);
            this.Controls.Add(this.dgv_linkedin);
            this.Controls.Add(this.tb_keyword);
            this.Controls.Add(this.bunifuCustomLabel5);
            this.Controls.Add(this.tb_limit);
            this.Controls.Add(this.bunifuCustomLabel2);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btn_Event);
            this.Name = "UC_Linkedin";
            this.Size = new System.Drawing.Size(1060, 633);
            this.Load += new System.EventHandler(this.UC_Linkedin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_linkedin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_attendees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_attend_Delete)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_email)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Event;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.ComboBox c_linkedin;
        private System.Windows.Forms.TextBox tb_keyword;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel5;
        private System.Windows.Forms.TextBox tb_limit;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel2;
        private System.Windows.Forms.CheckBox cb_linkedin;
        private System.Windows.Forms.DataGridView dgv_linkedin;
        private Bunifu.Framework.UI.BunifuImageButton btn_Open;
        private Bunifu.Framework.UI.BunifuImageButton btn_Select;
        private Bunifu.Framework.UI.BunifuImageButton btn_Stop;
        private Bunifu.Framework.UI.BunifuImageButton btn_Save;
        private Bunifu.Framework.UI.BunifuImageButton btn_Delete;
        private Bunifu.Framework.UI.BunifuImageButton btn_Start;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_events;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_attend;
        private System.Windows.Forms.CheckBox cb_attendees;
        private System.Windows.Forms.DataGridView dgv_attendees;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_attendees;
        private Bunifu.Framework.UI.BunifuImageButton btn_attend_Open;
        private Bunifu.Framework.UI.BunifuImageButton btn_attend_Select;
        private Bunifu.Framework.UI.BunifuImageButton btn_attend_Save;
        private Bunifu.Framework.UI.BunifuImageButton btn_attend_Delete;
        private System.Windows.Forms.TextBox tb_location;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel1;
        private System.Windows.Forms.TextBox tb_title;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel3;
        private System.Windows.Forms.TextBox tb_min;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImagePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Open;
        private System.Windows.Forms.DataGridViewTextBoxColumn Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel6;
        private System.Windows.Forms.CheckBox cb_visit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Owner;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speakers;
        private System.Windows.Forms.DataGridViewTextBoxColumn About;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Link;
        private System.Windows.Forms.DataGridViewTextBoxColumn Attend;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAccount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.TextBox tb_max;
        private Bunifu.Framework.UI.BunifuImageButton btn_email;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.TextBox tb_collect_limit;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel7;
        private System.Windows.Forms.ToolStripMenuItem getEmailsToolStripMenuItem;
    }
}
