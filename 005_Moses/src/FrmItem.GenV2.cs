/*
 * Lays out the Multi-SQL, VMWare, Network, Alerts and timetable tab pages of the item form,
 * attaching event handlers to their controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.DirectoryServices;
using System.Management;

namespace Moses
{
	public partial class FrmItem : FrmBase
	{
        #region Generated GUI Code
        /// <summary>
        /// The controls must already exist before this runs, because it only sets their properties
        /// and nests them.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // tabMultiSQLCheck
            // 
            this.tabMultiSQLCheck.Controls.Add(this.gBoxMSQLLog);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLQ2);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLQ1);
            this.tabMultiSQLCheck.Controls.Add(this.lblRowCount2);
            this.tabMultiSQLCheck.Controls.Add(this.lblRowCount1);
            this.tabMultiSQLCheck.Controls.Add(this.btnTestQuery2);
            this.tabMultiSQLCheck.Controls.Add(this.btnTestQuery1);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLQuery2);
            this.tabMultiSQLCheck.Controls.Add(this.btnTestSQLCon2);
            this.tabMultiSQLCheck.Controls.Add(this.btnTestSQLCon1);
            this.tabMultiSQLCheck.Controls.Add(this.cBoxMultiSQLActive);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLQuery2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLQuery1);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLUser2);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLUser1);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLPort2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLPort1);
            this.tabMultiSQLCheck.Controls.Add(this.lblDBPort2);
            this.tabMultiSQLCheck.Controls.Add(this.lblDBPort1);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLServerName2);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLServerName1);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLPwd2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLPwd1);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLPwd2);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLPwd1);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLDBName2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLDBName1);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLDBName2);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLDBName1);
            this.tabMultiSQLCheck.Controls.Add(this.btnSQLiteChooseFile2);
            this.tabMultiSQLCheck.Controls.Add(this.btnSQLiteChooseFile1);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLUser2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLUser1);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLServerName2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLServerName1);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLiteDBFile2);
            this.tabMultiSQLCheck.Controls.Add(this.lblSQLiteDBFile1);
            this.tabMultiSQLCheck.Controls.Add(this.coBoxDataBase2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLiteDBFile2);
            this.tabMultiSQLCheck.Controls.Add(this.tBoxSQLiteDBFile1);
            this.tabMultiSQLCheck.Controls.Add(this.coBoxDataBase1);
            this.tabMultiSQLCheck.Controls.Add(this.dataGridSQLResult2);
            this.tabMultiSQLCheck.Controls.Add(this.dataGridSQLResult1);
            this.tabMultiSQLCheck.Location = new System.Drawing.Point(4, 22);
            this.tabMultiSQLCheck.Name = "tabMultiSQLCheck";
            this.tabMultiSQLCheck.Padding = new System.Windows.Forms.Padding(3);
            this.tabMultiSQLCheck.Size = new System.Drawing.Size(737, 325);
            this.tabMultiSQLCheck.TabIndex = 14;
            this.tabMultiSQLCheck.Text = "Multi-SQL Check";
            // 
            // llblMainQuery
            // 
            this.llblMainQuery.AutoSize = true;
            this.llblMainQuery.Location = new System.Drawing.Point(127, 208);
            this.llblMainQuery.Name = "llblMainQuery";
            this.llblMainQuery.Size = new System.Drawing.Size(19, 13);
            this.llblMainQuery.TabIndex = 1021;
            this.llblMainQuery.TabStop = true;
            this.llblMainQuery.Text = " ? ";
            this.llblMainQuery.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblMainQuery_LinkClicked);
            // 
            // llblHelpQuery
            // 
            this.llblHelpQuery.AutoSize = true;
            this.llblHelpQuery.Location = new System.Drawing.Point(127, 41);
            this.llblHelpQuery.Name = "llblHelpQuery";
            this.llblHelpQuery.Size = new System.Drawing.Size(19, 13);
            this.llblHelpQuery.TabIndex = 1020;
            this.llblHelpQuery.TabStop = true;
            this.llblHelpQuery.Text = " ? ";
            this.llblHelpQuery.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblHelpQuery_LinkClicked);
            // 
            // llblPreviewQry
            // 
            this.llblPreviewQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblPreviewQry.AutoSize = true;
            this.llblPreviewQry.Location = new System.Drawing.Point(597, 297);
            this.llblPreviewQry.Name = "llblPreviewQry";
            this.llblPreviewQry.Size = new System.Drawing.Size(19, 13);
            this.llblPreviewQry.TabIndex = 1019;
            this.llblPreviewQry.TabStop = true;
            this.llblPreviewQry.Text = " ? ";
            this.llblPreviewQry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPreviewQry_LinkClicked);
            // 
            // pictureBoxMSQLCheck
            // 
            this.pictureBoxMSQLCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxMSQLCheck.Image = Moses.Properties.Resources.InfoRound16;
            this.pictureBoxMSQLCheck.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxMSQLCheck.Name = "pictureBoxMSQLCheck";
            this.pictureBoxMSQLCheck.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxMSQLCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMSQLCheck.TabIndex = 1018;
            this.pictureBoxMSQLCheck.TabStop = false;
            this.pictureBoxMSQLCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMSQLCheck_MouseClick);
            this.pictureBoxMSQLCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMSQLCheck_MouseMove);
            // 
            // pBoxEditHQ
            // 
            this.pBoxEditHQ.Image = Moses.Properties.Resources.InfoRound16;
            this.pBoxEditHQ.Location = new System.Drawing.Point(216, 41);
            this.pBoxEditHQ.Name = "pBoxEditHQ";
            this.pBoxEditHQ.Size = new System.Drawing.Size(16, 16);
            this.pBoxEditHQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pBoxEditHQ.TabIndex = 1017;
            this.pBoxEditHQ.TabStop = false;
            this.pBoxEditHQ.Click += new System.EventHandler(this.pBoxEditHQ_Click);
            this.pBoxEditHQ.MouseLeave += new System.EventHandler(this.pBoxEditHQ_MouseLeave);
            this.pBoxEditHQ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxEditHQ_MouseMove);
            // 
            // pBoxEditMQ
            // 
            this.pBoxEditMQ.Image = Moses.Properties.Resources.InfoRound16;
            this.pBoxEditMQ.Location = new System.Drawing.Point(216, 208);
            this.pBoxEditMQ.Name = "pBoxEditMQ";
            this.pBoxEditMQ.Size = new System.Drawing.Size(16, 16);
            this.pBoxEditMQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pBoxEditMQ.TabIndex = 1016;
            this.pBoxEditMQ.TabStop = false;
            this.pBoxEditMQ.Click += new System.EventHandler(this.pBoxEditMQ_Click);
            this.pBoxEditMQ.MouseLeave += new System.EventHandler(this.pBoxEditMQ_MouseLeave);
            this.pBoxEditMQ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxEditMQ_MouseMove);
            // 
            // btnPreviewQry
            // 
            this.btnPreviewQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreviewQry.Location = new System.Drawing.Point(520, 292);
            this.btnPreviewQry.Name = "btnPreviewQry";
            this.btnPreviewQry.Size = new System.Drawing.Size(75, 23);
            this.btnPreviewQry.TabIndex = 67;
            this.btnPreviewQry.Text = "Preview Qry";
            this.btnPreviewQry.UseVisualStyleBackColor = true;
            this.btnPreviewQry.Click += new System.EventHandler(this.btnPreviewQry_Click);
            // 
            // gBoxMSQLAlert
            // 
            this.gBoxMSQLAlert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxMSQLAlert.Controls.Add(this.coBoxMSQLAlertTrigger);
            this.gBoxMSQLAlert.Controls.Add(this.linkLabel4);
            this.gBoxMSQLAlert.Controls.Add(this.cBoxMSQLAlertFile);
            this.gBoxMSQLAlert.Controls.Add(this.cBoxMSQLAlertWeb);
            this.gBoxMSQLAlert.Controls.Add(this.cBoxMSQLAlertMail);
            this.gBoxMSQLAlert.Location = new System.Drawing.Point(633, 201);
            this.gBoxMSQLAlert.Name = "gBoxMSQLAlert";
            this.gBoxMSQLAlert.Size = new System.Drawing.Size(98, 118);
            this.gBoxMSQLAlert.TabIndex = 66;
            this.gBoxMSQLAlert.TabStop = false;
            this.gBoxMSQLAlert.Text = "Alerts";
            // 
            // coBoxMSQLAlertTrigger
            // 
            this.coBoxMSQLAlertTrigger.FormattingEnabled = true;
            this.coBoxMSQLAlertTrigger.Items.AddRange(new object[] {
            "Result not empty",
            "Result empty"});
            this.coBoxMSQLAlertTrigger.Location = new System.Drawing.Point(6, 19);
            this.coBoxMSQLAlertTrigger.Name = "coBoxMSQLAlertTrigger";
            this.coBoxMSQLAlertTrigger.Size = new System.Drawing.Size(86, 21);
            this.coBoxMSQLAlertTrigger.TabIndex = 70;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(73, 50);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(19, 13);
            this.linkLabel4.TabIndex = 105;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = " ? ";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblSQLCheckEmail_LinkClicked);
            // 
            // cBoxMSQLAlertFile
            // 
            this.cBoxMSQLAlertFile.AutoSize = true;
            this.cBoxMSQLAlertFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxMSQLAlertFile.Name = "cBoxMSQLAlertFile";
            this.cBoxMSQLAlertFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxMSQLAlertFile.TabIndex = 85;
            this.cBoxMSQLAlertFile.Text = "File";
            this.cBoxMSQLAlertFile.UseVisualStyleBackColor = true;
            // 
            // cBoxMSQLAlertWeb
            // 
            this.cBoxMSQLAlertWeb.AutoSize = true;
            this.cBoxMSQLAlertWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxMSQLAlertWeb.Name = "cBoxMSQLAlertWeb";
            this.cBoxMSQLAlertWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxMSQLAlertWeb.TabIndex = 80;
            this.cBoxMSQLAlertWeb.Text = "Web";
            this.cBoxMSQLAlertWeb.UseVisualStyleBackColor = true;
            // 
            // cBoxMSQLAlertMail
            // 
            this.cBoxMSQLAlertMail.AutoSize = true;
            this.cBoxMSQLAlertMail.Location = new System.Drawing.Point(6, 49);
            this.cBoxMSQLAlertMail.Name = "cBoxMSQLAlertMail";
            this.cBoxMSQLAlertMail.Size = new System.Drawing.Size(51, 17);
            this.cBoxMSQLAlertMail.TabIndex = 75;
            this.cBoxMSQLAlertMail.Text = "Email";
            this.cBoxMSQLAlertMail.UseVisualStyleBackColor = true;
            // 
            // gBoxMSQLLog
            // 
            this.gBoxMSQLLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxMSQLLog.Controls.Add(this.linkLabel2);
            this.gBoxMSQLLog.Controls.Add(this.cBoxMSQLLogUseOwn);
            this.gBoxMSQLLog.Controls.Add(this.cBoxMSQLLogSuc);
            this.gBoxMSQLLog.Controls.Add(this.cBoxMSQLLogErr);
            this.gBoxMSQLLog.Location = new System.Drawing.Point(633, 111);
            this.gBoxMSQLLog.Name = "gBoxMSQLLog";
            this.gBoxMSQLLog.Size = new System.Drawing.Size(98, 88);
            this.gBoxMSQLLog.TabIndex = 51;
            this.gBoxMSQLLog.TabStop = false;
            this.gBoxMSQLLog.Text = "Log";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(73, 66);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(19, 13);
            this.linkLabel2.TabIndex = 1003;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = " ? ";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabelEventLog_LinkClicked);
            // 
            // cBoxMSQLLogUseOwn
            // 
            this.cBoxMSQLLogUseOwn.AutoSize = true;
            this.cBoxMSQLLogUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxMSQLLogUseOwn.Name = "cBoxMSQLLogUseOwn";
            this.cBoxMSQLLogUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxMSQLLogUseOwn.TabIndex = 61;
            this.cBoxMSQLLogUseOwn.Text = "Use own";
            this.cBoxMSQLLogUseOwn.UseVisualStyleBackColor = true;
            // 
            // cBoxMSQLLogSuc
            // 
            this.cBoxMSQLLogSuc.AutoSize = true;
            this.cBoxMSQLLogSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxMSQLLogSuc.Name = "cBoxMSQLLogSuc";
            this.cBoxMSQLLogSuc.Size = new System.Drawing.Size(87, 17);
            this.cBoxMSQLLogSuc.TabIndex = 60;
            this.cBoxMSQLLogSuc.Text = "If rows found";
            this.cBoxMSQLLogSuc.UseVisualStyleBackColor = true;
            // 
            // cBoxMSQLLogErr
            // 
            this.cBoxMSQLLogErr.AutoSize = true;
            this.cBoxMSQLLogErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxMSQLLogErr.Name = "cBoxMSQLLogErr";
            this.cBoxMSQLLogErr.Size = new System.Drawing.Size(91, 17);
            this.cBoxMSQLLogErr.TabIndex = 55;
            this.cBoxMSQLLogErr.Text = "If result empty";
            this.cBoxMSQLLogErr.UseVisualStyleBackColor = true;
            // 
            // lblSQLQ2
            // 
            this.lblSQLQ2.AutoSize = true;
            this.lblSQLQ2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSQLQ2.Location = new System.Drawing.Point(6, 211);
            this.lblSQLQ2.Name = "lblSQLQ2";
            this.lblSQLQ2.Size = new System.Drawing.Size(71, 13);
            this.lblSQLQ2.TabIndex = 44;
            this.lblSQLQ2.Text = "Main-Query";
            // 
            // lblSQLQ1
            // 
            this.lblSQLQ1.AutoSize = true;
            this.lblSQLQ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSQLQ1.Location = new System.Drawing.Point(6, 44);
            this.lblSQLQ1.Name = "lblSQLQ1";
            this.lblSQLQ1.Size = new System.Drawing.Size(70, 13);
            this.lblSQLQ1.TabIndex = 43;
            this.lblSQLQ1.Text = "Help-Query";
            // 
            // lblRowCount2
            // 
            this.lblRowCount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowCount2.AutoSize = true;
            this.lblRowCount2.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRowCount2.Location = new System.Drawing.Point(517, 253);
            this.lblRowCount2.Name = "lblRowCount2";
            this.lblRowCount2.Size = new System.Drawing.Size(73, 13);
            this.lblRowCount2.TabIndex = 40;
            this.lblRowCount2.Text = "lblRowCount2";
            this.lblRowCount2.Visible = false;
            // 
            // lblRowCount1
            // 
            this.lblRowCount1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowCount1.AutoSize = true;
            this.lblRowCount1.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblRowCount1.Location = new System.Drawing.Point(519, 84);
            this.lblRowCount1.Name = "lblRowCount1";
            this.lblRowCount1.Size = new System.Drawing.Size(73, 13);
            this.lblRowCount1.TabIndex = 39;
            this.lblRowCount1.Text = "lblRowCount1";
            this.lblRowCount1.Visible = false;
            // 
            // btnTestQuery2
            // 
            this.btnTestQuery2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestQuery2.Location = new System.Drawing.Point(520, 227);
            this.btnTestQuery2.Name = "btnTestQuery2";
            this.btnTestQuery2.Size = new System.Drawing.Size(75, 23);
            this.btnTestQuery2.TabIndex = 38;
            this.btnTestQuery2.Text = "Test query";
            this.btnTestQuery2.UseVisualStyleBackColor = true;
            this.btnTestQuery2.Click += new System.EventHandler(this.btnTestQuery2_Click);
            // 
            // btnTestQuery1
            // 
            this.btnTestQuery1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestQuery1.Location = new System.Drawing.Point(520, 58);
            this.btnTestQuery1.Name = "btnTestQuery1";
            this.btnTestQuery1.Size = new System.Drawing.Size(75, 23);
            this.btnTestQuery1.TabIndex = 11;
            this.btnTestQuery1.Text = "Test query";
            this.btnTestQuery1.UseVisualStyleBackColor = true;
            this.btnTestQuery1.Click += new System.EventHandler(this.btnTestQuery1_Click);
            // 
            // lblSQLQuery2
            // 
            this.lblSQLQuery2.AutoSize = true;
            this.lblSQLQuery2.Location = new System.Drawing.Point(6, 146);
            this.lblSQLQuery2.Name = "lblSQLQuery2";
            this.lblSQLQuery2.Size = new System.Drawing.Size(113, 13);
            this.lblSQLQuery2.TabIndex = 35;
            this.lblSQLQuery2.Text = "(use ctrl+return for CR)";
            // 
            // btnTestSQLCon2
            // 
            this.btnTestSQLCon2.Location = new System.Drawing.Point(520, 168);
            this.btnTestSQLCon2.Name = "btnTestSQLCon2";
            this.btnTestSQLCon2.Size = new System.Drawing.Size(96, 23);
            this.btnTestSQLCon2.TabIndex = 34;
            this.btnTestSQLCon2.Text = "Test connection";
            this.btnTestSQLCon2.UseVisualStyleBackColor = true;
            this.btnTestSQLCon2.Click += new System.EventHandler(this.btnTestSQLCon2_Click);
            // 
            // btnTestSQLCon1
            // 
            this.btnTestSQLCon1.Location = new System.Drawing.Point(520, 5);
            this.btnTestSQLCon1.Name = "btnTestSQLCon1";
            this.btnTestSQLCon1.Size = new System.Drawing.Size(94, 23);
            this.btnTestSQLCon1.TabIndex = 10;
            this.btnTestSQLCon1.Text = "Test connection";
            this.btnTestSQLCon1.UseVisualStyleBackColor = true;
            this.btnTestSQLCon1.Click += new System.EventHandler(this.btnTestSQLCon1_Click);
            // 
            // cBoxMultiSQLActive
            // 
            this.cBoxMultiSQLActive.AutoSize = true;
            this.cBoxMultiSQLActive.Location = new System.Drawing.Point(654, 5);
            this.cBoxMultiSQLActive.Name = "cBoxMultiSQLActive";
            this.cBoxMultiSQLActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxMultiSQLActive.TabIndex = 32;
            this.cBoxMultiSQLActive.Text = "Active";
            this.cBoxMultiSQLActive.UseVisualStyleBackColor = true;
            this.cBoxMultiSQLActive.Visible = false;
            // 
            // tBoxSQLQuery2
            // 
            this.tBoxSQLQuery2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tBoxSQLQuery2.Location = new System.Drawing.Point(9, 227);
            this.tBoxSQLQuery2.Multiline = true;
            this.tBoxSQLQuery2.Name = "tBoxSQLQuery2";
            this.tBoxSQLQuery2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBoxSQLQuery2.Size = new System.Drawing.Size(223, 88);
            this.tBoxSQLQuery2.TabIndex = 29;
            // 
            // tBoxSQLQuery1
            // 
            this.tBoxSQLQuery1.Location = new System.Drawing.Point(9, 60);
            this.tBoxSQLQuery1.Multiline = true;
            this.tBoxSQLQuery1.Name = "tBoxSQLQuery1";
            this.tBoxSQLQuery1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBoxSQLQuery1.Size = new System.Drawing.Size(223, 83);
            this.tBoxSQLQuery1.TabIndex = 28;
            // 
            // lblSQLUser2
            // 
            this.lblSQLUser2.AutoSize = true;
            this.lblSQLUser2.Location = new System.Drawing.Point(322, 173);
            this.lblSQLUser2.Name = "lblSQLUser2";
            this.lblSQLUser2.Size = new System.Drawing.Size(55, 13);
            this.lblSQLUser2.TabIndex = 27;
            this.lblSQLUser2.Text = "Username";
            // 
            // lblSQLUser1
            // 
            this.lblSQLUser1.AutoSize = true;
            this.lblSQLUser1.Location = new System.Drawing.Point(322, 9);
            this.lblSQLUser1.Name = "lblSQLUser1";
            this.lblSQLUser1.Size = new System.Drawing.Size(55, 13);
            this.lblSQLUser1.TabIndex = 26;
            this.lblSQLUser1.Text = "Username";
            // 
            // tBoxSQLPort2
            // 
            this.tBoxSQLPort2.Location = new System.Drawing.Point(520, 196);
            this.tBoxSQLPort2.Name = "tBoxSQLPort2";
            this.tBoxSQLPort2.Size = new System.Drawing.Size(75, 20);
            this.tBoxSQLPort2.TabIndex = 30;
            // 
            // tBoxSQLPort1
            // 
            this.tBoxSQLPort1.Location = new System.Drawing.Point(522, 32);
            this.tBoxSQLPort1.Name = "tBoxSQLPort1";
            this.tBoxSQLPort1.Size = new System.Drawing.Size(75, 20);
            this.tBoxSQLPort1.TabIndex = 5;
            // 
            // lblDBPort2
            // 
            this.lblDBPort2.AutoSize = true;
            this.lblDBPort2.Location = new System.Drawing.Point(488, 199);
            this.lblDBPort2.Name = "lblDBPort2";
            this.lblDBPort2.Size = new System.Drawing.Size(26, 13);
            this.lblDBPort2.TabIndex = 23;
            this.lblDBPort2.Text = "Port";
            // 
            // lblDBPort1
            // 
            this.lblDBPort1.AutoSize = true;
            this.lblDBPort1.Location = new System.Drawing.Point(488, 35);
            this.lblDBPort1.Name = "lblDBPort1";
            this.lblDBPort1.Size = new System.Drawing.Size(26, 13);
            this.lblDBPort1.TabIndex = 22;
            this.lblDBPort1.Text = "Port";
            // 
            // lblSQLServerName2
            // 
            this.lblSQLServerName2.AutoSize = true;
            this.lblSQLServerName2.Location = new System.Drawing.Point(187, 173);
            this.lblSQLServerName2.Name = "lblSQLServerName2";
            this.lblSQLServerName2.Size = new System.Drawing.Size(38, 13);
            this.lblSQLServerName2.TabIndex = 21;
            this.lblSQLServerName2.Text = "Server";
            // 
            // lblSQLServerName1
            // 
            this.lblSQLServerName1.AutoSize = true;
            this.lblSQLServerName1.Location = new System.Drawing.Point(187, 9);
            this.lblSQLServerName1.Name = "lblSQLServerName1";
            this.lblSQLServerName1.Size = new System.Drawing.Size(38, 13);
            this.lblSQLServerName1.TabIndex = 20;
            this.lblSQLServerName1.Text = "Server";
            // 
            // tBoxSQLPwd2
            // 
            this.tBoxSQLPwd2.Location = new System.Drawing.Point(381, 196);
            this.tBoxSQLPwd2.Name = "tBoxSQLPwd2";
            this.tBoxSQLPwd2.PasswordChar = '*';
            this.tBoxSQLPwd2.Size = new System.Drawing.Size(97, 20);
            this.tBoxSQLPwd2.TabIndex = 19;
            // 
            // tBoxSQLPwd1
            // 
            this.tBoxSQLPwd1.Location = new System.Drawing.Point(381, 32);
            this.tBoxSQLPwd1.Name = "tBoxSQLPwd1";
            this.tBoxSQLPwd1.PasswordChar = '*';
            this.tBoxSQLPwd1.Size = new System.Drawing.Size(100, 20);
            this.tBoxSQLPwd1.TabIndex = 4;
            // 
            // lblSQLPwd2
            // 
            this.lblSQLPwd2.AutoSize = true;
            this.lblSQLPwd2.Location = new System.Drawing.Point(322, 199);
            this.lblSQLPwd2.Name = "lblSQLPwd2";
            this.lblSQLPwd2.Size = new System.Drawing.Size(53, 13);
            this.lblSQLPwd2.TabIndex = 17;
            this.lblSQLPwd2.Text = "Password";
            // 
            // lblSQLPwd1
            // 
            this.lblSQLPwd1.AutoSize = true;
            this.lblSQLPwd1.Location = new System.Drawing.Point(322, 35);
            this.lblSQLPwd1.Name = "lblSQLPwd1";
            this.lblSQLPwd1.Size = new System.Drawing.Size(53, 13);
            this.lblSQLPwd1.TabIndex = 16;
            this.lblSQLPwd1.Text = "Password";
            // 
            // tBoxSQLDBName2
            // 
            this.tBoxSQLDBName2.Location = new System.Drawing.Point(241, 196);
            this.tBoxSQLDBName2.Name = "tBoxSQLDBName2";
            this.tBoxSQLDBName2.Size = new System.Drawing.Size(75, 20);
            this.tBoxSQLDBName2.TabIndex = 17;
            // 
            // tBoxSQLDBName1
            // 
            this.tBoxSQLDBName1.Location = new System.Drawing.Point(241, 32);
            this.tBoxSQLDBName1.Name = "tBoxSQLDBName1";
            this.tBoxSQLDBName1.Size = new System.Drawing.Size(75, 20);
            this.tBoxSQLDBName1.TabIndex = 2;
            // 
            // lblSQLDBName2
            // 
            this.lblSQLDBName2.AutoSize = true;
            this.lblSQLDBName2.Location = new System.Drawing.Point(187, 199);
            this.lblSQLDBName2.Name = "lblSQLDBName2";
            this.lblSQLDBName2.Size = new System.Drawing.Size(53, 13);
            this.lblSQLDBName2.TabIndex = 13;
            this.lblSQLDBName2.Text = "DB Name";
            // 
            // lblSQLDBName1
            // 
            this.lblSQLDBName1.AutoSize = true;
            this.lblSQLDBName1.Location = new System.Drawing.Point(187, 35);
            this.lblSQLDBName1.Name = "lblSQLDBName1";
            this.lblSQLDBName1.Size = new System.Drawing.Size(53, 13);
            this.lblSQLDBName1.TabIndex = 12;
            this.lblSQLDBName1.Text = "DB Name";
            // 
            // btnSQLiteChooseFile2
            // 
            this.btnSQLiteChooseFile2.Location = new System.Drawing.Point(484, 167);
            this.btnSQLiteChooseFile2.Name = "btnSQLiteChooseFile2";
            this.btnSQLiteChooseFile2.Size = new System.Drawing.Size(24, 23);
            this.btnSQLiteChooseFile2.TabIndex = 22;
            this.btnSQLiteChooseFile2.Text = "...";
            this.btnSQLiteChooseFile2.UseVisualStyleBackColor = true;
            this.btnSQLiteChooseFile2.Click += new System.EventHandler(this.btnSQLiteChooseFile2_Click);
            // 
            // btnSQLiteChooseFile1
            // 
            this.btnSQLiteChooseFile1.Location = new System.Drawing.Point(484, 4);
            this.btnSQLiteChooseFile1.Name = "btnSQLiteChooseFile1";
            this.btnSQLiteChooseFile1.Size = new System.Drawing.Size(24, 23);
            this.btnSQLiteChooseFile1.TabIndex = 7;
            this.btnSQLiteChooseFile1.Text = "...";
            this.btnSQLiteChooseFile1.UseVisualStyleBackColor = true;
            this.btnSQLiteChooseFile1.Click += new System.EventHandler(this.btnSQLiteChooseFile1_Click);
            // 
            // tBoxSQLUser2
            // 
            this.tBoxSQLUser2.Location = new System.Drawing.Point(381, 169);
            this.tBoxSQLUser2.Name = "tBoxSQLUser2";
            this.tBoxSQLUser2.Size = new System.Drawing.Size(97, 20);
            this.tBoxSQLUser2.TabIndex = 18;
            // 
            // tBoxSQLUser1
            // 
            this.tBoxSQLUser1.Location = new System.Drawing.Point(381, 6);
            this.tBoxSQLUser1.Name = "tBoxSQLUser1";
            this.tBoxSQLUser1.Size = new System.Drawing.Size(100, 20);
            this.tBoxSQLUser1.TabIndex = 3;
            // 
            // tBoxSQLServerName2
            // 
            this.tBoxSQLServerName2.Location = new System.Drawing.Point(241, 170);
            this.tBoxSQLServerName2.Name = "tBoxSQLServerName2";
            this.tBoxSQLServerName2.Size = new System.Drawing.Size(75, 20);
            this.tBoxSQLServerName2.TabIndex = 16;
            // 
            // tBoxSQLServerName1
            // 
            this.tBoxSQLServerName1.Location = new System.Drawing.Point(241, 6);
            this.tBoxSQLServerName1.Name = "tBoxSQLServerName1";
            this.tBoxSQLServerName1.Size = new System.Drawing.Size(75, 20);
            this.tBoxSQLServerName1.TabIndex = 1;
            // 
            // lblSQLiteDBFile2
            // 
            this.lblSQLiteDBFile2.AutoSize = true;
            this.lblSQLiteDBFile2.Location = new System.Drawing.Point(187, 173);
            this.lblSQLiteDBFile2.Name = "lblSQLiteDBFile2";
            this.lblSQLiteDBFile2.Size = new System.Drawing.Size(41, 13);
            this.lblSQLiteDBFile2.TabIndex = 5;
            this.lblSQLiteDBFile2.Text = "DB File";
            // 
            // lblSQLiteDBFile1
            // 
            this.lblSQLiteDBFile1.AutoSize = true;
            this.lblSQLiteDBFile1.Location = new System.Drawing.Point(187, 9);
            this.lblSQLiteDBFile1.Name = "lblSQLiteDBFile1";
            this.lblSQLiteDBFile1.Size = new System.Drawing.Size(41, 13);
            this.lblSQLiteDBFile1.TabIndex = 4;
            this.lblSQLiteDBFile1.Text = "DB File";
            // 
            // coBoxDataBase2
            // 
            this.coBoxDataBase2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxDataBase2.FormattingEnabled = true;
            this.coBoxDataBase2.Items.AddRange(new object[] {
            "MSSQL",
            "Oracle",
            "SQLite",
            "MySQL"});
            this.coBoxDataBase2.Location = new System.Drawing.Point(6, 169);
            this.coBoxDataBase2.Name = "coBoxDataBase2";
            this.coBoxDataBase2.Size = new System.Drawing.Size(103, 21);
            this.coBoxDataBase2.TabIndex = 15;
            this.coBoxDataBase2.SelectedIndexChanged += new System.EventHandler(this.coBoxDataBase2_SelectedIndexChanged);
            // 
            // tBoxSQLiteDBFile2
            // 
            this.tBoxSQLiteDBFile2.Location = new System.Drawing.Point(241, 169);
            this.tBoxSQLiteDBFile2.Name = "tBoxSQLiteDBFile2";
            this.tBoxSQLiteDBFile2.Size = new System.Drawing.Size(224, 20);
            this.tBoxSQLiteDBFile2.TabIndex = 21;
            // 
            // tBoxSQLiteDBFile1
            // 
            this.tBoxSQLiteDBFile1.Location = new System.Drawing.Point(241, 6);
            this.tBoxSQLiteDBFile1.Name = "tBoxSQLiteDBFile1";
            this.tBoxSQLiteDBFile1.Size = new System.Drawing.Size(224, 20);
            this.tBoxSQLiteDBFile1.TabIndex = 6;
            // 
            // coBoxDataBase1
            // 
            this.coBoxDataBase1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxDataBase1.FormattingEnabled = true;
            this.coBoxDataBase1.Items.AddRange(new object[] {
            "MSSQL",
            "Oracle",
            "SQLite",
            "MySQL"});
            this.coBoxDataBase1.Location = new System.Drawing.Point(6, 6);
            this.coBoxDataBase1.Name = "coBoxDataBase1";
            this.coBoxDataBase1.Size = new System.Drawing.Size(103, 21);
            this.coBoxDataBase1.TabIndex = 0;
            this.coBoxDataBase1.SelectedIndexChanged += new System.EventHandler(this.coBoxDataBase1_SelectedIndexChanged);
            // 
            // dataGridSQLResult2
            // 
            this.dataGridSQLResult2.AllowUserToAddRows = false;
            this.dataGridSQLResult2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dataGridSQLResult2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridSQLResult2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSQLResult2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSQLResult2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridSQLResult2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSQLResult2.Location = new System.Drawing.Point(241, 227);
            this.dataGridSQLResult2.Name = "dataGridSQLResult2";
            this.dataGridSQLResult2.ReadOnly = true;
            this.dataGridSQLResult2.Size = new System.Drawing.Size(267, 88);
            this.dataGridSQLResult2.TabIndex = 42;
            // 
            // dataGridSQLResult1
            // 
            this.dataGridSQLResult1.AllowUserToAddRows = false;
            this.dataGridSQLResult1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dataGridSQLResult1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridSQLResult1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSQLResult1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridSQLResult1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridSQLResult1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSQLResult1.Location = new System.Drawing.Point(241, 58);
            this.dataGridSQLResult1.Name = "dataGridSQLResult1";
            this.dataGridSQLResult1.ReadOnly = true;
            this.dataGridSQLResult1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridSQLResult1.Size = new System.Drawing.Size(267, 85);
            this.dataGridSQLResult1.TabIndex = 41;
            // 
            // tabVMWare
            // 
            this.tabVMWare.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabVMWare.Controls.Add(this.llblVMWareUser);
            this.tabVMWare.Controls.Add(this.lblVMWareTitel);
            this.tabVMWare.Controls.Add(this.llblTestCheck);
            this.tabVMWare.Controls.Add(this.lblVMWTestResult);
            this.tabVMWare.Controls.Add(this.coBoxVMWLimitUnit);
            this.tabVMWare.Controls.Add(this.lblPercent);
            this.tabVMWare.Controls.Add(this.tBoxVMWLimit);
            this.tabVMWare.Controls.Add(this.listViewVMWareDS);
            this.tabVMWare.Controls.Add(this.lblVMWarePWD);
            this.tabVMWare.Controls.Add(this.lblVMWareUser);
            this.tabVMWare.Controls.Add(this.tBoxVMWarePWD);
            this.tabVMWare.Controls.Add(this.tBoxVMWareUser);
            this.tabVMWare.Controls.Add(this.btnVMWareTest);
            this.tabVMWare.Controls.Add(this.gBoxVMWareAlerts);
            this.tabVMWare.Controls.Add(this.gBoxVMWareLog);
            this.tabVMWare.Controls.Add(this.pictureBoxVMWare);
            this.tabVMWare.Controls.Add(this.cBoxVMWareActive);
            this.tabVMWare.Location = new System.Drawing.Point(4, 22);
            this.tabVMWare.Name = "tabVMWare";
            this.tabVMWare.Padding = new System.Windows.Forms.Padding(3);
            this.tabVMWare.Size = new System.Drawing.Size(737, 325);
            this.tabVMWare.TabIndex = 15;
            this.tabVMWare.Text = "VMWare";
            // 
            // llblVMWareUser
            // 
            this.llblVMWareUser.AutoSize = true;
            this.llblVMWareUser.Location = new System.Drawing.Point(567, 24);
            this.llblVMWareUser.Name = "llblVMWareUser";
            this.llblVMWareUser.Size = new System.Drawing.Size(19, 13);
            this.llblVMWareUser.TabIndex = 1035;
            this.llblVMWareUser.TabStop = true;
            this.llblVMWareUser.Text = " ? ";
            this.llblVMWareUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblVMWareUser_LinkClicked);
            // 
            // lblVMWareTitel
            // 
            this.lblVMWareTitel.AutoSize = true;
            this.lblVMWareTitel.Location = new System.Drawing.Point(6, 7);
            this.lblVMWareTitel.Name = "lblVMWareTitel";
            this.lblVMWareTitel.Size = new System.Drawing.Size(198, 13);
            this.lblVMWareTitel.TabIndex = 1034;
            this.lblVMWareTitel.Text = "Select the datastores you want to check";
            // 
            // llblTestCheck
            // 
            this.llblTestCheck.AutoSize = true;
            this.llblTestCheck.Location = new System.Drawing.Point(527, 107);
            this.llblTestCheck.Name = "llblTestCheck";
            this.llblTestCheck.Size = new System.Drawing.Size(19, 13);
            this.llblTestCheck.TabIndex = 1033;
            this.llblTestCheck.TabStop = true;
            this.llblTestCheck.Text = " ? ";
            this.llblTestCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblTestCheck_LinkClicked);
            // 
            // lblVMWTestResult
            // 
            this.lblVMWTestResult.AutoSize = true;
            this.lblVMWTestResult.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblVMWTestResult.Location = new System.Drawing.Point(443, 128);
            this.lblVMWTestResult.Name = "lblVMWTestResult";
            this.lblVMWTestResult.Size = new System.Drawing.Size(95, 13);
            this.lblVMWTestResult.TabIndex = 1032;
            this.lblVMWTestResult.Text = "lblVMWTestResult";
            // 
            // coBoxVMWLimitUnit
            // 
            this.coBoxVMWLimitUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxVMWLimitUnit.FormattingEnabled = true;
            this.coBoxVMWLimitUnit.Items.AddRange(new object[] {
            "GB",
            "%"});
            this.coBoxVMWLimitUnit.Location = new System.Drawing.Point(513, 75);
            this.coBoxVMWLimitUnit.Name = "coBoxVMWLimitUnit";
            this.coBoxVMWLimitUnit.Size = new System.Drawing.Size(49, 21);
            this.coBoxVMWLimitUnit.TabIndex = 1031;
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(332, 78);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(109, 13);
            this.lblPercent.TabIndex = 1;
            this.lblPercent.Text = "Lower limit free space";
            // 
            // tBoxVMWLimit
            // 
            this.tBoxVMWLimit.Location = new System.Drawing.Point(446, 75);
            this.tBoxVMWLimit.Name = "tBoxVMWLimit";
            this.tBoxVMWLimit.Size = new System.Drawing.Size(60, 20);
            this.tBoxVMWLimit.TabIndex = 0;
            // 
            // listViewVMWareDS
            // 
            this.listViewVMWareDS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewVMWareDS.Location = new System.Drawing.Point(6, 23);
            this.listViewVMWareDS.Name = "listViewVMWareDS";
            this.listViewVMWareDS.Size = new System.Drawing.Size(324, 296);
            this.listViewVMWareDS.TabIndex = 1028;
            this.listViewVMWareDS.UseCompatibleStateImageBehavior = false;
            this.listViewVMWareDS.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewVMWareDS_ColumnClick);
            this.listViewVMWareDS.SelectedIndexChanged += new System.EventHandler(this.listViewVMWareDS_SelectedIndexChanged);
            // 
            // lblVMWarePWD
            // 
            this.lblVMWarePWD.AutoSize = true;
            this.lblVMWarePWD.Location = new System.Drawing.Point(332, 52);
            this.lblVMWarePWD.Name = "lblVMWarePWD";
            this.lblVMWarePWD.Size = new System.Drawing.Size(53, 13);
            this.lblVMWarePWD.TabIndex = 1027;
            this.lblVMWarePWD.Text = "Password";
            // 
            // lblVMWareUser
            // 
            this.lblVMWareUser.AutoSize = true;
            this.lblVMWareUser.Location = new System.Drawing.Point(332, 24);
            this.lblVMWareUser.Name = "lblVMWareUser";
            this.lblVMWareUser.Size = new System.Drawing.Size(29, 13);
            this.lblVMWareUser.TabIndex = 1026;
            this.lblVMWareUser.Text = "User";
            // 
            // tBoxVMWarePWD
            // 
            this.tBoxVMWarePWD.Location = new System.Drawing.Point(446, 49);
            this.tBoxVMWarePWD.Name = "tBoxVMWarePWD";
            this.tBoxVMWarePWD.PasswordChar = '*';
            this.tBoxVMWarePWD.Size = new System.Drawing.Size(116, 20);
            this.tBoxVMWarePWD.TabIndex = 1025;
            // 
            // tBoxVMWareUser
            // 
            this.tBoxVMWareUser.Location = new System.Drawing.Point(446, 23);
            this.tBoxVMWareUser.Name = "tBoxVMWareUser";
            this.tBoxVMWareUser.Size = new System.Drawing.Size(115, 20);
            this.tBoxVMWareUser.TabIndex = 1024;
            // 
            // btnVMWareTest
            // 
            this.btnVMWareTest.Location = new System.Drawing.Point(446, 102);
            this.btnVMWareTest.Name = "btnVMWareTest";
            this.btnVMWareTest.Size = new System.Drawing.Size(75, 23);
            this.btnVMWareTest.TabIndex = 1022;
            this.btnVMWareTest.Text = "Test check";
            this.btnVMWareTest.UseVisualStyleBackColor = true;
            this.btnVMWareTest.Click += new System.EventHandler(this.btnVMWareTest_Click);
            // 
            // gBoxVMWareAlerts
            // 
            this.gBoxVMWareAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxVMWareAlerts.Controls.Add(this.coBoxVMWareAlertTrigger);
            this.gBoxVMWareAlerts.Controls.Add(this.llblVWMareAlert);
            this.gBoxVMWareAlerts.Controls.Add(this.cBoxVMWareAlertFile);
            this.gBoxVMWareAlerts.Controls.Add(this.cBoxVMWareAlertWeb);
            this.gBoxVMWareAlerts.Controls.Add(this.cBoxVMWareAlertMail);
            this.gBoxVMWareAlerts.Location = new System.Drawing.Point(602, 205);
            this.gBoxVMWareAlerts.Name = "gBoxVMWareAlerts";
            this.gBoxVMWareAlerts.Size = new System.Drawing.Size(132, 118);
            this.gBoxVMWareAlerts.TabIndex = 1021;
            this.gBoxVMWareAlerts.TabStop = false;
            this.gBoxVMWareAlerts.Text = "Alerts";
            // 
            // coBoxVMWareAlertTrigger
            // 
            this.coBoxVMWareAlertTrigger.FormattingEnabled = true;
            this.coBoxVMWareAlertTrigger.Items.AddRange(new object[] {
            "If free space >= limit ",
            "If free space < limit"});
            this.coBoxVMWareAlertTrigger.Location = new System.Drawing.Point(6, 19);
            this.coBoxVMWareAlertTrigger.Name = "coBoxVMWareAlertTrigger";
            this.coBoxVMWareAlertTrigger.Size = new System.Drawing.Size(120, 21);
            this.coBoxVMWareAlertTrigger.TabIndex = 70;
            // 
            // llblVWMareAlert
            // 
            this.llblVWMareAlert.AutoSize = true;
            this.llblVWMareAlert.Location = new System.Drawing.Point(63, 50);
            this.llblVWMareAlert.Name = "llblVWMareAlert";
            this.llblVWMareAlert.Size = new System.Drawing.Size(19, 13);
            this.llblVWMareAlert.TabIndex = 105;
            this.llblVWMareAlert.TabStop = true;
            this.llblVWMareAlert.Text = " ? ";
            this.llblVWMareAlert.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblVWMareAlert_LinkClicked);
            // 
            // cBoxVMWareAlertFile
            // 
            this.cBoxVMWareAlertFile.AutoSize = true;
            this.cBoxVMWareAlertFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxVMWareAlertFile.Name = "cBoxVMWareAlertFile";
            this.cBoxVMWareAlertFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxVMWareAlertFile.TabIndex = 85;
            this.cBoxVMWareAlertFile.Text = "File";
            this.cBoxVMWareAlertFile.UseVisualStyleBackColor = true;
            // 
            // cBoxVMWareAlertWeb
            // 
            this.cBoxVMWareAlertWeb.AutoSize = true;
            this.cBoxVMWareAlertWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxVMWareAlertWeb.Name = "cBoxVMWareAlertWeb";
            this.cBoxVMWareAlertWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxVMWareAlertWeb.TabIndex = 80;
            this.cBoxVMWareAlertWeb.Text = "Web";
            this.cBoxVMWareAlertWeb.UseVisualStyleBackColor = true;
            // 
            // cBoxVMWareAlertMail
            // 
            this.cBoxVMWareAlertMail.AutoSize = true;
            this.cBoxVMWareAlertMail.Location = new System.Drawing.Point(6, 49);
            this.cBoxVMWareAlertMail.Name = "cBoxVMWareAlertMail";
            this.cBoxVMWareAlertMail.Size = new System.Drawing.Size(51, 17);
            this.cBoxVMWareAlertMail.TabIndex = 75;
            this.cBoxVMWareAlertMail.Text = "Email";
            this.cBoxVMWareAlertMail.UseVisualStyleBackColor = true;
            // 
            // gBoxVMWareLog
            // 
            this.gBoxVMWareLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxVMWareLog.Controls.Add(this.llblVWMareUseOwn);
            this.gBoxVMWareLog.Controls.Add(this.cBoxVMWareUseOwn);
            this.gBoxVMWareLog.Controls.Add(this.cBoxVMWareSuc);
            this.gBoxVMWareLog.Controls.Add(this.cBoxVMWareErr);
            this.gBoxVMWareLog.Location = new System.Drawing.Point(602, 111);
            this.gBoxVMWareLog.Name = "gBoxVMWareLog";
            this.gBoxVMWareLog.Size = new System.Drawing.Size(132, 88);
            this.gBoxVMWareLog.TabIndex = 1020;
            this.gBoxVMWareLog.TabStop = false;
            this.gBoxVMWareLog.Text = "Log";
            // 
            // llblVWMareUseOwn
            // 
            this.llblVWMareUseOwn.AutoSize = true;
            this.llblVWMareUseOwn.Location = new System.Drawing.Point(73, 66);
            this.llblVWMareUseOwn.Name = "llblVWMareUseOwn";
            this.llblVWMareUseOwn.Size = new System.Drawing.Size(19, 13);
            this.llblVWMareUseOwn.TabIndex = 1002;
            this.llblVWMareUseOwn.TabStop = true;
            this.llblVWMareUseOwn.Text = " ? ";
            this.llblVWMareUseOwn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabelEventLog_LinkClicked);
            // 
            // cBoxVMWareUseOwn
            // 
            this.cBoxVMWareUseOwn.AutoSize = true;
            this.cBoxVMWareUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxVMWareUseOwn.Name = "cBoxVMWareUseOwn";
            this.cBoxVMWareUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxVMWareUseOwn.TabIndex = 21;
            this.cBoxVMWareUseOwn.Text = "Use own";
            this.cBoxVMWareUseOwn.UseVisualStyleBackColor = true;
            // 
            // cBoxVMWareSuc
            // 
            this.cBoxVMWareSuc.AutoSize = true;
            this.cBoxVMWareSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxVMWareSuc.Name = "cBoxVMWareSuc";
            this.cBoxVMWareSuc.Size = new System.Drawing.Size(120, 17);
            this.cBoxVMWareSuc.TabIndex = 20;
            this.cBoxVMWareSuc.Text = "If free space >= limit";
            this.cBoxVMWareSuc.UseVisualStyleBackColor = true;
            // 
            // cBoxVMWareErr
            // 
            this.cBoxVMWareErr.AutoSize = true;
            this.cBoxVMWareErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxVMWareErr.Name = "cBoxVMWareErr";
            this.cBoxVMWareErr.Size = new System.Drawing.Size(114, 17);
            this.cBoxVMWareErr.TabIndex = 15;
            this.cBoxVMWareErr.Text = "If free space < limit";
            this.cBoxVMWareErr.UseVisualStyleBackColor = true;
            // 
            // pictureBoxVMWare
            // 
            this.pictureBoxVMWare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxVMWare.Image = Moses.Properties.Resources.InfoRound16;
            this.pictureBoxVMWare.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxVMWare.Name = "pictureBoxVMWare";
            this.pictureBoxVMWare.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxVMWare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxVMWare.TabIndex = 1019;
            this.pictureBoxVMWare.TabStop = false;
            this.pictureBoxVMWare.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxVMWare_MouseClick);
            this.pictureBoxVMWare.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxVMWare_MouseMove);
            // 
            // cBoxVMWareActive
            // 
            this.cBoxVMWareActive.AutoSize = true;
            this.cBoxVMWareActive.Location = new System.Drawing.Point(678, 6);
            this.cBoxVMWareActive.Name = "cBoxVMWareActive";
            this.cBoxVMWareActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxVMWareActive.TabIndex = 33;
            this.cBoxVMWareActive.Text = "Active";
            this.cBoxVMWareActive.UseVisualStyleBackColor = true;
            this.cBoxVMWareActive.Visible = false;
            // 
            // tabNetwork
            // 
            this.tabNetwork.Controls.Add(this.label3);
            this.tabNetwork.Controls.Add(this.gBoxFilter);
            this.tabNetwork.Controls.Add(this.lblNetworkItems);
            this.tabNetwork.Controls.Add(this.btnSearchNetwork);
            this.tabNetwork.Controls.Add(this.listBoxNetwork);
            this.tabNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabNetwork.Name = "tabNetwork";
            this.tabNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabNetwork.Size = new System.Drawing.Size(737, 325);
            this.tabNetwork.TabIndex = 11;
            this.tabNetwork.Text = "Network";
            this.tabNetwork.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(175, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(417, 46);
            this.label3.TabIndex = 8;
            this.label3.Text = "Not used, not finished!";
            // 
            // gBoxFilter
            // 
            this.gBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxFilter.Controls.Add(this.tBoxFilterName);
            this.gBoxFilter.Controls.Add(this.tBoxFilterDomain);
            this.gBoxFilter.Controls.Add(this.lblNetworkDomain);
            this.gBoxFilter.Controls.Add(this.lblNetworkName);
            this.gBoxFilter.Location = new System.Drawing.Point(551, 6);
            this.gBoxFilter.Name = "gBoxFilter";
            this.gBoxFilter.Size = new System.Drawing.Size(180, 81);
            this.gBoxFilter.TabIndex = 7;
            this.gBoxFilter.TabStop = false;
            this.gBoxFilter.Text = "Filter";
            // 
            // tBoxFilterName
            // 
            this.tBoxFilterName.Location = new System.Drawing.Point(56, 25);
            this.tBoxFilterName.Name = "tBoxFilterName";
            this.tBoxFilterName.Size = new System.Drawing.Size(100, 20);
            this.tBoxFilterName.TabIndex = 3;
            // 
            // tBoxFilterDomain
            // 
            this.tBoxFilterDomain.Location = new System.Drawing.Point(56, 51);
            this.tBoxFilterDomain.Name = "tBoxFilterDomain";
            this.tBoxFilterDomain.Size = new System.Drawing.Size(100, 20);
            this.tBoxFilterDomain.TabIndex = 4;
            // 
            // lblNetworkDomain
            // 
            this.lblNetworkDomain.AutoSize = true;
            this.lblNetworkDomain.Location = new System.Drawing.Point(6, 54);
            this.lblNetworkDomain.Name = "lblNetworkDomain";
            this.lblNetworkDomain.Size = new System.Drawing.Size(43, 13);
            this.lblNetworkDomain.TabIndex = 6;
            this.lblNetworkDomain.Text = "Domain";
            // 
            // lblNetworkName
            // 
            this.lblNetworkName.AutoSize = true;
            this.lblNetworkName.Location = new System.Drawing.Point(6, 28);
            this.lblNetworkName.Name = "lblNetworkName";
            this.lblNetworkName.Size = new System.Drawing.Size(35, 13);
            this.lblNetworkName.TabIndex = 5;
            this.lblNetworkName.Text = "Name";
            // 
            // lblNetworkItems
            // 
            this.lblNetworkItems.AutoSize = true;
            this.lblNetworkItems.Location = new System.Drawing.Point(6, 24);
            this.lblNetworkItems.Name = "lblNetworkItems";
            this.lblNetworkItems.Size = new System.Drawing.Size(74, 13);
            this.lblNetworkItems.TabIndex = 2;
            this.lblNetworkItems.Text = "Network items";
            // 
            // btnSearchNetwork
            // 
            this.btnSearchNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchNetwork.Location = new System.Drawing.Point(551, 93);
            this.btnSearchNetwork.Name = "btnSearchNetwork";
            this.btnSearchNetwork.Size = new System.Drawing.Size(75, 23);
            this.btnSearchNetwork.TabIndex = 1;
            this.btnSearchNetwork.Text = "Search";
            this.btnSearchNetwork.UseVisualStyleBackColor = true;
            this.btnSearchNetwork.Click += new System.EventHandler(this.btnSearchNetwork_Click);
            // 
            // listBoxNetwork
            // 
            this.listBoxNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxNetwork.FormattingEnabled = true;
            this.listBoxNetwork.HorizontalScrollbar = true;
            this.listBoxNetwork.Location = new System.Drawing.Point(9, 40);
            this.listBoxNetwork.Name = "listBoxNetwork";
            this.listBoxNetwork.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxNetwork.Size = new System.Drawing.Size(267, 277);
            this.listBoxNetwork.TabIndex = 0;
            // 
            // tabAlerts
            // 
            this.tabAlerts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabAlerts.Controls.Add(this.gBoxLog);
            this.tabAlerts.Controls.Add(this.gBoxFileURL);
            this.tabAlerts.Controls.Add(this.linkLblReplaceInfo);
            this.tabAlerts.Controls.Add(this.gBoxWebURL);
            this.tabAlerts.Controls.Add(this.gBoxEmail);
            this.tabAlerts.Controls.Add(this.lblEMailAlertDesc1);
            this.tabAlerts.Location = new System.Drawing.Point(4, 22);
            this.tabAlerts.Name = "tabAlerts";
            this.tabAlerts.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlerts.Size = new System.Drawing.Size(737, 325);
            this.tabAlerts.TabIndex = 1;
            this.tabAlerts.Text = "Alerts";
            // 
            // gBoxLog
            // 
            this.gBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxLog.Controls.Add(this.linkLabel3);
            this.gBoxLog.Controls.Add(this.tBoxAlertLog);
            this.gBoxLog.Controls.Add(this.lblLogText);
            this.gBoxLog.Location = new System.Drawing.Point(6, 136);
            this.gBoxLog.Name = "gBoxLog";
            this.gBoxLog.Size = new System.Drawing.Size(725, 50);
            this.gBoxLog.TabIndex = 9;
            this.gBoxLog.TabStop = false;
            this.gBoxLog.Text = "Log";
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(697, 21);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(19, 13);
            this.linkLabel3.TabIndex = 70;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = " ? ";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // tBoxAlertLog
            // 
            this.tBoxAlertLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxAlertLog.Location = new System.Drawing.Point(51, 18);
            this.tBoxAlertLog.Name = "tBoxAlertLog";
            this.tBoxAlertLog.Size = new System.Drawing.Size(640, 20);
            this.tBoxAlertLog.TabIndex = 10;
            // 
            // lblLogText
            // 
            this.lblLogText.AutoSize = true;
            this.lblLogText.Location = new System.Drawing.Point(6, 21);
            this.lblLogText.Name = "lblLogText";
            this.lblLogText.Size = new System.Drawing.Size(43, 13);
            this.lblLogText.TabIndex = 0;
            this.lblLogText.Text = "Log-Txt";
            // 
            // gBoxFileURL
            // 
            this.gBoxFileURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxFileURL.Controls.Add(this.lblFileCall);
            this.gBoxFileURL.Controls.Add(this.tBoxFileURL);
            this.gBoxFileURL.Location = new System.Drawing.Point(6, 261);
            this.gBoxFileURL.Name = "gBoxFileURL";
            this.gBoxFileURL.Size = new System.Drawing.Size(725, 62);
            this.gBoxFileURL.TabIndex = 8;
            this.gBoxFileURL.TabStop = false;
            this.gBoxFileURL.Text = "File URL";
            // 
            // lblFileCall
            // 
            this.lblFileCall.AutoSize = true;
            this.lblFileCall.Location = new System.Drawing.Point(6, 16);
            this.lblFileCall.Name = "lblFileCall";
            this.lblFileCall.Size = new System.Drawing.Size(392, 13);
            this.lblFileCall.TabIndex = 6;
            this.lblFileCall.Text = "Specify File to open/execute if checks not successful (e.g.: C:\\do_something.bat)" +
                "";
            // 
            // tBoxFileURL
            // 
            this.tBoxFileURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxFileURL.Location = new System.Drawing.Point(9, 32);
            this.tBoxFileURL.Name = "tBoxFileURL";
            this.tBoxFileURL.Size = new System.Drawing.Size(710, 20);
            this.tBoxFileURL.TabIndex = 25;
            // 
            // linkLblReplaceInfo
            // 
            this.linkLblReplaceInfo.AutoSize = true;
            this.linkLblReplaceInfo.Location = new System.Drawing.Point(400, 3);
            this.linkLblReplaceInfo.Name = "linkLblReplaceInfo";
            this.linkLblReplaceInfo.Size = new System.Drawing.Size(19, 13);
            this.linkLblReplaceInfo.TabIndex = 50;
            this.linkLblReplaceInfo.TabStop = true;
            this.linkLblReplaceInfo.Text = " ? ";
            this.linkLblReplaceInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblReplaceInfo_LinkClicked);
            // 
            // gBoxWebURL
            // 
            this.gBoxWebURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxWebURL.Controls.Add(this.llblStdBrowser);
            this.gBoxWebURL.Controls.Add(this.cBoxURLOpenInBrowser);
            this.gBoxWebURL.Controls.Add(this.label2);
            this.gBoxWebURL.Controls.Add(this.tBoxURL);
            this.gBoxWebURL.Location = new System.Drawing.Point(6, 192);
            this.gBoxWebURL.Name = "gBoxWebURL";
            this.gBoxWebURL.Size = new System.Drawing.Size(725, 63);
            this.gBoxWebURL.TabIndex = 7;
            this.gBoxWebURL.TabStop = false;
            this.gBoxWebURL.Text = "Web URL";
            // 
            // llblStdBrowser
            // 
            this.llblStdBrowser.AutoSize = true;
            this.llblStdBrowser.Location = new System.Drawing.Point(557, 16);
            this.llblStdBrowser.Name = "llblStdBrowser";
            this.llblStdBrowser.Size = new System.Drawing.Size(19, 13);
            this.llblStdBrowser.TabIndex = 21;
            this.llblStdBrowser.TabStop = true;
            this.llblStdBrowser.Text = " ? ";
            this.llblStdBrowser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblStdBrowser_LinkClicked);
            // 
            // cBoxURLOpenInBrowser
            // 
            this.cBoxURLOpenInBrowser.AutoSize = true;
            this.cBoxURLOpenInBrowser.Location = new System.Drawing.Point(412, 15);
            this.cBoxURLOpenInBrowser.Name = "cBoxURLOpenInBrowser";
            this.cBoxURLOpenInBrowser.Size = new System.Drawing.Size(150, 17);
            this.cBoxURLOpenInBrowser.TabIndex = 20;
            this.cBoxURLOpenInBrowser.Text = "Open in standard browser ";
            this.cBoxURLOpenInBrowser.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Specify Web-URL to call";
            // 
            // tBoxURL
            // 
            this.tBoxURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxURL.Location = new System.Drawing.Point(9, 32);
            this.tBoxURL.Name = "tBoxURL";
            this.tBoxURL.Size = new System.Drawing.Size(710, 20);
            this.tBoxURL.TabIndex = 15;
            // 
            // gBoxEmail
            // 
            this.gBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxEmail.Controls.Add(this.lLblMailInfo);
            this.gBoxEmail.Controls.Add(this.tBoxEmailSubject);
            this.gBoxEmail.Controls.Add(this.lblItemSubject);
            this.gBoxEmail.Controls.Add(this.tBoxEMailBody);
            this.gBoxEmail.Controls.Add(this.lblAlert);
            this.gBoxEmail.Location = new System.Drawing.Point(3, 19);
            this.gBoxEmail.Name = "gBoxEmail";
            this.gBoxEmail.Size = new System.Drawing.Size(725, 111);
            this.gBoxEmail.TabIndex = 6;
            this.gBoxEmail.TabStop = false;
            this.gBoxEmail.Text = "Email";
            // 
            // lLblMailInfo
            // 
            this.lLblMailInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lLblMailInfo.AutoSize = true;
            this.lLblMailInfo.Location = new System.Drawing.Point(700, 16);
            this.lLblMailInfo.Name = "lLblMailInfo";
            this.lLblMailInfo.Size = new System.Drawing.Size(19, 13);
            this.lLblMailInfo.TabIndex = 60;
            this.lLblMailInfo.TabStop = true;
            this.lLblMailInfo.Text = " ? ";
            this.lLblMailInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblMailInfo_LinkClicked);
            // 
            // tBoxEmailSubject
            // 
            this.tBoxEmailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxEmailSubject.Location = new System.Drawing.Point(51, 13);
            this.tBoxEmailSubject.MaxLength = 100;
            this.tBoxEmailSubject.Name = "tBoxEmailSubject";
            this.tBoxEmailSubject.Size = new System.Drawing.Size(643, 20);
            this.tBoxEmailSubject.TabIndex = 1;
            // 
            // lblItemSubject
            // 
            this.lblItemSubject.AutoSize = true;
            this.lblItemSubject.Location = new System.Drawing.Point(6, 16);
            this.lblItemSubject.Name = "lblItemSubject";
            this.lblItemSubject.Size = new System.Drawing.Size(43, 13);
            this.lblItemSubject.TabIndex = 2;
            this.lblItemSubject.Text = "Subject";
            // 
            // tBoxEMailBody
            // 
            this.tBoxEMailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxEMailBody.Location = new System.Drawing.Point(51, 39);
            this.tBoxEMailBody.MaxLength = 1000;
            this.tBoxEMailBody.Multiline = true;
            this.tBoxEMailBody.Name = "tBoxEMailBody";
            this.tBoxEMailBody.Size = new System.Drawing.Size(668, 66);
            this.tBoxEMailBody.TabIndex = 5;
            // 
            // lblAlert
            // 
            this.lblAlert.AutoSize = true;
            this.lblAlert.Location = new System.Drawing.Point(6, 42);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(31, 13);
            this.lblAlert.TabIndex = 0;
            this.lblAlert.Text = "Body";
            // 
            // lblEMailAlertDesc1
            // 
            this.lblEMailAlertDesc1.AutoSize = true;
            this.lblEMailAlertDesc1.Location = new System.Drawing.Point(6, 3);
            this.lblEMailAlertDesc1.MaximumSize = new System.Drawing.Size(690, 26);
            this.lblEMailAlertDesc1.Name = "lblEMailAlertDesc1";
            this.lblEMailAlertDesc1.Size = new System.Drawing.Size(388, 13);
            this.lblEMailAlertDesc1.TabIndex = 4;
            this.lblEMailAlertDesc1.Text = "Enter text to send and log events. $Name, $Host, $Desc and $Error can be used";
            // 
            // tabTimeTable
            // 
            this.tabTimeTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabTimeTable.Controls.Add(this.lblSchedActToModify);
            this.tabTimeTable.Controls.Add(this.btnWorkday);
            this.tabTimeTable.Controls.Add(this.btnWeekend);
            this.tabTimeTable.Controls.Add(this.lblSchedShift);
            this.tabTimeTable.Controls.Add(this.btnSchedDay);
            this.tabTimeTable.Controls.Add(this.btnSchedNight);
            this.tabTimeTable.Controls.Add(this.btnSetAll);
            this.tabTimeTable.Controls.Add(this.btnClearSched);
            this.tabTimeTable.Controls.Add(this.lblSchedMo);
            this.tabTimeTable.Controls.Add(this.lblSchedTu);
            this.tabTimeTable.Controls.Add(this.lblSchedWe);
            this.tabTimeTable.Controls.Add(this.lblSchedThu);
            this.tabTimeTable.Controls.Add(this.lblSchedFr);
            this.tabTimeTable.Controls.Add(this.lblSchedSa);
            this.tabTimeTable.Controls.Add(this.lblSchedSu);
            this.tabTimeTable.Controls.Add(this.lblDayHour);
        }
        #endregion
    }
}
