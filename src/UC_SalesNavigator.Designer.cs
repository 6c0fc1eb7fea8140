namespace Live_Prospector.Control
{
    partial class UC_SalesNavigator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            UC_Navigator_Close();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_SalesNavigator));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tb_message = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox_Account = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_type = new System.Windows.Forms.ComboBox();
            this.c_message = new System.Windows.Forms.ComboBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.group = new System.Windows.Forms.GroupBox();
            this.checkBox_1st = new System.Windows.Forms.CheckBox();
            this.tb_page = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel18 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_email1 = new System.Windows.Forms.CheckBox();
            this.bunifuCustomLabel17 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_email2 = new System.Windows.Forms.CheckBox();
            this.bunifuCustomLabel16 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_visit = new System.Windows.Forms.CheckBox();
            this.bunifuCustomLabel12 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel13 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_premium = new System.Windows.Forms.CheckBox();
            this.cb_open = new System.Windows.Forms.CheckBox();
            this.tb_out = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel9 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dataGridView_Years = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_Company = new System.Windows.Forms.CheckBox();
            this.dataGridView_Company = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_Industry = new System.Windows.Forms.CheckBox();
            this.dataGridView_Industry = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_Seniority = new System.Windows.Forms.CheckBox();
            this.dataGridView_Seniority = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_Function = new System.Windows.Forms.CheckBox();
            this.dataGridView_Function = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox_Group = new System.Windows.Forms.CheckBox();
            this.textBox_Company = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel2 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.textBox_Location = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel4 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.textBox_Limit = new System.Windows.Forms.TextBox();
            this.Max = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.checkBox_3rd = new System.Windows.Forms.CheckBox();
            this.checkBox_2nd = new System.Windows.Forms.CheckBox();
            this.textBox_Title = new System.Windows.Forms.TextBox();
            this.textBox_Keyword = new System.Windows.Forms.TextBox();
            this.bunifuCustomLabel8 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel7 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel1 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel11 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_message = new System.Windows.Forms.CheckBox();
            this.cb_email = new System.Windows.Forms.CheckBox();
            this.checkBox_Contact = new System.Windows.Forms.CheckBox();
            this.dataGridView_Contact = new System.Windows.Forms.DataGridView();
            this.textBox_Contact = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btn_Search_Start = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Save = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Delete = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Search_Stop = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_Event = new System.Windows.Forms.Button();
            this.btn_Msg_Stop = new Bunifu.Framework.UI.BunifuTileButton();
            this.btn_Msg_Start = new Bunifu.Framework.UI.BunifuTileButton();
            this.btn_Select = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_female = new Bunifu.Framework.UI.BunifuFlatButton();
            this.btn_Open = new Bunifu.Framework.UI.BunifuImageButton();
            this.btn_group_stop = new Bunifu.Framework.UI.BunifuTileButton();
            this.btn_group_start = new Bunifu.Framework.UI.BunifuTileButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_archived = new Bunifu.Framework.UI.BunifuFlatButton();
            this.tb_search = new Bunifu.Framework.UI.BunifuMaterialTextbox();
            this.btn_scan_start = new Bunifu.Framework.UI.BunifuFlatButton();
            this.btn_scan_stop = new Bunifu.Framework.UI.BunifuFlatButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.c_smtp = new System.Windows.Forms.ComboBox();
            this.cb_inmail = new System.Windows.Forms.CheckBox();
            this.lb_message_send = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.bunifuCustomLabel14 = new Bunifu.Framework.UI.BunifuCustomLabel();
            this.cb_resend = new System.Windows.Forms.CheckBox();
            this.btn_contact = new Bunifu.Framework.UI.BunifuFlatButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_social = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_linkedin = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Industry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Seniority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Function)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Contact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Search_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Search_Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(114, 166);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 260;
            this.pictureBox1.TabStop = false;
            // 
            // tb_message
            // 
            this.tb_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_message.Location = new System.Drawing.Point(39, 447);
            this.tb_message.Multiline = true;
            this.tb_message.Name = "tb_message";
            this.tb_message.ReadOnly = true;
            this.tb_message.Size = new System.Drawing.Size(192, 86);
            this.tb_message.TabIndex = 258;
            this.tb_message.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(114, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 257;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox_Account);
            this.groupBox5.Location = new System.Drawing.Point(27, 23);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(204, 64);
            this.groupBox5.TabIndex = 256;
            this.groupBox5.TabStop = false;
            // 
            // comboBox_Account
            // 
            this.comboBox_Account.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Account.FormattingEnabled = true;
            this.comboBox_Account.Location = new System.Drawing.Point(6, 29);
            this.comboBox_Account.Name = "comboBox_Account";
            this.comboBox_Account.Size = new System.Drawing.Size(192, 24);
            this.comboBox_Account.TabIndex = 63;
            this.comboBox_Account.SelectedIndexChanged += new System.EventHandler(this.comboBox_Account_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_type);
            this.groupBox2.Controls.Add(this.c_message);
            this.groupBox2.Location = new System.Drawing.Point(27, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(204, 85);
            this.groupBox2.TabIndex = 259;
            this.groupBox2.TabStop = false;
            // 
            // cb_type
            // 
            this.cb_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_type.FormattingEnabled = true;
            this.cb_type.Items.AddRange(new object[] {
            "Invite",
            "Open Profiles"});
            this.cb_type.Location = new System.Drawing.Point(6, 21);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new System.Drawing.Size(192, 24);
            this.cb_type.TabIndex = 259;
            this.cb_type.Text = "Invite";
            this.cb_type.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
            // 
            // c_message
            // 
            this.c_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_message.FormattingEnabled = true;
            this.c_message.Location = new System.Drawing.Point(6, 51);
            this.c_message.Name = "c_message";
            this.c_message.Size = new System.Drawing.Size(192, 24);
            this.c_message.TabIndex = 63;
            this.c_message.SelectedIndexChanged += new System.EventHandler(this.comboBox_Message_SelectedIndexChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(356, 10);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 262;
            this.pictureBox4.TabStop = false;
            // 
            // group
            // 
            this.group.Controls.Add(this.checkBox_1st);
            this.group.Controls.Add(this.tb_page);
            this.group.Controls.Add(this.bunifuCustomLabel18);
            this.group.Controls.Add(this.cb_email1);
            this.group.Controls.Add(this.bunifuCustomLabel17);
            this.group.Controls.Add(this.cb_email2);
            this.group.Controls.Add(this.bunifuCustomLabel16);
            this.group.Controls.Add(this.cb_visit);
            this.group.Controls.Add(this.bunifuCustomLabel12);
            this.group.Controls.Add(this.cb_open);
            this.group.Controls.Add(this.tb_out);
            this.group.Controls.Add(this.bunifuCustomLabel9);
            this.group.Controls.Add(this.checkBox1);
            this.group.Controls.Add(this.dataGridView_Years);
            this.group.Controls.Add(this.checkBox_Company);
            this.group.Controls.Add(this.dataGridView_Company);
            this.group.Controls.Add(this.checkBox_Industry);
            this.group.Controls.Add(this.dataGridView_Industry);
            this.group.Controls.Add(this.checkBox_Seniority);
            this.group.Controls.Add(this.dataGridView_Seniority);
            this.group.Controls.Add(this.checkBox_Function);
            this.group.Controls.Add(this.dataGridView_Function);
            this.group.Controls.Add(this.checkBox_Group);
            this.group.Controls.Add(this.textBox_Company);
            this.group.Controls.Add(this.bunifuCustomLabel2);
            this.group.Controls.Add(this.textBox_Location);
            this.group.Controls.Add(this.bunifuCustomLabel4);
            this.group.Controls.Add(this.textBox_Limit);
            this.group.Controls.Add(this.Max);
            this.group.Controls.Add(this.checkBox_3rd);
            this.group.Controls.Add(this.checkBox_2nd);
            this.group.Controls.Add(this.textBox_Title);
            this.group.Controls.Add(this.textBox_Keyword);
            this.group.Controls.Add(this.bunifuCustomLabel8);
            this.group.Controls.Add(this.bunifuCustomLabel7);
            this.group.Controls.Add(this.bunifuCustomLabel1);
            this.group.Location = new System.Drawing.Point(246, 23);
            this.group.Name = "group";
            this.group.Size = new System.Drawing.Size(789, 293);
            this.group.TabIndex = 261;
            this.group.TabStop = false;
            // 
            // checkBox_1st
            // 
            this.checkBox_1st.AutoSize = true;
            this.checkBox_1st.Checked = true;
            this.checkBox_1st.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_1st.Location = new System.Drawing.Point(160, 227);
            this.checkBox_1st.Name = "checkBox_1st";
            this.checkBox_1st.Size = new System.Drawing.Size(40, 17);
            this.checkBox_1st.TabIndex = 513;
            this.checkBox_1st.Text = "1st";
            this.checkBox_1st.UseVisualStyleBackColor = true;
            // 
            // tb_page
            // 
            this.tb_page.Location = new System.Drawing.Point(127, 179);
            this.tb_page.Name = "tb_page";
            this.tb_page.Size = new System.Drawing.Size(31, 20);
            this.tb_page.TabIndex = 512;
            // 
            // bunifuCustomLabel18
            // 
            this.bunifuCustomLabel18.AutoSize = true;
            this.bunifuCustomLabel18.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel18.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel18.Location = new System.Drawing.Point(28, 182);
            this.bunifuCustomLabel18.Name = "bunifuCustomLabel18";
            this.bunifuCustomLabel18.Size = new System.Drawing.Size(71, 17);
            this.bunifuCustomLabel18.TabIndex = 511;
            this.bunifuCustomLabel18.Text = "Start Page";
            // 
            // cb_email1
            // 
            this.cb_email1.AutoSize = true;
            this.cb_email1.Location = new System.Drawing.Point(160, 274);
            this.cb_email1.Name = "cb_email1";
            this.cb_email1.Size = new System.Drawing.Size(15, 14);
            this.cb_email1.TabIndex = 510;
            this.cb_email1.UseVisualStyleBackColor = true;
            this.cb_email1.CheckedChanged += new System.EventHandler(this.cb_email1_CheckedChanged);
            // 
            // bunifuCustomLabel17
            // 
            this.bunifuCustomLabel17.AutoSize = true;
            this.bunifuCustomLabel17.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel17.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel17.Location = new System.Drawing.Point(106, 271);
            this.bunifuCustomLabel17.Name = "bunifuCustomLabel17";
            this.bunifuCustomLabel17.Size = new System.Drawing.Size(49, 17);
            this.bunifuCustomLabel17.TabIndex = 509;
            this.bunifuCustomLabel17.Text = "Email 1";
            // 
            // cb_email2
            // 
            this.cb_email2.AutoSize = true;
            this.cb_email2.Location = new System.Drawing.Point(234, 274);
            this.cb_email2.Name = "cb_email2";
            this.cb_email2.Size = new System.Drawing.Size(15, 14);
            this.cb_email2.TabIndex = 508;
            this.cb_email2.UseVisualStyleBackColor = true;
            this.cb_email2.CheckedChanged += new System.EventHandler(this.cb_email2_CheckedChanged);
            // 
            // bunifuCustomLabel16
            // 
            this.bunifuCustomLabel16.AutoSize = true;
            this.bunifuCustomLabel16.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel16.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel16.Location = new System.Drawing.Point(180, 271);
            this.bunifuCustomLabel16.Name = "bunifuCustomLabel16";
            this.bunifuCustomLabel16.Size = new System.Drawing.Size(49, 17);
            this.bunifuCustomLabel16.TabIndex = 507;
            this.bunifuCustomLabel16.Text = "Email 2";
            // 
            // cb_visit
            // 
            this.cb_visit.AutoSize = true;
            this.cb_visit.Location = new System.Drawing.Point(86, 274);
            this.cb_visit.Name = "cb_visit";
            this.cb_visit.Size = new System.Drawing.Size(15, 14);
            this.cb_visit.TabIndex = 504;
            this.cb_visit.UseVisualStyleBackColor = true;
            // 
            // bunifuCustomLabel12
            // 
            this.bunifuCustomLabel12.AutoSize = true;
            this.bunifuCustomLabel12.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel12.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel12.Location = new System.Drawing.Point(8, 271);
            this.bunifuCustomLabel12.Name = "bunifuCustomLabel12";
            this.bunifuCustomLabel12.Size = new System.Drawing.Size(73, 17);
            this.bunifuCustomLabel12.TabIndex = 503;
            this.bunifuCustomLabel12.Text = "Visit Profile";
            // 
            // bunifuCustomLabel13
            // 
            this.bunifuCustomLabel13.AutoSize = true;
            this.bunifuCustomLabel13.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel13.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel13.Location = new System.Drawing.Point(262, 477);
            this.bunifuCustomLabel13.Name = "bunifuCustomLabel13";
            this.bunifuCustomLabel13.Size = new System.Drawing.Size(59, 17);
            this.bunifuCustomLabel13.TabIndex = 502;
            this.bunifuCustomLabel13.Text = "Premium";
            this.bunifuCustomLabel13.Visible = false;
            // 
            // cb_premium
            // 
            this.cb_premium.AutoSize = true;
            this.cb_premium.Location = new System.Drawing.Point(327, 478);
            this.cb_premium.Name = "cb_premium";
            this.cb_premium.Size = new System.Drawing.Size(15, 14);
            this.cb_premium.TabIndex = 501;
            this.cb_premium.UseVisualStyleBackColor = true;
            this.cb_premium.Visible = false;
            // 
            // cb_open
            // 
            this.cb_open.AutoSize = true;
            this.cb_open.Location = new System.Drawing.Point(111, 249);
            this.cb_open.Name = "cb_open";
            this.cb_open.Size = new System.Drawing.Size(52, 17);
            this.cb_open.TabIndex = 310;
            this.cb_open.Text = "Open";
            this.cb_open.UseVisualStyleBackColor = true;
            // 
            // tb_out
            // 
            this.tb_out.Location = new System.Drawing.Point(126, 155);
            this.tb_out.Name = "tb_out";
            this.tb_out.Size = new System.Drawing.Size(124, 20);
            this.tb_out.TabIndex = 308;
            // 
            // bunifuCustomLabel9
            // 
            this.bunifuCustomLabel9.AutoSize = true;
            this.bunifuCustomLabel9.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel9.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel9.Location = new System.Drawing.Point(19, 156);
            this.bunifuCustomLabel9.Name = "bunifuCustomLabel9";
            this.bunifuCustomLabel9.Size = new System.Drawing.Size(85, 17);
            this.bunifuCustomLabel9.TabIndex = 307;
            this.bunifuCustomLabel9.Text = "Title filter out";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(264, 34);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 298;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dataGridView_Years
            // 
            this.dataGridView_Years.AllowUserToAddRows = false;
            this.dataGridView_Years.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Years.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Years.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dataGridView_Years.Location = new System.Drawing.Point(259, 29);
            this.dataGridView_Years.Name = "dataGridView_Years";
            this.dataGridView_Years.RowHeadersVisible = false;
            this.dataGridView_Years.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Years.Size = new System.Drawing.Size(100, 258);
            this.dataGridView_Years.TabIndex = 297;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn4.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Years in current position";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // checkBox_Company
            // 
            this.checkBox_Company.AutoSize = true;
            this.checkBox_Company.Location = new System.Drawing.Point(688, 34);
            this.checkBox_Company.Name = "checkBox_Company";
            this.checkBox_Company.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Company.TabIndex = 295;
            this.checkBox_Company.UseVisualStyleBackColor = true;
            this.checkBox_Company.CheckedChanged += new System.EventHandler(this.checkBox_Company_CheckedChanged);
            // 
            // dataGridView_Company
            // 
            this.dataGridView_Company.AllowUserToAddRows = false;
            this.dataGridView_Company.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Company.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Company.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn3});
            this.dataGridView_Company.Location = new System.Drawing.Point(683, 29);
            this.dataGridView_Company.Name = "dataGridView_Company";
            this.dataGridView_Company.RowHeadersVisible = false;
            this.dataGridView_Company.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Company.Size = new System.Drawing.Size(100, 258);
            this.dataGridView_Company.TabIndex = 294;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Company";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // checkBox_Industry
            // 
            this.checkBox_Industry.AutoSize = true;
            this.checkBox_Industry.Location = new System.Drawing.Point(582, 34);
            this.checkBox_Industry.Name = "checkBox_Industry";
            this.checkBox_Industry.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Industry.TabIndex = 293;
            this.checkBox_Industry.UseVisualStyleBackColor = true;
            this.checkBox_Industry.CheckedChanged += new System.EventHandler(this.checkBox_Industry_CheckedChanged);
            // 
            // dataGridView_Industry
            // 
            this.dataGridView_Industry.AllowUserToAddRows = false;
            this.dataGridView_Industry.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Industry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Industry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn2});
            this.dataGridView_Industry.Location = new System.Drawing.Point(577, 29);
            this.dataGridView_Industry.Name = "dataGridView_Industry";
            this.dataGridView_Industry.RowHeadersVisible = false;
            this.dataGridView_Industry.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Industry.Size = new System.Drawing.Size(100, 258);
            this.dataGridView_Industry.TabIndex = 292;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Industry";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // checkBox_Seniority
            // 
            this.checkBox_Seniority.AutoSize = true;
            this.checkBox_Seniority.Location = new System.Drawing.Point(476, 34);
            this.checkBox_Seniority.Name = "checkBox_Seniority";
            this.checkBox_Seniority.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Seniority.TabIndex = 291;
            this.checkBox_Seniority.UseVisualStyleBackColor = true;
            this.checkBox_Seniority.CheckedChanged += new System.EventHandler(this.checkBox_Seniority_CheckedChanged);
            // 
            // dataGridView_Seniority
            // 
            this.dataGridView_Seniority.AllowUserToAddRows = false;
            this.dataGridView_Seniority.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Seniority.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Seniority.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1});
            this.dataGridView_Seniority.Location = new System.Drawing.Point(471, 29);
            this.dataGridView_Seniority.Name = "dataGridView_Seniority";
            this.dataGridView_Seniority.RowHeadersVisible = false;
            this.dataGridView_Seniority.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Seniority.Size = new System.Drawing.Size(100, 258);
            this.dataGridView_Seniority.TabIndex = 290;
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
            this.dataGridViewTextBoxColumn1.HeaderText = "Seniority";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // checkBox_Function
            // 
            this.checkBox_Function.AutoSize = true;
            this.checkBox_Function.Location = new System.Drawing.Point(370, 34);
            this.checkBox_Function.Name = "checkBox_Function";
            this.checkBox_Function.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Function.TabIndex = 289;
            this.checkBox_Function.UseVisualStyleBackColor = true;
            this.checkBox_Function.CheckedChanged += new System.EventHandler(this.checkBox_Function_CheckedChanged);
            // 
            // dataGridView_Function
            // 
            this.dataGridView_Function.AllowUserToAddRows = false;
            this.dataGridView_Function.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Function.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Function.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView_Function.Location = new System.Drawing.Point(365, 29);
            this.dataGridView_Function.Name = "dataGridView_Function";
            this.dataGridView_Function.RowHeadersVisible = false;
            this.dataGridView_Function.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Function.Size = new System.Drawing.Size(100, 258);
            this.dataGridView_Function.TabIndex = 263;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 20;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Function";
            this.Column2.Name = "Column2";
            // 
            // checkBox_Group
            // 
            this.checkBox_Group.AutoSize = true;
            this.checkBox_Group.Checked = true;
            this.checkBox_Group.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Group.Location = new System.Drawing.Point(160, 207);
            this.checkBox_Group.Name = "checkBox_Group";
            this.checkBox_Group.Size = new System.Drawing.Size(100, 17);
            this.checkBox_Group.TabIndex = 280;
            this.checkBox_Group.Text = "Group members";
            this.checkBox_Group.UseVisualStyleBackColor = true;
            // 
            // textBox_Company
            // 
            this.textBox_Company.Location = new System.Drawing.Point(126, 110);
            this.textBox_Company.Name = "textBox_Company";
            this.textBox_Company.Size = new System.Drawing.Size(124, 20);
            this.textBox_Company.TabIndex = 279;
            this.textBox_Company.TextChanged += new System.EventHandler(this.textBox_Company_TextChanged);
            // 
            // bunifuCustomLabel2
            // 
            this.bunifuCustomLabel2.AutoSize = true;
            this.bunifuCustomLabel2.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel2.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel2.Location = new System.Drawing.Point(8, 111);
            this.bunifuCustomLabel2.Name = "bunifuCustomLabel2";
            this.bunifuCustomLabel2.Size = new System.Drawing.Size(112, 17);
            this.bunifuCustomLabel2.TabIndex = 278;
            this.bunifuCustomLabel2.Text = "Current Company";
            // 
            // textBox_Location
            // 
            this.textBox_Location.Location = new System.Drawing.Point(126, 133);
            this.textBox_Location.Name = "textBox_Location";
            this.textBox_Location.Size = new System.Drawing.Size(124, 20);
            this.textBox_Location.TabIndex = 276;
            this.textBox_Location.TextChanged += new System.EventHandler(this.textBox_Location_TextChanged);
            // 
            // bunifuCustomLabel4
            // 
            this.bunifuCustomLabel4.AutoSize = true;
            this.bunifuCustomLabel4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel4.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel4.Location = new System.Drawing.Point(30, 134);
            this.bunifuCustomLabel4.Name = "bunifuCustomLabel4";
            this.bunifuCustomLabel4.Size = new System.Drawing.Size(61, 17);
            this.bunifuCustomLabel4.TabIndex = 274;
            this.bunifuCustomLabel4.Text = "Location";
            // 
            // textBox_Limit
            // 
            this.textBox_Limit.Location = new System.Drawing.Point(126, 29);
            this.textBox_Limit.Name = "textBox_Limit";
            this.textBox_Limit.Size = new System.Drawing.Size(124, 20);
            this.textBox_Limit.TabIndex = 273;
            this.textBox_Limit.TextChanged += new System.EventHandler(this.textBox_Limit_TextChanged);
            // 
            // Max
            // 
            this.Max.AutoSize = true;
            this.Max.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max.ForeColor = System.Drawing.Color.Black;
            this.Max.Location = new System.Drawing.Point(27, 31);
            this.Max.Name = "Max";
            this.Max.Size = new System.Drawing.Size(64, 17);
            this.Max.TabIndex = 272;
            this.Max.Text = "Max Limit";
            // 
            // checkBox_3rd
            // 
            this.checkBox_3rd.AutoSize = true;
            this.checkBox_3rd.Checked = true;
            this.checkBox_3rd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_3rd.Location = new System.Drawing.Point(111, 227);
            this.checkBox_3rd.Name = "checkBox_3rd";
            this.checkBox_3rd.Size = new System.Drawing.Size(41, 17);
            this.checkBox_3rd.TabIndex = 271;
            this.checkBox_3rd.Text = "3rd";
            this.checkBox_3rd.UseVisualStyleBackColor = true;
            // 
            // checkBox_2nd
            // 
            this.checkBox_2nd.AutoSize = true;
            this.checkBox_2nd.Checked = true;
            this.checkBox_2nd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_2nd.Location = new System.Drawing.Point(111, 207);
            this.checkBox_2nd.Name = "checkBox_2nd";
            this.checkBox_2nd.Size = new System.Drawing.Size(44, 17);
            this.checkBox_2nd.TabIndex = 270;
            this.checkBox_2nd.Text = "2nd";
            this.checkBox_2nd.UseVisualStyleBackColor = true;
            // 
            // textBox_Title
            // 
            this.textBox_Title.Location = new System.Drawing.Point(126, 75);
            this.textBox_Title.Multiline = true;
            this.textBox_Title.Name = "textBox_Title";
            this.textBox_Title.Size = new System.Drawing.Size(124, 32);
            this.textBox_Title.TabIndex = 269;
            this.textBox_Title.TextChanged += new System.EventHandler(this.textBox_Title_TextChanged);
            // 
            // textBox_Keyword
            // 
            this.textBox_Keyword.Location = new System.Drawing.Point(126, 52);
            this.textBox_Keyword.Name = "textBox_Keyword";
            this.textBox_Keyword.Size = new System.Drawing.Size(124, 20);
            this.textBox_Keyword.TabIndex = 264;
            this.textBox_Keyword.TextChanged += new System.EventHandler(this.textBox_Keyword_TextChanged);
            // 
            // bunifuCustomLabel8
            // 
            this.bunifuCustomLabel8.AutoSize = true;
            this.bunifuCustomLabel8.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel8.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel8.Location = new System.Drawing.Point(19, 206);
            this.bunifuCustomLabel8.Name = "bunifuCustomLabel8";
            this.bunifuCustomLabel8.Size = new System.Drawing.Size(80, 17);
            this.bunifuCustomLabel8.TabIndex = 263;
            this.bunifuCustomLabel8.Text = "Relationship";
            // 
            // bunifuCustomLabel7
            // 
            this.bunifuCustomLabel7.AutoSize = true;
            this.bunifuCustomLabel7.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel7.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel7.Location = new System.Drawing.Point(20, 76);
            this.bunifuCustomLabel7.Name = "bunifuCustomLabel7";
            this.bunifuCustomLabel7.Size = new System.Drawing.Size(79, 17);
            this.bunifuCustomLabel7.TabIndex = 262;
            this.bunifuCustomLabel7.Text = "Current Title";
            // 
            // bunifuCustomLabel1
            // 
            this.bunifuCustomLabel1.AutoSize = true;
            this.bunifuCustomLabel1.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel1.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel1.Location = new System.Drawing.Point(30, 53);
            this.bunifuCustomLabel1.Name = "bunifuCustomLabel1";
            this.bunifuCustomLabel1.Size = new System.Drawing.Size(59, 17);
            this.bunifuCustomLabel1.TabIndex = 260;
            this.bunifuCustomLabel1.Text = "Keyword";
            // 
            // bunifuCustomLabel11
            // 
            this.bunifuCustomLabel11.AutoSize = true;
            this.bunifuCustomLabel11.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel11.ForeColor = System.Drawing.Color.Black;
            this.bunifuCustomLabel11.Location = new System.Drawing.Point(260, 515);
            this.bunifuCustomLabel11.Name = "bunifuCustomLabel11";
            this.bunifuCustomLabel11.Size = new System.Drawing.Size(61, 17);
            this.bunifuCustomLabel11.TabIndex = 312;
            this.bunifuCustomLabel11.Text = "Message";
            this.bunifuCustomLabel11.Visible = false;
            // 
            // cb_message
            // 
            this.cb_message.AutoSize = true;
            this.cb_message.Location = new System.Drawing.Point(335, 516);
            this.cb_message.Name = "cb_message";
            this.cb_message.Size = new System.Drawing.Size(15, 14);
            this.cb_message.TabIndex = 311;
            this.cb_message.UseVisualStyleBackColor = true;
            this.cb_message.Visible = false;
            // 
            // cb_email
            // 
            this.cb_email.AutoSize = true;
            this.cb_email.Location = new System.Drawing.Point(880, 516);
            this.cb_email.Name = "cb_email";
            this.cb_email.Size = new System.Drawing.Size(51, 17);
            this.cb_email.TabIndex = 313;
            this.cb_email.Text = "Email";
            this.cb_email.UseVisualStyleBackColor = true;
            // 
            // checkBox_Contact
            // 
            this.checkBox_Contact.AutoSize = true;
            this.checkBox_Contact.Location = new System.Drawing.Point(32, 331);
            this.checkBox_Contact.Name = "checkBox_Contact";
            this.checkBox_Contact.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Contact.TabIndex = 296;
            this.checkBox_Contact.UseVisualStyleBackColor = true;
            this.checkBox_Contact.CheckedChanged += new System.EventHandler(this.checkBox_Contact_CheckedChanged);
            // 
            // dataGridView_Contact
            // 
            this.dataGridView_Contact.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_Contact.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Contact.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView_Contact.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Contact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Contact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Contact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.Column3,
            this.dataGridViewTextBoxColumn4,
            this.Column8,
            this.Column29,
            this.Column30,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(61)))), ((int)(((byte)(74)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Contact.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_Contact.Location = new System.Drawing.Point(27, 325);
            this.dataGridView_Contact.Name = "dataGridView_Contact";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Contact.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_Contact.RowHeadersVisible = false;
            this.dataGridView_Contact.RowHeadersWidth = 20;
            this.dataGridView_Contact.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Contact.Size = new System.Drawing.Size(850, 291);
            this.dataGridView_Contact.TabIndex = 297;
            this.dataGridView_Contact.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Contact_CellContentClick);
            // 
            // textBox_Contact
            // 
            this.textBox_Contact.AutoSize = true;
            this.textBox_Contact.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.textBox_Contact.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.textBox_Contact.Location = new System.Drawing.Point(63, 296);
            this.textBox_Contact.Name = "textBox_Contact";
            this.textBox_Contact.Size = new System.Drawing.Size(17, 20);
            this.textBox_Contact.TabIndex = 296;
            this.textBox_Contact.Text = "0";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(27, 294);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(25, 25);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 297;
            this.pictureBox5.TabStop = false;
            // 
            // btn_Search_Start
            // 
            this.btn_Search_Start.BackColor = System.Drawing.Color.Transparent;
            this.btn_Search_Start.Image = ((System.Drawing.Image)(resources.GetObject("btn_Search_Start.Image")));
            this.btn_Search_Start.ImageActive = null;
            this.btn_Search_Start.Location = new System.Drawing.Point(883, 328);
            this.btn_Search_Start.Name = "btn_Search_Start";
            this.btn_Search_Start.Size = new System.Drawing.Size(30, 30);
            this.btn_Search_Start.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Search_Start.TabIndex = 305;
            this.btn_Search_Start.TabStop = false;
            this.btn_Search_Start.Zoom = 10;
            this.btn_Search_Start.Click += new System.EventHandler(this.btn_Search_Start_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.ImageActive = null;
            this.btn_Save.Location = new System.Drawing.Point(956, 328);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(30, 30);
            this.btn_Save.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Save.TabIndex = 304;
            this.btn_Save.TabStop = false;
            this.btn_Save.Zoom = 10;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.Image")));
            this.btn_Delete.ImageActive = null;
            this.btn_Delete.Location = new System.Drawing.Point(1024, 328);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(30, 30);
            this.btn_Delete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Delete.TabIndex = 303;
            this.btn_Delete.TabStop = false;
            this.btn_Delete.Zoom = 10;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Search_Stop
            // 
            this.btn_Search_Stop.BackColor = System.Drawing.Color.Transparent;
            this.btn_Search_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Search_Stop.Image")));
            this.btn_Search_Stop.ImageActive = null;
            this.btn_Search_Stop.Location = new System.Drawing.Point(883, 328);
            this.btn_Search_Stop.Name = "btn_Search_Stop";
            this.btn_Search_Stop.Size = new System.Drawing.Size(30, 30);
            this.btn_Search_Stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Search_Stop.TabIndex = 306;
            this.btn_Search_Stop.TabStop = false;
            this.btn_Search_Stop.Visible = false;
            this.btn_Search_Stop.Zoom = 10;
            this.btn_Search_Stop.Click += new System.EventHandler(this.btn_Search_Stop_Click);
            // 
            // btn_Event
            // 
            this.btn_Event.Location = new System.Drawing.Point(1041, 616);
            this.btn_Event.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Event.Name = "btn_Event";
            this.btn_Event.Size = new System.Drawing.Size(10, 12);
            this.btn_Event.TabIndex = 307;
            this.btn_Event.UseVisualStyleBackColor = true;
            this.btn_Event.Visible = false;
            // 
            // btn_Msg_Stop
            // 
            this.btn_Msg_Stop.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_Msg_Stop.color = System.Drawing.Color.SeaGreen;
            this.btn_Msg_Stop.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_Msg_Stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Msg_Stop.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Msg_Stop.ForeColor = System.Drawing.Color.White;
            this.btn_Msg_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Msg_Stop.Image")));
            this.btn_Msg_Stop.ImagePosition = 9;
            this.btn_Msg_Stop.ImageZoom = 50;
            this.btn_Msg_Stop.LabelPosition = 25;
            this.btn_Msg_Stop.LabelText = "Stop";
            this.btn_Msg_Stop.Location = new System.Drawing.Point(893, 542);
            this.btn_Msg_Stop.Margin = new System.Windows.Forms.Padding(5);
            this.btn_Msg_Stop.Name = "btn_Msg_Stop";
            this.btn_Msg_Stop.Size = new System.Drawing.Size(70, 70);
            this.btn_Msg_Stop.TabIndex = 309;
            this.btn_Msg_Stop.Visible = false;
            this.btn_Msg_Stop.Click += new System.EventHandler(this.btn_Msg_Stop_Click);
            // 
            // btn_Msg_Start
            // 
            this.btn_Msg_Start.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_Msg_Start.color = System.Drawing.Color.SeaGreen;
            this.btn_Msg_Start.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_Msg_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Msg_Start.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Msg_Start.ForeColor = System.Drawing.Color.White;
            this.btn_Msg_Start.Image = ((System.Drawing.Image)(resources.GetObject("btn_Msg_Start.Image")));
            this.btn_Msg_Start.ImagePosition = 9;
            this.btn_Msg_Start.ImageZoom = 50;
            this.btn_Msg_Start.LabelPosition = 25;
            this.btn_Msg_Start.LabelText = "Invite";
            this.btn_Msg_Start.Location = new System.Drawing.Point(893, 542);
            this.btn_Msg_Start.Margin = new System.Windows.Forms.Padding(5);
            this.btn_Msg_Start.Name = "btn_Msg_Start";
            this.btn_Msg_Start.Size = new System.Drawing.Size(70, 70);
            this.btn_Msg_Start.TabIndex = 308;
            this.btn_Msg_Start.Click += new System.EventHandler(this.btn_Msg_Start_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select.Image = ((System.Drawing.Image)(resources.GetObject("btn_Select.Image")));
            this.btn_Select.ImageActive = null;
            this.btn_Select.Location = new System.Drawing.Point(917, 329);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(35, 28);
            this.btn_Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Select.TabIndex = 330;
            this.btn_Select.TabStop = false;
            this.btn_Select.Zoom = 10;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_female
            // 
            this.btn_female.AccessibleDescription = "";
            this.btn_female.Activecolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_female.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.btn_female.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_female.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_female.BorderRadius = 3;
            this.btn_female.ButtonText = "Female only";
            this.btn_female.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_female.DisabledColor = System.Drawing.Color.Gray;
            this.btn_female.Iconcolor = System.Drawing.Color.Transparent;
            this.btn_female.Iconimage = null;
            this.btn_female.Iconimage_right = null;
            this.btn_female.Iconimage_right_Selected = null;
            this.btn_female.Iconimage_Selected = null;
            this.btn_female.IconMarginLeft = 0;
            this.btn_female.IconMarginRight = 0;
            this.btn_female.IconRightVisible = true;
            this.btn_female.IconRightZoom = 0D;
            this.btn_female.IconVisible = true;
            this.btn_female.IconZoom = 50D;
            this.btn_female.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_female.IsTab = false;
            this.btn_female.Location = new System.Drawing.Point(883, 363);
            this.btn_female.Name = "btn_female";
            this.btn_female.Normalcolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_female.OnHovercolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_female.OnHoverTextColor = System.Drawing.Color.White;
            this.btn_female.selected = false;
            this.btn_female.Size = new System.Drawing.Size(93, 30);
            this.btn_female.TabIndex = 478;
            this.btn_female.Text = "Female only";
            this.btn_female.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_female.Textcolor = System.Drawing.Color.White;
            this.btn_female.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_female.Click += new System.EventHandler(this.btn_female_Click);
            // 
            // btn_Open
            // 
            this.btn_Open.BackColor = System.Drawing.Color.Transparent;
            this.btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("btn_Open.Image")));
            this.btn_Open.ImageActive = null;
            this.btn_Open.Location = new System.Drawing.Point(990, 328);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(30, 30);
            this.btn_Open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_Open.TabIndex = 484;
            this.btn_Open.TabStop = false;
            this.btn_Open.Zoom = 10;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_group_stop
            // 
            this.btn_group_stop.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_group_stop.color = System.Drawing.Color.SeaGreen;
            this.btn_group_stop.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_group_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_group_stop.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_group_stop.ForeColor = System.Drawing.Color.White;
            this.btn_group_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_group_stop.Image")));
            this.btn_group_stop.ImagePosition = 9;
            this.btn_group_stop.ImageZoom = 50;
            this.btn_group_stop.LabelPosition = 25;
            this.btn_group_stop.LabelText = "Stop";
            this.btn_group_stop.Location = new System.Drawing.Point(970, 542);
            this.btn_group_stop.Margin = new System.Windows.Forms.Padding(5);
            this.btn_group_stop.Name = "btn_group_stop";
            this.btn_group_stop.Size = new System.Drawing.Size(70, 70);
            this.btn_group_stop.TabIndex = 486;
            this.btn_group_stop.Visible = false;
            this.btn_group_stop.Click += new System.EventHandler(this.btn_group_stop_Click);
            // 
            // btn_group_start
            // 
            this.btn_group_start.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_group_start.color = System.Drawing.Color.SeaGreen;
            this.btn_group_start.colorActive = System.Drawing.Color.MediumSeaGreen;
            this.btn_group_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_group_start.Enabled = false;
            this.btn_group_start.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_group_start.ForeColor = System.Drawing.Color.White;
            this.btn_group_start.Image = ((System.Drawing.Image)(resources.GetObject("btn_group_start.Image")));
            this.btn_group_start.ImagePosition = 8;
            this.btn_group_start.ImageZoom = 50;
            this.btn_group_start.LabelPosition = 21;
            this.btn_group_start.LabelText = "Message";
            this.btn_group_start.Location = new System.Drawing.Point(970, 542);
            this.btn_group_start.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_group_start.Name = "btn_group_start";
            this.btn_group_start.Size = new System.Drawing.Size(70, 70);
            this.btn_group_start.TabIndex = 485;
            this.btn_group_start.Click += new System.EventHandler(this.btn_group_start_Click);
            // 
            // btn_archived
            // 
            this.btn_archived.AccessibleDescription = "";
            this.btn_archived.Activecolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_archived.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.btn_archived.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_archived.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_archived.BorderRadius = 3;
            this.btn_archived.ButtonText = "Archived";
            this.btn_archived.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_archived.DisabledColor = System.Drawing.Color.Gray;
            this.btn_archived.Iconcolor = System.Drawing.Color.Transparent;
            this.btn_archived.Iconimage = null;
            this.btn_archived.Iconimage_right = null;
            this.btn_archived.Iconimage_right_Selected = null;
            this.btn_archived.Iconimage_Selected = null;
            this.btn_archived.IconMarginLeft = 0;
            this.btn_archived.IconMarginRight = 0;
            this.btn_archived.IconRightVisible = true;
            this.btn_archived.IconRightZoom = 0D;
            this.btn_archived.IconVisible = true;
            this.btn_archived.IconZoom = 50D;
            this.btn_archived.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_archived.IsTab = false;
            this.btn_archived.Location = new System.Drawing.Point(984, 363);
            this.btn_archived.Name = "btn_archived";
            this.btn_archived.Normalcolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_archived.OnHovercolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_archived.OnHoverTextColor = System.Drawing.Color.White;
            this.btn_archived.selected = false;
            this.btn_archived.Size = new System.Drawing.Size(70, 30);
            this.btn_archived.TabIndex = 487;
            this.btn_archived.Text = "Archived";
            this.btn_archived.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_archived.Textcolor = System.Drawing.Color.White;
            this.btn_archived.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_archived.Click += new System.EventHandler(this.btn_archived_Click);
            // 
            // tb_search
            // 
            this.tb_search.BackColor = System.Drawing.Color.White;
            this.tb_search.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tb_search.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.tb_search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_search.HintForeColor = System.Drawing.Color.Empty;
            this.tb_search.HintText = "";
            this.tb_search.isPassword = false;
            this.tb_search.LineFocusedColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.tb_search.LineIdleColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.tb_search.LineMouseHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.tb_search.LineThickness = 3;
            this.tb_search.Location = new System.Drawing.Point(102, 294);
            this.tb_search.Margin = new System.Windows.Forms.Padding(4);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(120, 23);
            this.tb_search.TabIndex = 498;
            this.tb_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tb_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_search_KeyDown);
            // 
            // btn_scan_start
            // 
            this.btn_scan_start.AccessibleDescription = "";
            this.btn_scan_start.Activecolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_scan_start.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.btn_scan_start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_scan_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_scan_start.BorderRadius = 3;
            this.btn_scan_start.ButtonText = "Scan";
            this.btn_scan_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_scan_start.DisabledColor = System.Drawing.Color.Gray;
            this.btn_scan_start.Iconcolor = System.Drawing.Color.Transparent;
            this.btn_scan_start.Iconimage = null;
            this.btn_scan_start.Iconimage_right = null;
            this.btn_scan_start.Iconimage_right_Selected = null;
            this.btn_scan_start.Iconimage_Selected = null;
            this.btn_scan_start.IconMarginLeft = 0;
            this.btn_scan_start.IconMarginRight = 0;
            this.btn_scan_start.IconRightVisible = true;
            this.btn_scan_start.IconRightZoom = 0D;
            this.btn_scan_start.IconVisible = true;
            this.btn_scan_start.IconZoom = 50D;
            this.btn_scan_start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_scan_start.IsTab = false;
            this.btn_scan_start.Location = new System.Drawing.Point(892, 402);
            this.btn_scan_start.Name = "btn_scan_start";
            this.btn_scan_start.Normalcolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_scan_start.OnHovercolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_scan_start.OnHoverTextColor = System.Drawing.Color.White;
            this.btn_scan_start.selected = false;
            this.btn_scan_start.Size = new System.Drawing.Size(149, 30);
            this.btn_scan_start.TabIndex = 499;
            this.btn_scan_start.Text = "Scan";
            this.btn_scan_start.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_scan_start.Textcolor = System.Drawing.Color.White;
            this.btn_scan_start.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_scan_start.Click += new System.EventHandler(this.btn_scan_Click);
            // 
            // btn_scan_stop
            // 
            this.btn_scan_stop.AccessibleDescription = "";
            this.btn_scan_stop.Activecolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_scan_stop.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.btn_scan_stop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_scan_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_scan_stop.BorderRadius = 3;
            this.btn_scan_stop.ButtonText = "Stop";
            this.btn_scan_stop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_scan_stop.DisabledColor = System.Drawing.Color.Gray;
            this.btn_scan_stop.Iconcolor = System.Drawing.Color.Transparent;
            this.btn_scan_stop.Iconimage = null;
            this.btn_scan_stop.Iconimage_right = null;
            this.btn_scan_stop.Iconimage_right_Selected = null;
            this.btn_scan_stop.Iconimage_Selected = null;
            this.btn_scan_stop.IconMarginLeft = 0;
            this.btn_scan_stop.IconMarginRight = 0;
            this.btn_scan_stop.IconRightVisible = true;
            this.btn_scan_stop.IconRightZoom = 0D;
            this.btn_scan_stop.IconVisible = true;
            this.btn_scan_stop.IconZoom = 50D;
            this.btn_scan_stop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_scan_stop.IsTab = false;
            this.btn_scan_stop.Location = new System.Drawing.Point(892, 402);
            this.btn_scan_stop.Name = "btn_scan_stop";
            this.btn_scan_stop.Normalcolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_scan_stop.OnHovercolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_scan_stop.OnHoverTextColor = System.Drawing.Color.White;
            this.btn_scan_stop.selected = false;
            this.btn_scan_stop.Size = new System.Drawing.Size(149, 30);
            this.btn_scan_stop.TabIndex = 500;
            this.btn_scan_stop.Text = "Stop";
            this.btn_scan_stop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_scan_stop.Textcolor = System.Drawing.Color.White;
            this.btn_scan_stop.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_scan_stop.Visible = false;
            this.btn_scan_stop.Click += new System.EventHandler(this.btn_scan_stop_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(114, 88);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 549;
            this.pictureBox3.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.c_smtp);
            this.groupBox3.Location = new System.Drawing.Point(27, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 66);
            this.groupBox3.TabIndex = 548;
            this.groupBox3.TabStop = false;
            // 
            // c_smtp
            // 
            this.c_smtp.FormattingEnabled = true;
            this.c_smtp.Location = new System.Drawing.Point(6, 30);
            this.c_smtp.Name = "c_smtp";
            this.c_smtp.Size = new System.Drawing.Size(192, 21);
            this.c_smtp.TabIndex = 63;
            this.c_smtp.SelectedIndexChanged += new System.EventHandler(this.c_smtp_SelectedIndexChanged);
            // 
            // cb_inmail
            // 
            this.cb_inmail.AutoSize = true;
            this.cb_inmail.Location = new System.Drawing.Point(930, 516);
            this.cb_inmail.Name = "cb_inmail";
            this.cb_inmail.Size = new System.Drawing.Size(75, 17);
            this.cb_inmail.TabIndex = 550;
            this.cb_inmail.Text = "Use Inmail";
            this.cb_inmail.UseVisualStyleBackColor = true;
            // 
            // lb_message_send
            // 
            this.lb_message_send.AutoSize = true;
            this.lb_message_send.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_message_send.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.lb_message_send.Location = new System.Drawing.Point(1022, 491);
            this.lb_message_send.Name = "lb_message_send";
            this.lb_message_send.Size = new System.Drawing.Size(19, 21);
            this.lb_message_send.TabIndex = 552;
            this.lb_message_send.Text = "0";
            // 
            // bunifuCustomLabel14
            // 
            this.bunifuCustomLabel14.AutoSize = true;
            this.bunifuCustomLabel14.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bunifuCustomLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
            this.bunifuCustomLabel14.Location = new System.Drawing.Point(877, 493);
            this.bunifuCustomLabel14.Name = "bunifuCustomLabel14";
            this.bunifuCustomLabel14.Size = new System.Drawing.Size(150, 17);
            this.bunifuCustomLabel14.TabIndex = 551;
            this.bunifuCustomLabel14.Text = "Message Sent Number";
            // 
            // cb_resend
            // 
            this.cb_resend.AutoSize = true;
            this.cb_resend.Location = new System.Drawing.Point(1002, 516);
            this.cb_resend.Name = "cb_resend";
            this.cb_resend.Size = new System.Drawing.Size(63, 17);
            this.cb_resend.TabIndex = 553;
            this.cb_resend.Text = "Resend";
            this.cb_resend.UseVisualStyleBackColor = true;
            // 
            // btn_contact
            // 
            this.btn_contact.AccessibleDescription = "";
            this.btn_contact.Activecolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_contact.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.btn_contact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_contact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_contact.BorderRadius = 3;
            this.btn_contact.ButtonText = "Do Not Contact List";
            this.btn_contact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_contact.DisabledColor = System.Drawing.Color.Gray;
            this.btn_contact.Iconcolor = System.Drawing.Color.Transparent;
            this.btn_contact.Iconimage = null;
            this.btn_contact.Iconimage_right = null;
            this.btn_contact.Iconimage_right_Selected = null;
            this.btn_contact.Iconimage_Selected = null;
            this.btn_contact.IconMarginLeft = 0;
            this.btn_contact.IconMarginRight = 0;
            this.btn_contact.IconRightVisible = true;
            this.btn_contact.IconRightZoom = 0D;
            this.btn_contact.IconVisible = true;
            this.btn_contact.IconZoom = 50D;
            this.btn_contact.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_contact.IsTab = false;
            this.btn_contact.Location = new System.Drawing.Point(891, 437);
            this.btn_contact.Name = "btn_contact";
            this.btn_contact.Normalcolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.btn_contact.OnHovercolor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.btn_contact.OnHoverTextColor = System.Drawing.Color.White;
            this.btn_contact.selected = false;
            this.btn_contact.Size = new System.Drawing.Size(149, 30);
            this.btn_contact.TabIndex = 554;
            this.btn_contact.Text = "Do Not Contact List";
            this.btn_contact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_contact.Textcolor = System.Drawing.Color.White;
            this.btn_contact.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_contact.Click += new System.EventHandler(this.btn_contact_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_social,
            this.toolStripMenuItem_linkedin});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 48);
            // 
            // toolStripMenuItem_social
            // 
            this.toolStripMenuItem_social.Name = "toolStripMenuItem_social";
            this.toolStripMenuItem_social.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem_social.Text = "Export";
            this.toolStripMenuItem_social.Click += new System.EventHandler(this.toolStripMenuItem_social_Click);
            // 
            // toolStripMenuItem_linkedin
            // 
            this.toolStripMenuItem_linkedin.Name = "toolStripMenuItem_linkedin";
            this.toolStripMenuItem_linkedin.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem_linkedin.Text = "Export only gmail";
            this.toolStripMenuItem_linkedin.Click += new System.EventHandler(this.toolStripMenuItem_linkedin_Click);
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn5.Width = 20;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "No";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Width = 30;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Name";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Information";
            this.Column3.Name = "Column3";
            this.Column3.Width = 350;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Email";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 130;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Phone";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "Location";
            this.Column29.Name = "Column29";
            // 
            // Column30
            // 
            this.Column30.HeaderText = "Conn";
            this.Column30.Name = "Column30";
            this.Column30.Width = 50;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "URL";
            this.Column4.Name = "Column4";
            this.Column4.Width = 300;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Invite";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            this.Column5.Width = 70;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Premium";
            this.Column6.Name = "Column6";
            this.Column6.Width = 250;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // UC_SalesNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_contact);
            this.Controls.Add(this.cb_resend);
            this.Controls.Add(this.lb_message_send);
            this.Controls.Add(this.bunifuCustomLabel14);
            this.Controls.Add(this.cb_inmail);
            this.Controls.Add(this.cb_message);
            this.Controls.Add(this.bunifuCustomLabel11);
            this.Controls.Add(this.cb_email);
            this.Controls.Add(this.bunifuCustomLabel13);
            this.Controls.Add(this.cb_premium);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_scan_stop);
            this.Controls.Add(this.btn_scan_start);
            this.Controls.Add(this.tb_message);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.btn_archived);
            this.Controls.Add(this.btn_group_stop);
            this.Controls.Add(this.btn_group_start);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_female);
            this.Controls.Add(this.btn_Select);
            this.Controls.Add(this.btn_Msg_Stop);
            this.Controls.Add(this.btn_Msg_Start);
            this.Controls.Add(this.btn_Event);
            this.Controls.Add(this.btn_Search_Start);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Search_Stop);
            this.Controls.Add(this.textBox_Contact);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.checkBox_Contact);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.dataGridView_Contact);
            this.Controls.Add(this.group);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Name = "UC_SalesNavigator";
            this.Size = new System.Drawing.Size(1060, 633);
            this.Load += new System.EventHandler(this.UC_Navigator_Load);
            this.SizeChanged += new System.EventHandler(this.UC_Navigator_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Industry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Seniority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Function)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Contact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Search_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Search_Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox tb_message;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.ComboBox comboBox_Account;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ComboBox c_message;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox group;
        private System.Windows.Forms.TextBox textBox_Company;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel2;
        private System.Windows.Forms.TextBox textBox_Location;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel4;
        private System.Windows.Forms.TextBox textBox_Limit;
        private Bunifu.Framework.UI.BunifuCustomLabel Max;
        private System.Windows.Forms.CheckBox checkBox_3rd;
        private System.Windows.Forms.CheckBox checkBox_2nd;
        private System.Windows.Forms.TextBox textBox_Title;
        private System.Windows.Forms.TextBox textBox_Keyword;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel8;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel7;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel1;
        private System.Windows.Forms.CheckBox checkBox_Group;
        private System.Windows.Forms.DataGridView dataGridView_Function;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.CheckBox checkBox_Function;
        private System.Windows.Forms.CheckBox checkBox_Company;
        private System.Windows.Forms.DataGridView dataGridView_Company;
        private System.Windows.Forms.CheckBox checkBox_Industry;
        private System.Windows.Forms.DataGridView dataGridView_Industry;
        private System.Windows.Forms.CheckBox checkBox_Seniority;
        private System.Windows.Forms.DataGridView dataGridView_Seniority;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.CheckBox checkBox_Contact;
        private System.Windows.Forms.DataGridView dataGridView_Contact;
        private Bunifu.Framework.UI.BunifuCustomLabel textBox_Contact;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Bunifu.Framework.UI.BunifuImageButton btn_Search_Start;
        private Bunifu.Framework.UI.BunifuImageButton btn_Save;
        private Bunifu.Framework.UI.BunifuImageButton btn_Delete;
        private Bunifu.Framework.UI.BunifuImageButton btn_Search_Stop;
        private System.Windows.Forms.Button btn_Event;
        private Bunifu.Framework.UI.BunifuTileButton btn_Msg_Stop;
        private Bunifu.Framework.UI.BunifuTileButton btn_Msg_Start;
        private Bunifu.Framework.UI.BunifuImageButton btn_Select;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.DataGridView dataGridView_Years;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Bunifu.Framework.UI.BunifuFlatButton btn_female;
        private Bunifu.Framework.UI.BunifuImageButton btn_Open;
        private Bunifu.Framework.UI.BunifuTileButton btn_group_stop;
        private Bunifu.Framework.UI.BunifuTileButton btn_group_start;
        public System.Windows.Forms.ComboBox cb_type;
        private System.Windows.Forms.ToolTip toolTip1;
        private Bunifu.Framework.UI.BunifuFlatButton btn_archived;
        private Bunifu.Framework.UI.BunifuMaterialTextbox tb_search;
        private System.Windows.Forms.TextBox tb_out;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel9;
        private System.Windows.Forms.CheckBox cb_open;
        private System.Windows.Forms.CheckBox cb_message;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel11;
        private Bunifu.Framework.UI.BunifuFlatButton btn_scan_start;
        private Bunifu.Framework.UI.BunifuFlatButton btn_scan_stop;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.ComboBox c_smtp;
        private System.Windows.Forms.CheckBox cb_email;
        private System.Windows.Forms.CheckBox cb_premium;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel13;
        private System.Windows.Forms.CheckBox cb_inmail;
        private Bunifu.Framework.UI.BunifuCustomLabel lb_message_send;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel14;
        private System.Windows.Forms.CheckBox cb_resend;
        private Bunifu.Framework.UI.BunifuFlatButton btn_contact;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_social;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_linkedin;
        private System.Windows.Forms.CheckBox cb_visit;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel12;
        private System.Windows.Forms.CheckBox cb_email2;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel16;
        private System.Windows.Forms.CheckBox cb_email1;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel17;
        private System.Windows.Forms.TextBox tb_page;
        private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel18;
        private System.Windows.Forms.CheckBox checkBox_1st;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    }
}
