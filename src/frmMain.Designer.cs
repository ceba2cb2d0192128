namespace WPAutoPoster
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTrends = new System.Windows.Forms.TabPage();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnTrendsTest = new System.Windows.Forms.Button();
            this.lstTrends = new System.Windows.Forms.ListBox();
            this.tabBlog = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblPhpBay = new System.Windows.Forms.LinkLabel();
            this.cbAddAuthority = new System.Windows.Forms.CheckBox();
            this.cbAddAdvert = new System.Windows.Forms.CheckBox();
            this.cbAddVideo = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBlogPosts = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBlogDays = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbEzineOnly = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBlogDefault = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBlogYahoo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBlogURL = new System.Windows.Forms.TextBox();
            this.lblBlogURL = new System.Windows.Forms.Label();
            this.txtBlogUserName = new System.Windows.Forms.TextBox();
            this.lblBlogUserName = new System.Windows.Forms.Label();
            this.txtBlogPassword = new System.Windows.Forms.TextBox();
            this.lblBlogPassword = new System.Windows.Forms.Label();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.btnListClear = new System.Windows.Forms.Button();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.progPosting = new System.Windows.Forms.ProgressBar();
            this.btnDoPosting = new System.Windows.Forms.Button();
            this.ofKeywords = new System.Windows.Forms.OpenFileDialog();
            this.timeDelay = new System.Windows.Forms.Timer(this.components);
            this.btnStop = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.rbGoogle = new System.Windows.Forms.RadioButton();
            this.rbBing = new System.Windows.Forms.RadioButton();
            this.lblAvoidBan = new System.Windows.Forms.LinkLabel();
            this.tabControl1.SuspendLayout();
            this.tabTrends.SuspendLayout();
            this.tabBlog.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTrends);
            this.tabControl1.Controls.Add(this.tabBlog);
            this.tabControl1.Controls.Add(this.tabLog);
            this.tabControl1.Location = new System.Drawing.Point(12, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(768, 430);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTrends
            // 
            this.tabTrends.Controls.Add(this.btnSelectFile);
            this.tabTrends.Controls.Add(this.txtPath);
            this.tabTrends.Controls.Add(this.btnTrendsTest);
            this.tabTrends.Controls.Add(this.lstTrends);
            this.tabTrends.Location = new System.Drawing.Point(4, 22);
            this.tabTrends.Name = "tabTrends";
            this.tabTrends.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrends.Size = new System.Drawing.Size(760, 404);
            this.tabTrends.TabIndex = 0;
            this.tabTrends.Text = "Keyword File";
            this.tabTrends.UseVisualStyleBackColor = true;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(255, 29);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFile.TabIndex = 15;
            this.btnSelectFile.Text = "File...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(6, 31);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(243, 20);
            this.txtPath.TabIndex = 14;
            // 
            // btnTrendsTest
            // 
            this.btnTrendsTest.Location = new System.Drawing.Point(6, 68);
            this.btnTrendsTest.Name = "btnTrendsTest";
            this.btnTrendsTest.Size = new System.Drawing.Size(332, 23);
            this.btnTrendsTest.TabIndex = 13;
            this.btnTrendsTest.Text = "Load Keywords";
            this.btnTrendsTest.UseVisualStyleBackColor = true;
            this.btnTrendsTest.Click += new System.EventHandler(this.btnTrendsTest_Click);
            // 
            // lstTrends
            // 
            this.lstTrends.FormattingEnabled = true;
            this.lstTrends.Location = new System.Drawing.Point(344, 14);
            this.lstTrends.Name = "lstTrends";
            this.lstTrends.Size = new System.Drawing.Size(410, 381);
            this.lstTrends.TabIndex = 12;
            // 
            // tabBlog
            // 
            this.tabBlog.Controls.Add(this.groupBox4);
            this.tabBlog.Controls.Add(this.groupBox3);
            this.tabBlog.Controls.Add(this.groupBox2);
            this.tabBlog.Controls.Add(this.groupBox1);
            this.tabBlog.Location = new System.Drawing.Point(4, 22);
            this.tabBlog.Name = "tabBlog";
            this.tabBlog.Padding = new System.Windows.Forms.Padding(3);
            this.tabBlog.Size = new System.Drawing.Size(760, 404);
            this.tabBlog.TabIndex = 3;
            this.tabBlog.Text = "Blog";
            this.tabBlog.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblPhpBay);
            this.groupBox4.Controls.Add(this.cbAddAuthority);
            this.groupBox4.Controls.Add(this.cbAddAdvert);
            this.groupBox4.Controls.Add(this.cbAddVideo);
            this.groupBox4.Location = new System.Drawing.Point(13, 336);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(643, 62);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Post Enhancements";
            // 
            // lblPhpBay
            // 
            this.lblPhpBay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhpBay.Location = new System.Drawing.Point(354, 18);
            this.lblPhpBay.Name = "lblPhpBay";
            this.lblPhpBay.Size = new System.Drawing.Size(230, 35);
            this.lblPhpBay.TabIndex = 21;
            this.lblPhpBay.TabStop = true;
            this.lblPhpBay.Text = "** You\'ll Need phpBay - Click here";
            this.lblPhpBay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPhpBay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblPhpBay_LinkClicked);
            // 
            // cbAddAuthority
            // 
            this.cbAddAuthority.AutoSize = true;
            this.cbAddAuthority.Location = new System.Drawing.Point(111, 28);
            this.cbAddAuthority.Name = "cbAddAuthority";
            this.cbAddAuthority.Size = new System.Drawing.Size(119, 17);
            this.cbAddAuthority.TabIndex = 2;
            this.cbAddAuthority.Text = "Add Authority OBL?";
            this.cbAddAuthority.UseVisualStyleBackColor = true;
            // 
            // cbAddAdvert
            // 
            this.cbAddAdvert.AutoSize = true;
            this.cbAddAdvert.Location = new System.Drawing.Point(251, 28);
            this.cbAddAdvert.Name = "cbAddAdvert";
            this.cbAddAdvert.Size = new System.Drawing.Size(99, 17);
            this.cbAddAdvert.TabIndex = 1;
            this.cbAddAdvert.Text = "Add Advert?  **";
            this.cbAddAdvert.UseVisualStyleBackColor = true;
            // 
            // cbAddVideo
            // 
            this.cbAddVideo.AutoSize = true;
            this.cbAddVideo.Location = new System.Drawing.Point(10, 28);
            this.cbAddVideo.Name = "cbAddVideo";
            this.cbAddVideo.Size = new System.Drawing.Size(81, 17);
            this.cbAddVideo.TabIndex = 0;
            this.cbAddVideo.Text = "Add Video?";
            this.cbAddVideo.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtBlogPosts);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtBlogDays);
            this.groupBox3.Location = new System.Drawing.Point(13, 257);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(643, 73);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Posting Schedule";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(509, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "All posts are made at totally random times, any posts in the future will automati" +
                "cally be scheduled to appear.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "days.";
            // 
            // txtBlogPosts
            // 
            this.txtBlogPosts.Location = new System.Drawing.Point(53, 23);
            this.txtBlogPosts.Name = "txtBlogPosts";
            this.txtBlogPosts.Size = new System.Drawing.Size(45, 20);
            this.txtBlogPosts.TabIndex = 15;
            this.txtBlogPosts.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Spread";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(113, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "posts over";
            // 
            // txtBlogDays
            // 
            this.txtBlogDays.Location = new System.Drawing.Point(185, 23);
            this.txtBlogDays.Name = "txtBlogDays";
            this.txtBlogDays.Size = new System.Drawing.Size(45, 20);
            this.txtBlogDays.TabIndex = 10;
            this.txtBlogDays.Text = "3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbEzineOnly);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtBlogDefault);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtBlogYahoo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(13, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(641, 111);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Blog Categories";
            // 
            // cbEzineOnly
            // 
            this.cbEzineOnly.AutoSize = true;
            this.cbEzineOnly.Location = new System.Drawing.Point(367, 30);
            this.cbEzineOnly.Name = "cbEzineOnly";
            this.cbEzineOnly.Size = new System.Drawing.Size(209, 17);
            this.cbEzineOnly.TabIndex = 11;
            this.cbEzineOnly.Text = "Lazer Target Best Article Source Only?";
            this.cbEzineOnly.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(279, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Please make sure that the above categories already exist.";
            // 
            // txtBlogDefault
            // 
            this.txtBlogDefault.Location = new System.Drawing.Point(53, 28);
            this.txtBlogDefault.Name = "txtBlogDefault";
            this.txtBlogDefault.Size = new System.Drawing.Size(297, 20);
            this.txtBlogDefault.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Articles:";
            // 
            // txtBlogYahoo
            // 
            this.txtBlogYahoo.Location = new System.Drawing.Point(53, 54);
            this.txtBlogYahoo.Name = "txtBlogYahoo";
            this.txtBlogYahoo.Size = new System.Drawing.Size(297, 20);
            this.txtBlogYahoo.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Yahoo:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBlogURL);
            this.groupBox1.Controls.Add(this.lblBlogURL);
            this.groupBox1.Controls.Add(this.txtBlogUserName);
            this.groupBox1.Controls.Add(this.lblBlogUserName);
            this.groupBox1.Controls.Add(this.txtBlogPassword);
            this.groupBox1.Controls.Add(this.lblBlogPassword);
            this.groupBox1.Location = new System.Drawing.Point(13, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(641, 125);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Your Blog";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(620, 28);
            this.label6.TabIndex = 6;
            this.label6.Text = "Please make sure that the above user already exists on your WordPress installati" +
                "on (preferably with Admin privilages) and that the XMLRPC protocol has been enab" +
                "led.";
            // 
            // txtBlogURL
            // 
            this.txtBlogURL.Location = new System.Drawing.Point(53, 19);
            this.txtBlogURL.Name = "txtBlogURL";
            this.txtBlogURL.Size = new System.Drawing.Size(297, 20);
            this.txtBlogURL.TabIndex = 0;
            // 
            // lblBlogURL
            // 
            this.lblBlogURL.AutoSize = true;
            this.lblBlogURL.Location = new System.Drawing.Point(15, 22);
            this.lblBlogURL.Name = "lblBlogURL";
            this.lblBlogURL.Size = new System.Drawing.Size(32, 13);
            this.lblBlogURL.TabIndex = 1;
            this.lblBlogURL.Text = "URL:";
            // 
            // txtBlogUserName
            // 
            this.txtBlogUserName.Location = new System.Drawing.Point(53, 45);
            this.txtBlogUserName.Name = "txtBlogUserName";
            this.txtBlogUserName.Size = new System.Drawing.Size(297, 20);
            this.txtBlogUserName.TabIndex = 2;
            // 
            // lblBlogUserName
            // 
            this.lblBlogUserName.AutoSize = true;
            this.lblBlogUserName.Location = new System.Drawing.Point(15, 48);
            this.lblBlogUserName.Name = "lblBlogUserName";
            this.lblBlogUserName.Size = new System.Drawing.Size(32, 13);
            this.lblBlogUserName.TabIndex = 3;
            this.lblBlogUserName.Text = "User:";
            // 
            // txtBlogPassword
            // 
            this.txtBlogPassword.Location = new System.Drawing.Point(53, 71);
            this.txtBlogPassword.Name = "txtBlogPassword";
            this.txtBlogPassword.Size = new System.Drawing.Size(297, 20);
            this.txtBlogPassword.TabIndex = 4;
            // 
            // lblBlogPassword
            // 
            this.lblBlogPassword.AutoSize = true;
            this.lblBlogPassword.Location = new System.Drawing.Point(15, 74);
            this.lblBlogPassword.Name = "lblBlogPassword";
            this.lblBlogPassword.Size = new System.Drawing.Size(33, 13);
            this.lblBlogPassword.TabIndex = 5;
            this.lblBlogPassword.Text = "Pass:";
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.btnListClear);
            this.tabLog.Controls.Add(this.lstLog);
            this.tabLog.Location = new System.Drawing.Point(4, 22);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabLog.Size = new System.Drawing.Size(760, 404);
            this.tabLog.TabIndex = 1;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // btnListClear
            // 
            this.btnListClear.Location = new System.Drawing.Point(679, 367);
            this.btnListClear.Name = "btnListClear";
            this.btnListClear.Size = new System.Drawing.Size(75, 23);
            this.btnListClear.TabIndex = 1;
            this.btnListClear.Text = "Clear";
            this.btnListClear.UseVisualStyleBackColor = true;
            this.btnListClear.Click += new System.EventHandler(this.btnListClear_Click);
            // 
            // lstLog
            // 
            this.lstLog.FormattingEnabled = true;
            this.lstLog.Location = new System.Drawing.Point(6, 6);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(748, 355);
            this.lstLog.TabIndex = 0;
            // 
            // progPosting
            // 
            this.progPosting.Location = new System.Drawing.Point(12, 458);
            this.progPosting.Name = "progPosting";
            this.progPosting.Size = new System.Drawing.Size(768, 23);
            this.progPosting.Step = 1;
            this.progPosting.TabIndex = 1;
            // 
            // btnDoPosting
            // 
            this.btnDoPosting.Location = new System.Drawing.Point(632, 509);
            this.btnDoPosting.Name = "btnDoPosting";
            this.btnDoPosting.Size = new System.Drawing.Size(148, 23);
            this.btnDoPosting.TabIndex = 2;
            this.btnDoPosting.Text = "Post Content";
            this.btnDoPosting.UseVisualStyleBackColor = true;
            this.btnDoPosting.Click += new System.EventHandler(this.btnDoPosting_Click);
            // 
            // ofKeywords
            // 
            this.ofKeywords.FileName = "openFileDialog1";
            // 
            // timeDelay
            // 
            this.timeDelay.Tick += new System.EventHandler(this.timeDelay_Tick);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(12, 509);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(383, 514);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Do Lookup Using:";
            // 
            // rbGoogle
            // 
            this.rbGoogle.AutoSize = true;
            this.rbGoogle.Location = new System.Drawing.Point(482, 512);
            this.rbGoogle.Name = "rbGoogle";
            this.rbGoogle.Size = new System.Drawing.Size(59, 17);
            this.rbGoogle.TabIndex = 5;
            this.rbGoogle.TabStop = true;
            this.rbGoogle.Text = "Google";
            this.rbGoogle.UseVisualStyleBackColor = true;
            this.rbGoogle.CheckedChanged += new System.EventHandler(this.rbGoogle_CheckedChanged);
            // 
            // rbBing
            // 
            this.rbBing.AutoSize = true;
            this.rbBing.Location = new System.Drawing.Point(547, 512);
            this.rbBing.Name = "rbBing";
            this.rbBing.Size = new System.Drawing.Size(46, 17);
            this.rbBing.TabIndex = 6;
            this.rbBing.TabStop = true;
            this.rbBing.Text = "Bing";
            this.rbBing.UseVisualStyleBackColor = true;
            this.rbBing.CheckedChanged += new System.EventHandler(this.rbBing_CheckedChanged);
            // 
            // lblAvoidBan
            // 
            this.lblAvoidBan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvoidBan.Location = new System.Drawing.Point(304, 529);
            this.lblAvoidBan.Name = "lblAvoidBan";
            this.lblAvoidBan.Size = new System.Drawing.Size(289, 35);
            this.lblAvoidBan.TabIndex = 20;
            this.lblAvoidBan.TabStop = true;
            this.lblAvoidBan.Text = "Use A Proxy And Don\'t Worry About Usage Limits";
            this.lblAvoidBan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAvoidBan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAvoidBan_LinkClicked);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.lblAvoidBan);
            this.Controls.Add(this.rbBing);
            this.Controls.Add(this.rbGoogle);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnDoPosting);
            this.Controls.Add(this.progPosting);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "WordPress Auto Poster";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabTrends.ResumeLayout(false);
            this.tabTrends.PerformLayout();
            this.tabBlog.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTrends;
        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.Button btnTrendsTest;
        private System.Windows.Forms.ListBox lstTrends;
        private System.Windows.Forms.ProgressBar progPosting;
        private System.Windows.Forms.Button btnDoPosting;
        private System.Windows.Forms.Button btnListClear;
        private System.Windows.Forms.ListBox lstLog;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.OpenFileDialog ofKeywords;
        private System.Windows.Forms.TabPage tabBlog;
        private System.Windows.Forms.Label lblBlogPassword;
        private System.Windows.Forms.TextBox txtBlogPassword;
        private System.Windows.Forms.Label lblBlogUserName;
        private System.Windows.Forms.TextBox txtBlogUserName;
        private System.Windows.Forms.Label lblBlogURL;
        private System.Windows.Forms.TextBox txtBlogURL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBlogYahoo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBlogDefault;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBlogDays;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBlogPosts;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timeDelay;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbAddAuthority;
        private System.Windows.Forms.CheckBox cbAddAdvert;
        private System.Windows.Forms.CheckBox cbAddVideo;
        private System.Windows.Forms.CheckBox cbEzineOnly;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbGoogle;
        private System.Windows.Forms.RadioButton rbBing;
        private System.Windows.Forms.LinkLabel lblAvoidBan;
        private System.Windows.Forms.LinkLabel lblPhpBay;
    }
}
