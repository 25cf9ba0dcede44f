using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AliZon
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        internal PictureBox picSoftTitle;
        internal Button btnSearch;
        internal TextBox txtSearch;
        internal Label Label2;
        internal Panel pnlBottom;
        internal LinkLabel lblAdClickHere;
        internal PictureBox picAd;
        internal Label lblAdTitle;
        internal Button btnClearList;
        internal Label Label1;
        internal ListBox lstLastSearch;
        internal Label lblTime;
        internal Label lblSoftwareVersion;
        internal Label Label3;
        internal Timer tmrNow;
        internal Button btnClearSearch;
        internal ListBox lstAdsInSoftware;
        internal Label lblUserStatus;
        internal Label lblTimeLeft;
        private LinkLabel lnkBuySoftware;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.picSoftTitle = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblAdClickHere = new System.Windows.Forms.LinkLabel();
            this.picAd = new System.Windows.Forms.PictureBox();
            this.lblAdTitle = new System.Windows.Forms.Label();
            this.btnClearList = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.lstLastSearch = new System.Windows.Forms.ListBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.tmrNow = new System.Windows.Forms.Timer(this.components);
            this.btnClearSearch = new System.Windows.Forms.Button();
            this.lstAdsInSoftware = new System.Windows.Forms.ListBox();
            this.lblUserStatus = new System.Windows.Forms.Label();
            this.lblTimeLeft = new System.Windows.Forms.Label();
            this.lnkBuySoftware = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picSoftTitle)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAd)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.txtSearch.ForeColor = System.Drawing.Color.MidnightBlue;
            this.txtSearch.Location = new System.Drawing.Point(284, 266);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(409, 23);
            this.txtSearch.TabIndex = 371;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.Navy;
            this.Label2.Location = new System.Drawing.Point(281, 250);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(99, 13);
            this.Label2.TabIndex = 372;
            this.Label2.Text = "Search Keyword(s):";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::AliZon.Properties.Resources.Ball_search;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSearch.ForeColor = System.Drawing.Color.Red;
            this.btnSearch.Location = new System.Drawing.Point(699, 245);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 64);
            this.btnSearch.TabIndex = 373;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // picSoftTitle
            // 
            this.picSoftTitle.BackColor = System.Drawing.Color.Transparent;
            this.picSoftTitle.BackgroundImage = global::AliZon.Properties.Resources.Cool_Text___AliZon_429033374706543;
            this.picSoftTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSoftTitle.Location = new System.Drawing.Point(3, 2);
            this.picSoftTitle.Name = "picSoftTitle";
            this.picSoftTitle.Size = new System.Drawing.Size(797, 151);
            this.picSoftTitle.TabIndex = 370;
            this.picSoftTitle.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBottom.Controls.Add(this.lblAdClickHere);
            this.pnlBottom.Controls.Add(this.picAd);
            this.pnlBottom.Controls.Add(this.lblAdTitle);
            this.pnlBottom.Location = new System.Drawing.Point(3, 409);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(797, 115);
            this.pnlBottom.TabIndex = 374;
            // 
            // lblAdClickHere
            // 
            this.lblAdClickHere.AutoSize = true;
            this.lblAdClickHere.BackColor = System.Drawing.Color.Transparent;
            this.lblAdClickHere.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAdClickHere.ForeColor = System.Drawing.Color.Purple;
            this.lblAdClickHere.LinkColor = System.Drawing.Color.Indigo;
            this.lblAdClickHere.Location = new System.Drawing.Point(556, 53);
            this.lblAdClickHere.Name = "lblAdClickHere";
            this.lblAdClickHere.Size = new System.Drawing.Size(211, 17);
            this.lblAdClickHere.TabIndex = 367;
            this.lblAdClickHere.TabStop = true;
            this.lblAdClickHere.Text = "Click Here For More Details!";
            this.lblAdClickHere.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAdClickHere.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAdClickHere_LinkClicked);
            // 
            // picAd
            // 
            this.picAd.BackColor = System.Drawing.Color.Transparent;
            this.picAd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picAd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAd.Location = new System.Drawing.Point(363, 3);
            this.picAd.Name = "picAd";
            this.picAd.Size = new System.Drawing.Size(153, 108);
            this.picAd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAd.TabIndex = 366;
            this.picAd.TabStop = false;
            this.picAd.Click += new System.EventHandler(this.picAd_Click);
            // 
            // lblAdTitle
            // 
            this.lblAdTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblAdTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAdTitle.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblAdTitle.Location = new System.Drawing.Point(43, 27);
            this.lblAdTitle.Name = "lblAdTitle";
            this.lblAdTitle.Size = new System.Drawing.Size(284, 66);
            this.lblAdTitle.TabIndex = 365;
            this.lblAdTitle.Text = "Just For You - Best WebSite - Vist Now!";
            this.lblAdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClearList
            // 
            this.btnClearList.Location = new System.Drawing.Point(179, 155);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(77, 20);
            this.btnClearList.TabIndex = 377;
            this.btnClearList.Text = "Clear List";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(4, 162);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(119, 13);
            this.Label1.TabIndex = 376;
            this.Label1.Text = "Last Keyword(s) Search";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstLastSearch
            // 
            this.lstLastSearch.BackColor = System.Drawing.Color.LightPink;
            this.lstLastSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lstLastSearch.ForeColor = System.Drawing.Color.Gray;
            this.lstLastSearch.FormattingEnabled = true;
            this.lstLastSearch.ItemHeight = 15;
            this.lstLastSearch.Location = new System.Drawing.Point(3, 178);
            this.lstLastSearch.Name = "lstLastSearch";
            this.lstLastSearch.Size = new System.Drawing.Size(253, 229);
            this.lstLastSearch.TabIndex = 375;
            this.lstLastSearch.SelectedIndexChanged += new System.EventHandler(this.lstLastSearch_SelectedIndexChanged);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTime.ForeColor = System.Drawing.Color.SlateBlue;
            this.lblTime.Location = new System.Drawing.Point(262, 391);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(55, 15);
            this.lblTime.TabIndex = 408;
            this.lblTime.Text = "00:00:00";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.AutoSize = true;
            this.lblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareVersion.ForeColor = System.Drawing.Color.SlateBlue;
            this.lblSoftwareVersion.Location = new System.Drawing.Point(738, 391);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.Size = new System.Drawing.Size(55, 13);
            this.lblSoftwareVersion.TabIndex = 407;
            this.lblSoftwareVersion.Text = "00000000";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.ForeColor = System.Drawing.Color.SlateBlue;
            this.Label3.Location = new System.Drawing.Point(687, 391);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(45, 13);
            this.Label3.TabIndex = 406;
            this.Label3.Text = "Version:";
            // 
            // tmrNow
            // 
            this.tmrNow.Enabled = true;
            this.tmrNow.Interval = 1000;
            this.tmrNow.Tick += new System.EventHandler(this.tmrNow_Tick);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.Location = new System.Drawing.Point(587, 244);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(106, 22);
            this.btnClearSearch.TabIndex = 409;
            this.btnClearSearch.Text = "Clear Search Text";
            this.btnClearSearch.UseVisualStyleBackColor = true;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClearSearch_Click);
            // 
            // lstAdsInSoftware
            // 
            this.lstAdsInSoftware.FormattingEnabled = true;
            this.lstAdsInSoftware.Location = new System.Drawing.Point(265, 332);
            this.lstAdsInSoftware.Name = "lstAdsInSoftware";
            this.lstAdsInSoftware.Size = new System.Drawing.Size(38, 17);
            this.lstAdsInSoftware.TabIndex = 410;
            this.lstAdsInSoftware.Visible = false;
            // 
            // lblUserStatus
            // 
            this.lblUserStatus.AutoSize = true;
            this.lblUserStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblUserStatus.ForeColor = System.Drawing.Color.SlateBlue;
            this.lblUserStatus.Location = new System.Drawing.Point(363, 391);
            this.lblUserStatus.Name = "lblUserStatus";
            this.lblUserStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblUserStatus.Size = new System.Drawing.Size(59, 13);
            this.lblUserStatus.TabIndex = 412;
            this.lblUserStatus.Text = "UserStatus";
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.AutoSize = true;
            this.lblTimeLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTimeLeft.ForeColor = System.Drawing.Color.SlateBlue;
            this.lblTimeLeft.Location = new System.Drawing.Point(460, 391);
            this.lblTimeLeft.Name = "lblTimeLeft";
            this.lblTimeLeft.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTimeLeft.Size = new System.Drawing.Size(60, 13);
            this.lblTimeLeft.TabIndex = 413;
            this.lblTimeLeft.Text = "Time Left";
            // 
            // lnkBuySoftware
            // 
            this.lnkBuySoftware.AutoSize = true;
            this.lnkBuySoftware.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lnkBuySoftware.Location = new System.Drawing.Point(363, 332);
            this.lnkBuySoftware.Name = "lnkBuySoftware";
            this.lnkBuySoftware.Size = new System.Drawing.Size(288, 17);
            this.lnkBuySoftware.TabIndex = 414;
            this.lnkBuySoftware.TabStop = true;
            this.lnkBuySoftware.Text = "I want to buy the software - Click Here!";
            this.lnkBuySoftware.Visible = false;
            this.lnkBuySoftware.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBuySoftware_LinkClicked);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(800, 525);
            this.Controls.Add(this.lnkBuySoftware);
            this.Controls.Add(this.lblTimeLeft);
            this.Controls.Add(this.lblUserStatus);
            this.Controls.Add(this.lstAdsInSoftware);
            this.Controls.Add(this.btnClearSearch);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblSoftwareVersion);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lstLastSearch);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.picSoftTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AliZon";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSoftTitle)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
