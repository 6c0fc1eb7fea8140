namespace Live_Prospector.Control
{
    partial class UC_Company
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Company));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_Event = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.c_linkedin = new System.Windows.Forms.ComboBox();
            this.btn_Stop = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Start = new Bunifu.Framework.UI.BunifuImageButton();
            this.cb_company = new System.Windows.Forms.CheckBox();
            this.dgv_company = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.ImagePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Open = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Open = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Select = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Save = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Delete = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_invite_stop = new Bunifu.Framework.UI.BunifuTileButton();
            this.btn_invite_start = new Bunifu.Framework.UI.BunifuTileButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.c_invite = new System.Windows.Forms.ComboBox();
            this.tb_invite = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel4 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_keyword = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel3 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_limit = new System.Windows.Forms.TextBox();
            this.tb_location = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel1 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_company_limit = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel2 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel5 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_filter = new System.Windows.Forms.TextBox();
            this.btn_email = new Bunifu.Framework.UI.BunifuImageButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c_smtp = new System.Windows.Forms.ComboBox();
            this.btn_email_stop = new Bunifu.Framework.UI.BunifuTileButton();
            this.btn_email_start = new Bunifu.Framework.UI.BunifuTileButton();
            this.tb_message = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.c_message = new System.Windows.Forms.ComboBox();
            this.tb_company_min_size = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel6 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.tb_company_max_size = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_email)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // btn_Stop
            // 
            this.btn_Stop.BackColor = System.Drawing.Color.Transparent;
            this.btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Stop.Image")));
            this.btn_Stop.ImageActive = null;
            this.btn_Stop.Location = new System.Drawing.Point(17, 310);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(30, 30);
            this.btn_Stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Stop.TabIndex = 487;
            this.btn_Stop.TabStop = false;
            this.btn_Stop.Visible = false;
            this.btn_Stop.Zoom = 10;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_Start
            // 
            this.btn_Start.BackColor = System.Drawing.Color.Transparent;
            this.btn_Start.Image = ((System.Drawing.Image)(resources.GetObject("btn_Start.Image")));
            this.btn_Start.ImageActive = null;
            this.btn_Start.Location = new System.Drawing.Point(16, 310);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(30, 30);
            this.btn_Start.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Start.TabIndex = 484;
            this.btn_Start.TabStop = false;
            this.btn_Start.Zoom = 10;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // cb_company
            // 
            this.cb_company.AutoSize = true;
            this.cb_company.Location = new System.Drawing.Point(241, 32);
            this.cb_company.Name = "cb_company";
            this.cb_company.Size = new System.Drawing.Size(15, 14);
            this.cb_company.TabIndex = 491;
            this.cb_company.UseVisualStyleBackColor = true;
            this.cb_company.CheckedChanged += new System.EventHandler(this.cb_attendees_CheckedChanged);
            // 
            // dgv_company
            // 
            this.dgv_company.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_company.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_company.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_company.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_company.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_company.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_company.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.Image,
            this.ImagePath,
            this.UserName,
            this.Column3,
            this.Column5,
            this.Email,
            this.Column2,
            this.Open,
            this.Url,
            this.Column4,
            this.Column1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(61)))), ((int)(((byte)(74)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_company.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_company.Location = new System.Drawing.Point(237, 27);
            this.dgv_company.Name = "dgv_company";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_company.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_company.RowHeadersVisible = false;
            this.dgv_company.RowHeadersWidth = 20;
            this.dgv_company.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_company.Size = new System.Drawing.Size(805, 594);
            this.dgv_company.TabIndex = 492;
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
            // Column3
            // 
            this.Column3.HeaderText = "Title";
            this.Column3.Name = "Column3";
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
            this.Email.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Phone";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Open
            // 
            this.Open.HeaderText = "Website";
            this.Open.Name = "Open";
            this.Open.Width = 250;
            // 
            // Url
            // 
            this.Url.HeaderText = "Linkedin";
            this.Url.Name = "Url";
            this.Url.Visible = false;
            this.Url.Width = 400;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Company";
            this.Column4.Name = "Column4";
            this.Column4.Width = 200;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Link";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // btn_Open
            // 
            this.btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("btn_Open.Image")));
            this.btn_Open.ImageActive = null;
            this.btn_Open.Location = new System.Drawing.Point(121, 310);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(30, 30);
            this.btn_Open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Open.TabIndex = 496;
            this.btn_Open.TabStop = false;
            this.btn_Open.Zoom = 10;
            this.btn_Open.Click += new System.EventHandler(this.btn_attend_Open_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select.Image = ((System.Drawing.Image)(resources.GetObject("btn_Select.Image")));
            this.btn_Select.ImageActive = null;
            this.btn_Select.Location = new System.Drawing.Point(191, 310);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(30, 30);
            this.btn_Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Select.TabIndex = 495;
            this.btn_Select.TabStop = false;
            this.btn_Select.Zoom = 10;
            this.btn_Select.Click += new System.EventHandler(this.btn_attend_Select_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.ImageActive = null;
            this.btn_Save.Location = new System.Drawing.Point(51, 310);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(30, 30);
            this.btn_Save.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Save.TabIndex = 494;
            this.btn_Save.TabStop = false;
            this.btn_Save.Zoom = 10;
            this.btn_Save.Click += new System.EventHandler(this.btn_attend_Save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.Image")));
            this.btn_Delete.ImageActive = null;
            this.btn_Delete.Location = new System.Drawing.Point(156, 310);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(30, 30);
            this.btn_Delete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Delete.TabIndex = 493;
            this.btn_Delete.TabStop = false;
            this.btn_Delete.Zoom = 10;
            this.btn_Delete.Click += new System.EventHandler(this.btn_attend_Delete_Click);
            // 
            // btn_invite_stop
            // 
            this.btn_invite_stop.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_invite_stop.color = System.Drawing.Color.SeaGreen;
            this.btn_invite_stop.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_invite_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_invite_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_invite_stop.ForeColor = System.Drawing.Color.White;
            this.btn_invite_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_invite_stop.Image")));
            this.btn_invite_stop.ImagePosition = 7;
            this.btn_invite_stop.ImageZoom = 50;
            this.btn_invite_stop.LabelPosition = 29;
            this.btn_invite_stop.LabelText = "Stop";
            this.btn_invite_stop.Location = new System.Drawing.Point(30, 549);
            this.btn_invite_stop.Margin = new System.Windows.Forms.Padding(6);
            this.btn_invite_stop.Name = "btn_invite_stop";
            this.btn_invite_stop.Size = new System.Drawing.Size(70, 70);
            this.btn_invite_stop.TabIndex = 509;
            this.btn_invite_stop.Visible = false;
            this.btn_invite_stop.Click += new System.EventHandler(this.btn_invite_stop_Click);
            // 
            // btn_invite_start
            // 
            this.btn_invite_start.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_invite_start.color = System.Drawing.Color.SeaGreen;
            this.btn_invite_start.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_invite_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_invite_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_invite_start.ForeColor = System.Drawing.Color.White;
            this.btn_invite_start.Image = ((System.Drawing.Image)(resources.GetObject("btn_invite_start.Image")));
            this.btn_invite_start.ImagePosition = 7;
            this.btn_invite_start.ImageZoom = 50;
            this.btn_invite_start.LabelPosition = 29;
            this.btn_invite_start.LabelText = "Invite";
            this.btn_invite_start.Location = new System.Drawing.Point(30, 549);
            this.btn_invite_start.Margin = new System.Windows.Forms.Padding(6);
            this.btn_invite_start.Name = "btn_invite_start";
            this.btn_invite_start.Size = new System.Drawing.Size(70, 70);
            this.btn_invite_start.TabIndex = 508;
            this.btn_invite_start.Click += new System.EventHandler(this.btn_invite_start_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.c_invite);
            this.groupBox3.Location = new System.Drawing.Point(16, 420);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(207, 58);
            this.groupBox3.TabIndex = 510;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Invite";
            // 
            // c_invite
            // 
            this.c_invite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_invite.FormattingEnabled = true;
            this.c_invite.Location = new System.Drawing.Point(12, 24);
            this.c_invite.Name = "c_invite";
            this.c_invite.Size = new System.Drawing.Size(187, 24);
            this.c_invite.TabIndex = 63;
            this.c_invite.SelectedIndexChanged += new System.EventHandler(this.c_invite_SelectedIndexChanged);
            // 
            // tb_invite
            // 
            this.tb_invite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_invite.Location = new System.Drawing.Point(306, 511);
            this.tb_invite.Multiline = true;
            this.tb_invite.Name = "tb_invite";
            this.tb_invite.ReadOnly = true;
            this.tb_invite.Size = new System.Drawing.Size(207, 72);
            this.tb_invite.TabIndex = 512;
            this.tb_invite.Visible = false;
            this.tb_invite.WordWrap = false;
            // 
            // bunifuCustomLabel4
            // 
            this.bunifuCustomLabel4.AutoSize = true;
            this.bunifuCustomLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel4.Location = new System.Drawing.Point(14, 221);
            this.bunifuCustomLabel4.Name = "bunifuCustomLabel4";
            this.bunifuCustomLabel4.Size = new System.Drawing.Size(34, 15);
            this.bunifuCustomLabel4.TabIndex = 575;
            this.bunifuCustomLabel4.Text = "Limit";
            // 
            // tb_keyword
            // 
            this.tb_keyword.Location = new System.Drawing.Point(78, 114);
            this.tb_keyword.Name = "tb_keyword";
            this.tb_keyword.Size = new System.Drawing.Size(143, 20);
            this.tb_keyword.TabIndex = 574;
            this.tb_keyword.TextChanged += new System.EventHandler(this.tb_keyword_TextChanged);
            // 
            // bunifuCustomLabel3
            // 
            this.bunifuCustomLabel3.AutoSize = true;
            this.bunifuCustomLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel3.Location = new System.Drawing.Point(14, 116);
            this.bunifuCustomLabel3.Name = "bunifuCustomLabel3";
            this.bunifuCustomLabel3.Size = new System.Drawing.Size(54, 15);
            this.bunifuCustomLabel3.TabIndex = 573;
            this.bunifuCustomLabel3.Text = "Keyword";
            // 
            // tb_limit
            // 
            this.tb_limit.Location = new System.Drawing.Point(78, 220);
            this.tb_limit.Name = "tb_limit";
            this.tb_limit.Size = new System.Drawing.Size(54, 20);
            this.tb_limit.TabIndex = 572;
            this.tb_limit.TextChanged += new System.EventHandler(this.tb_limit_TextChanged);
            // 
            // tb_location
            // 
            this.tb_location.Location = new System.Drawing.Point(78, 139);
            this.tb_location.Name = "tb_location";
            this.tb_location.Size = new System.Drawing.Size(143, 20);
            this.tb_location.TabIndex = 577;
            this.tb_location.TextChanged += new System.EventHandler(this.tb_location_TextChanged);
            // 
            // bunifuCustomLabel1
            // 
            this.bunifuCustomLabel1.AutoSize = true;
            this.bunifuCustomLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel1.Location = new System.Drawing.Point(14, 140);
            this.bunifuCustomLabel1.Name = "bunifuCustomLabel1";
            this.bunifuCustomLabel1.Size = new System.Drawing.Size(54, 15);
            this.bunifuCustomLabel1.TabIndex = 576;
            this.bunifuCustomLabel1.Text = "Location";
            // 
            // tb_company_limit
            // 
            this.tb_company_limit.Location = new System.Drawing.Point(116, 192);
            this.tb_company_limit.Name = "tb_company_limit";
            this.tb_company_limit.Size = new System.Drawing.Size(54, 20);
            this.tb_company_limit.TabIndex = 579;
            this.tb_company_limit.TextChanged += new System.EventHandler(this.tb_company_limit_TextChanged);
            // 
            // bunifuCustomLabel2
            // 
            this.bunifuCustomLabel2.AutoSize = true;
            this.bunifuCustomLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel2.Location = new System.Drawing.Point(14, 193);
            this.bunifuCustomLabel2.Name = "bunifuCustomLabel2";
            this.bunifuCustomLabel2.Size = new System.Drawing.Size(89, 15);
            this.bunifuCustomLabel2.TabIndex = 578;
            this.bunifuCustomLabel2.Text = "Company Limit";
            // 
            // bunifuCustomLabel5
            // 
            this.bunifuCustomLabel5.AutoSize = true;
            this.bunifuCustomLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel5.Location = new System.Drawing.Point(13, 245);
            this.bunifuCustomLabel5.Name = "bunifuCustomLabel5";
            this.bunifuCustomLabel5.Size = new System.Drawing.Size(34, 15);
            this.bunifuCustomLabel5.TabIndex = 580;
            this.bunifuCustomLabel5.Text = "Filter";
            // 
            // tb_filter
            // 
            this.tb_filter.Location = new System.Drawing.Point(78, 245);
            this.tb_filter.Multiline = true;
            this.tb_filter.Name = "tb_filter";
            this.tb_filter.Size = new System.Drawing.Size(143, 48);
            this.tb_filter.TabIndex = 581;
            this.tb_filter.TextChanged += new System.EventHandler(this.tb_filter_TextChanged);
            // 
            // btn_email
            // 
            this.btn_email.BackColor = System.Drawing.Color.Transparent;
            this.btn_email.Image = ((System.Drawing.Image)(resources.GetObject("btn_email.Image")));
            this.btn_email.ImageActive = null;
            this.btn_email.Location = new System.Drawing.Point(86, 310);
            this.btn_email.Name = "btn_email";
            this.btn_email.Size = new System.Drawing.Size(30, 30);
            this.btn_email.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_email.TabIndex = 582;
            this.btn_email.TabStop = false;
            this.btn_email.Zoom = 10;
            this.btn_email.Click += new System.EventHandler(this.btn_email_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.c_smtp);
            this.groupBox1.Location = new System.Drawing.Point(16, 485);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 58);
            this.groupBox1.TabIndex = 588;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SMTP";
            // 
            // c_smtp
            // 
            this.c_smtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.c_smtp.FormattingEnabled = true;
            this.c_smtp.Location = new System.Drawing.Point(11, 19);
            this.c_smtp.Name = "c_smtp";
            this.c_smtp.Size = new System.Drawing.Size(187, 24);
            this.c_smtp.TabIndex = 63;
            this.c_smtp.SelectedIndexChanged += new System.EventHandler(this.c_smtp_SelectedIndexChanged);
            // 
            // btn_email_stop
            // 
            this.btn_email_stop.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_email_stop.color = System.Drawing.Color.SeaGreen;
            this.btn_email_stop.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_email_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_email_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_email_stop.ForeColor = System.Drawing.Color.White;
            this.btn_email_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_email_stop.Image")));
            this.btn_email_stop.ImagePosition = 7;
            this.btn_email_stop.ImageZoom = 50;
            this.btn_email_stop.LabelPosition = 29;
            this.btn_email_stop.LabelText = "Stop";
            this.btn_email_stop.Location = new System.Drawing.Point(136, 549);
            this.btn_email_stop.Margin = new System.Windows.Forms.Padding(6);
            this.btn_email_stop.Name = "btn_email_stop";
            this.btn_email_stop.Size = new System.Drawing.Size(70, 70);
            this.btn_email_stop.TabIndex = 590;
            this.btn_email_stop.Visible = false;
            this.btn_email_stop.Click += new System.EventHandler(this.btn_email_stop_Click);
            // 
            // btn_email_start
            // 
            this.btn_email_start.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_email_start.color = System.Drawing.Color.SeaGreen;
            this.btn_email_start.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_email_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_email_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_email_start.ForeColor = System.Drawing.Color.White;
            this.btn_email_start.Image = ((System.Drawing.Image)(resources.GetObject("btn_email_start.Image")));
            this.btn_email_start.ImagePosition = 7;
            this.btn_email_start.ImageZoom = 50;
            this.btn_email_start.LabelPosition = 29;
            this.btn_email_start.LabelText = "Email";
            this.btn_email_start.Location = new System.Drawing.Point(136, 549);
            this.btn_email_start.Margin = new System.Windows.Forms.Padding(6);
            this.btn_email_start.Name = "btn_email_start";
            this.btn_email_start.Size = new System.Drawing.Size(70, 70);
            this.btn_email_start.TabIndex = 589;
            this.btn_email_start.Click += new System.EventHandler(this.btn_email_start_Click);
            // 
            // tb_message
            // 
            this.tb_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_message.Location = new System.Drawing.Point(676, 285);
            this.tb_message.Multiline = true;
            this.tb_message.Name = "tb_message";
            this.tb_message.ReadOnly = true;
            this.tb_message.Size = new System.Drawing.Size(205, 89);
            this.tb_message.TabIndex = 592;
            this.tb_message.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.c_message);
            this.groupBox2.Location = new System.Drawing.Point(16, 356);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 58);
            this.groupBox2.TabIndex = 591;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Message";
            // 
            // c_message
            // 
            this.c_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_message.FormattingEnabled = true;
            this.c_message.Location = new System.Drawing.Point(12, 22);
            this.c_message.Name = "c_message";
            this.c_message.Size = new System.Drawing.Size(187, 24);
            this.c_message.TabIndex = 63;
            this.c_message.SelectedIndexChanged += new System.EventHandler(this.c_message_SelectedIndexChanged);
            // 
            // tb_company_min_size
            // 
            this.tb_company_min_size.Location = new System.Drawing.Point(115, 166);
            this.tb_company_min_size.Name = "tb_company_min_size";
            this.tb_company_min_size.Size = new System.Drawing.Size(43, 20);
            this.tb_company_min_size.TabIndex = 594;
            this.tb_company_min_size.TextChanged += new System.EventHandler(this.tb_company_min_size_TextChanged);
            // 
            // bunifuCustomLabel6
            // 
            this.bunifuCustomLabel6.AutoSize = true;
            this.bunifuCustomLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel6.Location = new System.Drawing.Point(13, 167);
            this.bunifuCustomLabel6.Name = "bunifuCustomLabel6";
            this.bunifuCustomLabel6.Size = new System.Drawing.Size(86, 15);
            this.bunifuCustomLabel6.TabIndex = 593;
            this.bunifuCustomLabel6.Text = "Company Size";
            // 
            // tb_company_max_size
            // 
            this.tb_company_max_size.Location = new System.Drawing.Point(178, 166);
            this.tb_company_max_size.Name = "tb_company_max_size";
            this.tb_company_max_size.Size = new System.Drawing.Size(43, 20);
            this.tb_company_max_size.TabIndex = 595;
            this.tb_company_max_size.TextChanged += new System.EventHandler(this.tb_company_max_size_TextChanged);
            // 
            // UC_Company
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_company_max_size);
            this.Controls.Add(this.tb_company_min_size);
            this.Controls.Add(this.bunifuCustomLabel6);
            this.Controls.Add(this.tb_message);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_email_stop);
            this.Controls.Add(this.btn_email_start);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_email);
            this.Controls.Add(this.tb_filter);
            this.Controls.Add(this.bunifuCustomLabel5);
            this.Controls.Add(this.tb_company_limit);
            this.Controls.Add(this.bunifuCustomLabel2);
            this.Controls.Add(this.tb_location);
            this.Controls.Add(this.bunifuCustomLabel1);
            this.Controls.Add(this.bunifuCustomLabel4);
            this.Controls.Add(this.tb_keyword);
            this.Controls.Add(this.bunifuCustomLabel3);
            this.Controls.Add(this.tb_limit);
            this.Controls.Add(this.tb_invite);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_invite_stop);
            this.Controls.Add(this.btn_invite_start);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_Select);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.cb_company);
            this.Controls.Add(this.dgv_company);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btn_Event);
            this.Name = "UC_Company";
            this.Size = new System.Drawing.Size(1060, 633);
            this.Load += new System.EventHandler(this.UC_Linkedin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_email)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_Event;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.ComboBox c_linkedin;
        private Bunifu.Framework.UI.BunifuImageButton btn_Stop;
        private Bunifu.Framework.UI.BunifuImageButton btn_Start;
        private System.Windows.Forms.CheckBox cb_company;
        private System.Windows.Forms.DataGridView dgv_company;
        private Bunifu.Framework.UI.BunifuImageButton btn_Open;
        private Bunifu.Framework.UI.BunifuImageButton btn_Select;
        private Bunifu.Framework.UI.BunifuImageButton btn_Save;
        private Bunifu.Framework.UI.BunifuImageButton btn_Delete;
        private Bunifu.Framework.UI.BunifuTileButton btn_invite_stop;
        private Bunifu.Framework.UI.BunifuTileButton btn_invite_start;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.ComboBox c_invite;
        private System.Windows.Forms.TextBox tb_invite;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel4;
        private System.Windows.Forms.TextBox tb_keyword;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel3;
        private System.Windows.Forms.TextBox tb_limit;
        private System.Windows.Forms.TextBox tb_location;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel1;
        private System.Windows.Forms.TextBox tb_company_limit;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel2;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel5;
        private System.Windows.Forms.TextBox tb_filter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn ImagePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Open;
        private System.Windows.Forms.DataGridViewTextBoxColumn Url;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private Bunifu.Framework.UI.BunifuImageButton btn_email;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox c_smtp;
        private Bunifu.Framework.UI.BunifuTileButton btn_email_stop;
        private Bunifu.Framework.UI.BunifuTileButton btn_email_start;
        private System.Windows.Forms.TextBox tb_message;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ComboBox c_message;
        private System.Windows.Forms.TextBox tb_company_min_size;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel6;
        private System.Windows.Forms.TextBox tb_company_max_size;
    }
}
