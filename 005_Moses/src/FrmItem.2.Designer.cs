using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
namespace Moses
{
    public partial class FrmItem : FrmBase
    {
        private void InitializeComponentPart3()
        {
            this.dataGridVFileResult.TabIndex = 20;
            // 
            // lblNbrOfFilesFound
            // 
            this.lblNbrOfFilesFound.AutoSize = true;
            this.lblNbrOfFilesFound.Location = new System.Drawing.Point(506, 116);
            this.lblNbrOfFilesFound.Name = "lblNbrOfFilesFound";
            this.lblNbrOfFilesFound.Size = new System.Drawing.Size(80, 13);
            this.lblNbrOfFilesFound.TabIndex = 1003;
            this.lblNbrOfFilesFound.Text = "Number of files:";
            // 
            // LlblFileSearchDir
            // 
            this.LlblFileSearchDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LlblFileSearchDir.AutoSize = true;
            this.LlblFileSearchDir.Location = new System.Drawing.Point(663, 37);
            this.LlblFileSearchDir.Name = "LlblFileSearchDir";
            this.LlblFileSearchDir.Size = new System.Drawing.Size(19, 13);
            this.LlblFileSearchDir.TabIndex = 134;
            this.LlblFileSearchDir.TabStop = true;
            this.LlblFileSearchDir.Text = " ? ";
            this.LlblFileSearchDir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlblFileSearchDir_LinkClicked);
            // 
            // LlblSearchFileAttrib
            // 
            this.LlblSearchFileAttrib.AutoSize = true;
            this.LlblSearchFileAttrib.Location = new System.Drawing.Point(264, 89);
            this.LlblSearchFileAttrib.Name = "LlblSearchFileAttrib";
            this.LlblSearchFileAttrib.Size = new System.Drawing.Size(19, 13);
            this.LlblSearchFileAttrib.TabIndex = 133;
            this.LlblSearchFileAttrib.TabStop = true;
            this.LlblSearchFileAttrib.Text = " ? ";
            this.LlblSearchFileAttrib.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlblSearchFileAttrib_LinkClicked);
            // 
            // LlblSearchFile
            // 
            this.LlblSearchFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LlblSearchFile.AutoSize = true;
            this.LlblSearchFile.Location = new System.Drawing.Point(354, 63);
            this.LlblSearchFile.Name = "LlblSearchFile";
            this.LlblSearchFile.Size = new System.Drawing.Size(19, 13);
            this.LlblSearchFile.TabIndex = 132;
            this.LlblSearchFile.TabStop = true;
            this.LlblSearchFile.Text = " ? ";
            this.LlblSearchFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlblSearchFile_LinkClicked);
            // 
            // lblSearchStringAttrib
            // 
            this.lblSearchStringAttrib.AutoSize = true;
            this.lblSearchStringAttrib.Location = new System.Drawing.Point(6, 89);
            this.lblSearchStringAttrib.Name = "lblSearchStringAttrib";
            this.lblSearchStringAttrib.Size = new System.Drawing.Size(65, 13);
            this.lblSearchStringAttrib.TabIndex = 131;
            this.lblSearchStringAttrib.Text = "File Attribute";
            // 
            // lblSearchFileString
            // 
            this.lblSearchFileString.AutoSize = true;
            this.lblSearchFileString.Location = new System.Drawing.Point(6, 63);
            this.lblSearchFileString.Name = "lblSearchFileString";
            this.lblSearchFileString.Size = new System.Drawing.Size(71, 13);
            this.lblSearchFileString.TabIndex = 130;
            this.lblSearchFileString.Text = "Search String";
            // 
            // lblSearchFileDir
            // 
            this.lblSearchFileDir.AutoSize = true;
            this.lblSearchFileDir.Location = new System.Drawing.Point(6, 37);
            this.lblSearchFileDir.Name = "lblSearchFileDir";
            this.lblSearchFileDir.Size = new System.Drawing.Size(49, 13);
            this.lblSearchFileDir.TabIndex = 129;
            this.lblSearchFileDir.Text = "Directory";
            // 
            // lblSearchFileTitle
            // 
            this.lblSearchFileTitle.AutoSize = true;
            this.lblSearchFileTitle.Location = new System.Drawing.Point(6, 9);
            this.lblSearchFileTitle.Name = "lblSearchFileTitle";
            this.lblSearchFileTitle.Size = new System.Drawing.Size(227, 13);
            this.lblSearchFileTitle.TabIndex = 128;
            this.lblSearchFileTitle.Text = "Search files in a directory and its subdirectories";
            // 
            // tBoxSearchFileString
            // 
            this.tBoxSearchFileString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSearchFileString.Location = new System.Drawing.Point(78, 60);
            this.tBoxSearchFileString.Name = "tBoxSearchFileString";
            this.tBoxSearchFileString.Size = new System.Drawing.Size(270, 20);
            this.tBoxSearchFileString.TabIndex = 5;
            // 
            // coBoxSearchFileAttribute
            // 
            this.coBoxSearchFileAttribute.FormattingEnabled = true;
            this.coBoxSearchFileAttribute.Items.AddRange(new object[] {
            "",
            "A - Archive",
            "H - Hidden",
            "R - Read-only",
            "S - System"});
            this.coBoxSearchFileAttribute.Location = new System.Drawing.Point(78, 86);
            this.coBoxSearchFileAttribute.Name = "coBoxSearchFileAttribute";
            this.coBoxSearchFileAttribute.Size = new System.Drawing.Size(180, 21);
            this.coBoxSearchFileAttribute.TabIndex = 10;
            // 
            // gBoxSearchFileAlerts
            // 
            this.gBoxSearchFileAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSearchFileAlerts.Controls.Add(this.coBoxSearchFileAlert);
            this.gBoxSearchFileAlerts.Controls.Add(this.LlblSearchFileAlerts);
            this.gBoxSearchFileAlerts.Controls.Add(this.cBoxSearchFileFile);
            this.gBoxSearchFileAlerts.Controls.Add(this.cBoxSearchFileWeb);
            this.gBoxSearchFileAlerts.Controls.Add(this.cBoxSearchFileEmail);
            this.gBoxSearchFileAlerts.Location = new System.Drawing.Point(633, 205);
            this.gBoxSearchFileAlerts.Name = "gBoxSearchFileAlerts";
            this.gBoxSearchFileAlerts.Size = new System.Drawing.Size(98, 118);
            this.gBoxSearchFileAlerts.TabIndex = 30;
            this.gBoxSearchFileAlerts.TabStop = false;
            this.gBoxSearchFileAlerts.Text = "Alerts";
            // 
            // coBoxSearchFileAlert
            // 
            this.coBoxSearchFileAlert.FormattingEnabled = true;
            this.coBoxSearchFileAlert.Items.AddRange(new object[] {
            "On found",
            "On not found"});
            this.coBoxSearchFileAlert.Location = new System.Drawing.Point(6, 19);
            this.coBoxSearchFileAlert.Name = "coBoxSearchFileAlert";
            this.coBoxSearchFileAlert.Size = new System.Drawing.Size(86, 21);
            this.coBoxSearchFileAlert.TabIndex = 124;
            // 
            // LlblSearchFileAlerts
            // 
            this.LlblSearchFileAlerts.AutoSize = true;
            this.LlblSearchFileAlerts.Location = new System.Drawing.Point(73, 50);
            this.LlblSearchFileAlerts.Name = "LlblSearchFileAlerts";
            this.LlblSearchFileAlerts.Size = new System.Drawing.Size(19, 13);
            this.LlblSearchFileAlerts.TabIndex = 123;
            this.LlblSearchFileAlerts.TabStop = true;
            this.LlblSearchFileAlerts.Text = " ? ";
            this.LlblSearchFileAlerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlblSearchFileAlerts_LinkClicked);
            // 
            // cBoxSearchFileFile
            // 
            this.cBoxSearchFileFile.AutoSize = true;
            this.cBoxSearchFileFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxSearchFileFile.Name = "cBoxSearchFileFile";
            this.cBoxSearchFileFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxSearchFileFile.TabIndex = 24;
            this.cBoxSearchFileFile.Text = "File";
            this.cBoxSearchFileFile.UseVisualStyleBackColor = true;
            // 
            // cBoxSearchFileWeb
            // 
            this.cBoxSearchFileWeb.AutoSize = true;
            this.cBoxSearchFileWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxSearchFileWeb.Name = "cBoxSearchFileWeb";
            this.cBoxSearchFileWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxSearchFileWeb.TabIndex = 23;
            this.cBoxSearchFileWeb.Text = "Web";
            this.cBoxSearchFileWeb.UseVisualStyleBackColor = true;
            // 
            // cBoxSearchFileEmail
            // 
            this.cBoxSearchFileEmail.AutoSize = true;
            this.cBoxSearchFileEmail.Location = new System.Drawing.Point(6, 49);
            this.cBoxSearchFileEmail.Name = "cBoxSearchFileEmail";
            this.cBoxSearchFileEmail.Size = new System.Drawing.Size(51, 17);
            this.cBoxSearchFileEmail.TabIndex = 22;
            this.cBoxSearchFileEmail.Text = "Email";
            this.cBoxSearchFileEmail.UseVisualStyleBackColor = true;
            // 
            // gBoxSearchFileLog
            // 
            this.gBoxSearchFileLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSearchFileLog.Controls.Add(this.llblUseOwnFile);
            this.gBoxSearchFileLog.Controls.Add(this.cBoxSearchFileLogUseOwn);
            this.gBoxSearchFileLog.Controls.Add(this.cBoxSearchFileLogSuc);
            this.gBoxSearchFileLog.Controls.Add(this.cBoxSearchFileLogErr);
            this.gBoxSearchFileLog.Location = new System.Drawing.Point(633, 111);
            this.gBoxSearchFileLog.Name = "gBoxSearchFileLog";
            this.gBoxSearchFileLog.Size = new System.Drawing.Size(98, 88);
            this.gBoxSearchFileLog.TabIndex = 25;
            this.gBoxSearchFileLog.TabStop = false;
            this.gBoxSearchFileLog.Text = "Log";
            // 
            // llblUseOwnFile
            // 
            this.llblUseOwnFile.AutoSize = true;
            this.llblUseOwnFile.Location = new System.Drawing.Point(73, 66);
            this.llblUseOwnFile.Name = "llblUseOwnFile";
            this.llblUseOwnFile.Size = new System.Drawing.Size(19, 13);
            this.llblUseOwnFile.TabIndex = 1006;
            this.llblUseOwnFile.TabStop = true;
            this.llblUseOwnFile.Text = " ? ";
            this.llblUseOwnFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUseOwnFile_LinkClicked);
            // 
            // cBoxSearchFileLogUseOwn
            // 
            this.cBoxSearchFileLogUseOwn.AutoSize = true;
            this.cBoxSearchFileLogUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxSearchFileLogUseOwn.Name = "cBoxSearchFileLogUseOwn";
            this.cBoxSearchFileLogUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxSearchFileLogUseOwn.TabIndex = 22;
            this.cBoxSearchFileLogUseOwn.Text = "Use own";
            this.cBoxSearchFileLogUseOwn.UseVisualStyleBackColor = true;
            // 
            // cBoxSearchFileLogSuc
            // 
            this.cBoxSearchFileLogSuc.AutoSize = true;
            this.cBoxSearchFileLogSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxSearchFileLogSuc.Name = "cBoxSearchFileLogSuc";
            this.cBoxSearchFileLogSuc.Size = new System.Drawing.Size(86, 17);
            this.cBoxSearchFileLogSuc.TabIndex = 21;
            this.cBoxSearchFileLogSuc.Text = "Log success";
            this.cBoxSearchFileLogSuc.UseVisualStyleBackColor = true;
            // 
            // cBoxSearchFileLogErr
            // 
            this.cBoxSearchFileLogErr.AutoSize = true;
            this.cBoxSearchFileLogErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxSearchFileLogErr.Name = "cBoxSearchFileLogErr";
            this.cBoxSearchFileLogErr.Size = new System.Drawing.Size(68, 17);
            this.cBoxSearchFileLogErr.TabIndex = 20;
            this.cBoxSearchFileLogErr.Text = "Log error";
            this.cBoxSearchFileLogErr.UseVisualStyleBackColor = true;
            // 
            // cBoxSearchFileActive
            // 
            this.cBoxSearchFileActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxSearchFileActive.AutoSize = true;
            this.cBoxSearchFileActive.Location = new System.Drawing.Point(653, 6);
            this.cBoxSearchFileActive.Name = "cBoxSearchFileActive";
            this.cBoxSearchFileActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxSearchFileActive.TabIndex = 4;
            this.cBoxSearchFileActive.Text = "Active";
            this.cBoxSearchFileActive.UseVisualStyleBackColor = true;
            this.cBoxSearchFileActive.Visible = false;
            // 
            // btnTestFileSearch
            // 
            this.btnTestFileSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestFileSearch.Location = new System.Drawing.Point(633, 60);
            this.btnTestFileSearch.Name = "btnTestFileSearch";
            this.btnTestFileSearch.Size = new System.Drawing.Size(98, 23);
            this.btnTestFileSearch.TabIndex = 3;
            this.btnTestFileSearch.Text = "Test search";
            this.btnTestFileSearch.UseVisualStyleBackColor = true;
            this.btnTestFileSearch.Click += new System.EventHandler(this.btnTestFileSearch_Click);
            // 
            // tBoxSearchDir
            // 
            this.tBoxSearchDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSearchDir.Location = new System.Drawing.Point(78, 34);
            this.tBoxSearchDir.Name = "tBoxSearchDir";
            this.tBoxSearchDir.Size = new System.Drawing.Size(549, 20);
            this.tBoxSearchDir.TabIndex = 1;
            // 
            // btnOpenSearchDir
            // 
            this.btnOpenSearchDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenSearchDir.Location = new System.Drawing.Point(633, 32);
            this.btnOpenSearchDir.Name = "btnOpenSearchDir";
            this.btnOpenSearchDir.Size = new System.Drawing.Size(24, 23);
            this.btnOpenSearchDir.TabIndex = 2;
            this.btnOpenSearchDir.Text = "...";
            this.btnOpenSearchDir.UseVisualStyleBackColor = true;
            this.btnOpenSearchDir.Click += new System.EventHandler(this.btnOpenSearchDir_Click);
            // 
            // pictureBoxFileSearch
            // 
            this.pictureBoxFileSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxFileSearch.Image = global::Moses.Properties.Resources.InfoRound16;
            this.pictureBoxFileSearch.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxFileSearch.Name = "pictureBoxFileSearch";
            this.pictureBoxFileSearch.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFileSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxFileSearch.TabIndex = 1002;
            this.pictureBoxFileSearch.TabStop = false;
            this.pictureBoxFileSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFileSearch_MouseClick);
            this.pictureBoxFileSearch.MouseLeave += new System.EventHandler(this.pictureBoxFileSearch_MouseLeave);
            this.pictureBoxFileSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxFileSearch_MouseMove);
            //
            // tabSpaceCheck
            //
            this.tabSpaceCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabSpaceCheck.Controls.Add(this.llblShowStorHis);
            this.tabSpaceCheck.Controls.Add(this.cBoxSpaceCheckShowStat);
            this.tabSpaceCheck.Controls.Add(this.coBoxSpaceUnit);
            this.tabSpaceCheck.Controls.Add(this.lLblLowerLimit);
            this.tabSpaceCheck.Controls.Add(this.gBoxSpaceCheckAlerts);
            this.tabSpaceCheck.Controls.Add(this.gBoxSpaceCheckLog);
            this.tabSpaceCheck.Controls.Add(this.tBoxSpaceCheckLowerLimit);
            this.tabSpaceCheck.Controls.Add(this.lblSpaceCheckLimit);
            this.tabSpaceCheck.Controls.Add(this.lLblSpaceCheckTBtn);
            this.tabSpaceCheck.Controls.Add(this.lLblSpaceCheckHost);
            this.tabSpaceCheck.Controls.Add(this.tBoxSpaceCheckPWD);
            this.tabSpaceCheck.Controls.Add(this.tBoxSpaceCheckUser);
            this.tabSpaceCheck.Controls.Add(this.lblSPPWD);
            this.tabSpaceCheck.Controls.Add(this.lblSPUser);
            this.tabSpaceCheck.Controls.Add(this.lblDrive);
            this.tabSpaceCheck.Controls.Add(this.coBoxSpaceDrive);
            this.tabSpaceCheck.Controls.Add(this.lblMaschName);
            this.tabSpaceCheck.Controls.Add(this.cBoxSpaceCheckActive);
            this.tabSpaceCheck.Controls.Add(this.tBoxSpaceCheckPath);
            this.tabSpaceCheck.Controls.Add(this.tBoxSpaceCheckResult);
            this.tabSpaceCheck.Controls.Add(this.label1);
            this.tabSpaceCheck.Controls.Add(this.btnSpaceCheckTest);
            this.tabSpaceCheck.Controls.Add(this.pictureBoxStorageCheck);
            this.tabSpaceCheck.Location = new System.Drawing.Point(4, 22);
            this.tabSpaceCheck.Name = "tabSpaceCheck";
            this.tabSpaceCheck.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpaceCheck.Size = new System.Drawing.Size(737, 325);
            this.tabSpaceCheck.TabIndex = 10;
            this.tabSpaceCheck.Text = "Storage Check";
            //
            // llblShowStorHis
            //
            this.llblShowStorHis.AutoSize = true;
            this.llblShowStorHis.Location = new System.Drawing.Point(519, 12);
            this.llblShowStorHis.Name = "llblShowStorHis";
            this.llblShowStorHis.Size = new System.Drawing.Size(19, 13);
            this.llblShowStorHis.TabIndex = 1004;
            this.llblShowStorHis.TabStop = true;
            this.llblShowStorHis.Text = " ? ";
            this.llblShowStorHis.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblShowStorHis_LinkClicked);
            //
            // cBoxSpaceCheckShowStat
            //
            this.cBoxSpaceCheckShowStat.AutoSize = true;
            this.cBoxSpaceCheckShowStat.Location = new System.Drawing.Point(383, 11);
            this.cBoxSpaceCheckShowStat.Name = "cBoxSpaceCheckShowStat";
            this.cBoxSpaceCheckShowStat.Size = new System.Drawing.Size(135, 17);
            this.cBoxSpaceCheckShowStat.TabIndex = 1003;
            this.cBoxSpaceCheckShowStat.Text = "Show in storage history";
            this.cBoxSpaceCheckShowStat.UseVisualStyleBackColor = true;
            //
            // coBoxSpaceUnit
            //
            this.coBoxSpaceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxSpaceUnit.FormattingEnabled = true;
            this.coBoxSpaceUnit.Items.AddRange(new object[] {
            "GB",
            "%"});
            this.coBoxSpaceUnit.Location = new System.Drawing.Point(464, 33);
            this.coBoxSpaceUnit.Name = "coBoxSpaceUnit";
            this.coBoxSpaceUnit.Size = new System.Drawing.Size(49, 21);
            this.coBoxSpaceUnit.TabIndex = 1000;
            //
            // lLblLowerLimit
            //
            this.lLblLowerLimit.AutoSize = true;
            this.lLblLowerLimit.Location = new System.Drawing.Point(519, 36);
            this.lLblLowerLimit.Name = "lLblLowerLimit";
            this.lLblLowerLimit.Size = new System.Drawing.Size(19, 13);
            this.lLblLowerLimit.TabIndex = 146;
            this.lLblLowerLimit.TabStop = true;
            this.lLblLowerLimit.Text = " ? ";
            this.lLblLowerLimit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblLowerLimit_LinkClicked);
            //
            // gBoxSpaceCheckAlerts
            //
            this.gBoxSpaceCheckAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSpaceCheckAlerts.Controls.Add(this.lLblSpaceCheckAlerts);
            this.gBoxSpaceCheckAlerts.Controls.Add(this.coBoxSpaceCheckTrigger);
            this.gBoxSpaceCheckAlerts.Controls.Add(this.cBoxSpaceCheckFile);
            this.gBoxSpaceCheckAlerts.Controls.Add(this.cBoxSpaceCheckWeb);
            this.gBoxSpaceCheckAlerts.Controls.Add(this.cBoxSpaceCheckMail);
            this.gBoxSpaceCheckAlerts.Location = new System.Drawing.Point(599, 205);
            this.gBoxSpaceCheckAlerts.Name = "gBoxSpaceCheckAlerts";
            this.gBoxSpaceCheckAlerts.Size = new System.Drawing.Size(132, 118);
            this.gBoxSpaceCheckAlerts.TabIndex = 50;
            this.gBoxSpaceCheckAlerts.TabStop = false;
            this.gBoxSpaceCheckAlerts.Text = "Alerts";
            //
            // lLblSpaceCheckAlerts
            //
            this.lLblSpaceCheckAlerts.AutoSize = true;
            this.lLblSpaceCheckAlerts.Location = new System.Drawing.Point(104, 50);
            this.lLblSpaceCheckAlerts.Name = "lLblSpaceCheckAlerts";
            this.lLblSpaceCheckAlerts.Size = new System.Drawing.Size(19, 13);
            this.lLblSpaceCheckAlerts.TabIndex = 125;
            this.lLblSpaceCheckAlerts.TabStop = true;
            this.lLblSpaceCheckAlerts.Text = " ? ";
            this.lLblSpaceCheckAlerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblSpaceCheckAlerts_LinkClicked);
            //
            // coBoxSpaceCheckTrigger
            //
            this.coBoxSpaceCheckTrigger.FormattingEnabled = true;
            this.coBoxSpaceCheckTrigger.Items.AddRange(new object[] {
            "If free space >= limit ",
            "If free space < limit"});
            this.coBoxSpaceCheckTrigger.Location = new System.Drawing.Point(6, 19);
            this.coBoxSpaceCheckTrigger.Name = "coBoxSpaceCheckTrigger";
            this.coBoxSpaceCheckTrigger.Size = new System.Drawing.Size(120, 21);
            this.coBoxSpaceCheckTrigger.TabIndex = 124;
            //
            // cBoxSpaceCheckFile
            //
            this.cBoxSpaceCheckFile.AutoSize = true;
            this.cBoxSpaceCheckFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxSpaceCheckFile.Name = "cBoxSpaceCheckFile";
            this.cBoxSpaceCheckFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxSpaceCheckFile.TabIndex = 24;
            this.cBoxSpaceCheckFile.Text = "File";
            this.cBoxSpaceCheckFile.UseVisualStyleBackColor = true;
            //
            // cBoxSpaceCheckWeb
            //
            this.cBoxSpaceCheckWeb.AutoSize = true;
            this.cBoxSpaceCheckWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxSpaceCheckWeb.Name = "cBoxSpaceCheckWeb";
            this.cBoxSpaceCheckWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxSpaceCheckWeb.TabIndex = 23;
            this.cBoxSpaceCheckWeb.Text = "Web";
            this.cBoxSpaceCheckWeb.UseVisualStyleBackColor = true;
            //
            // cBoxSpaceCheckMail
            //
            this.cBoxSpaceCheckMail.AutoSize = true;
            this.cBoxSpaceCheckMail.Location = new System.Drawing.Point(6, 49);
            this.cBoxSpaceCheckMail.Name = "cBoxSpaceCheckMail";
            this.cBoxSpaceCheckMail.Size = new System.Drawing.Size(51, 17);
            this.cBoxSpaceCheckMail.TabIndex = 22;
            this.cBoxSpaceCheckMail.Text = "Email";
            this.cBoxSpaceCheckMail.UseVisualStyleBackColor = true;
            //
            // gBoxSpaceCheckLog
            //
            this.gBoxSpaceCheckLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxSpaceCheckLog.Controls.Add(this.lblUseOwnStorage);
            this.gBoxSpaceCheckLog.Controls.Add(this.cBoxSpaceCheckLogUseOwn);
            this.gBoxSpaceCheckLog.Controls.Add(this.cBoxSpaceCheckLogSuc);
            this.gBoxSpaceCheckLog.Controls.Add(this.cBoxSpaceCheckLogErr);
            this.gBoxSpaceCheckLog.Location = new System.Drawing.Point(599, 105);
            this.gBoxSpaceCheckLog.Name = "gBoxSpaceCheckLog";
            this.gBoxSpaceCheckLog.Size = new System.Drawing.Size(132, 94);
            this.gBoxSpaceCheckLog.TabIndex = 40;
            this.gBoxSpaceCheckLog.TabStop = false;
            this.gBoxSpaceCheckLog.Text = "Log";
            //
            // lblUseOwnStorage
            //
            this.lblUseOwnStorage.AutoSize = true;
            this.lblUseOwnStorage.Location = new System.Drawing.Point(104, 66);
            this.lblUseOwnStorage.Name = "lblUseOwnStorage";
            this.lblUseOwnStorage.Size = new System.Drawing.Size(19, 13);
            this.lblUseOwnStorage.TabIndex = 1007;
            this.lblUseOwnStorage.TabStop = true;
            this.lblUseOwnStorage.Text = " ? ";
            this.lblUseOwnStorage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUseOwnStorage_LinkClicked);
            //
            // cBoxSpaceCheckLogUseOwn
            //
            this.cBoxSpaceCheckLogUseOwn.AutoSize = true;
            this.cBoxSpaceCheckLogUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxSpaceCheckLogUseOwn.Name = "cBoxSpaceCheckLogUseOwn";
            this.cBoxSpaceCheckLogUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxSpaceCheckLogUseOwn.TabIndex = 22;
            this.cBoxSpaceCheckLogUseOwn.Text = "Use own";
            this.cBoxSpaceCheckLogUseOwn.UseVisualStyleBackColor = true;
            //
            // cBoxSpaceCheckLogSuc
            //
            this.cBoxSpaceCheckLogSuc.AutoSize = true;
            this.cBoxSpaceCheckLogSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxSpaceCheckLogSuc.Name = "cBoxSpaceCheckLogSuc";
            this.cBoxSpaceCheckLogSuc.Size = new System.Drawing.Size(123, 17);
            this.cBoxSpaceCheckLogSuc.TabIndex = 21;
            this.cBoxSpaceCheckLogSuc.Text = "If free space >= limit ";
            this.cBoxSpaceCheckLogSuc.UseVisualStyleBackColor = true;
            //
            // cBoxSpaceCheckLogErr
            //
            this.cBoxSpaceCheckLogErr.AutoSize = true;
            this.cBoxSpaceCheckLogErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxSpaceCheckLogErr.Name = "cBoxSpaceCheckLogErr";
            this.cBoxSpaceCheckLogErr.Size = new System.Drawing.Size(117, 17);
            this.cBoxSpaceCheckLogErr.TabIndex = 20;
            this.cBoxSpaceCheckLogErr.Text = "If free space < limit ";
            this.cBoxSpaceCheckLogErr.UseVisualStyleBackColor = true;
            //
            // tBoxSpaceCheckLowerLimit
            //
            this.tBoxSpaceCheckLowerLimit.Location = new System.Drawing.Point(383, 34);
            this.tBoxSpaceCheckLowerLimit.Name = "tBoxSpaceCheckLowerLimit";
            this.tBoxSpaceCheckLowerLimit.Size = new System.Drawing.Size(75, 20);
            this.tBoxSpaceCheckLowerLimit.TabIndex = 15;
            this.tBoxSpaceCheckLowerLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxSpaceCheckLowerLimit_KeyPress);
            //
            // lblSpaceCheckLimit
            //
            this.lblSpaceCheckLimit.AutoSize = true;
            this.lblSpaceCheckLimit.Location = new System.Drawing.Point(321, 36);
            this.lblSpaceCheckLimit.Name = "lblSpaceCheckLimit";
            this.lblSpaceCheckLimit.Size = new System.Drawing.Size(56, 13);
            this.lblSpaceCheckLimit.TabIndex = 142;
            this.lblSpaceCheckLimit.Text = "Lower limit";
            //
            // lLblSpaceCheckTBtn
            //
            this.lLblSpaceCheckTBtn.AutoSize = true;
            this.lLblSpaceCheckTBtn.Location = new System.Drawing.Point(464, 63);
            this.lLblSpaceCheckTBtn.Name = "lLblSpaceCheckTBtn";
            this.lLblSpaceCheckTBtn.Size = new System.Drawing.Size(19, 13);
            this.lLblSpaceCheckTBtn.TabIndex = 141;
            this.lLblSpaceCheckTBtn.TabStop = true;
            this.lLblSpaceCheckTBtn.Text = " ? ";
            this.lLblSpaceCheckTBtn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblSpaceCheckTBtn_LinkClicked);
            //
            // lLblSpaceCheckHost
            //
            this.lLblSpaceCheckHost.AutoSize = true;
            this.lLblSpaceCheckHost.Location = new System.Drawing.Point(238, 37);
            this.lLblSpaceCheckHost.Name = "lLblSpaceCheckHost";
            this.lLblSpaceCheckHost.Size = new System.Drawing.Size(19, 13);
            this.lLblSpaceCheckHost.TabIndex = 140;
            this.lLblSpaceCheckHost.TabStop = true;
            this.lLblSpaceCheckHost.Text = " ? ";
            this.lLblSpaceCheckHost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLblSpaceCheckHost_LinkClicked);
            //
            // tBoxSpaceCheckPWD
            //
            this.tBoxSpaceCheckPWD.Location = new System.Drawing.Point(68, 86);
            this.tBoxSpaceCheckPWD.MaxLength = 30;
            this.tBoxSpaceCheckPWD.Name = "tBoxSpaceCheckPWD";
            this.tBoxSpaceCheckPWD.PasswordChar = '*';
            this.tBoxSpaceCheckPWD.Size = new System.Drawing.Size(164, 20);
            this.tBoxSpaceCheckPWD.TabIndex = 10;
            //
            // tBoxSpaceCheckUser
            //
            this.tBoxSpaceCheckUser.Location = new System.Drawing.Point(68, 60);
            this.tBoxSpaceCheckUser.Name = "tBoxSpaceCheckUser";
            this.tBoxSpaceCheckUser.Size = new System.Drawing.Size(164, 20);
            this.tBoxSpaceCheckUser.TabIndex = 5;
            //
            // lblSPPWD
            //
            this.lblSPPWD.AutoSize = true;
            this.lblSPPWD.Location = new System.Drawing.Point(6, 89);
            this.lblSPPWD.Name = "lblSPPWD";
            this.lblSPPWD.Size = new System.Drawing.Size(53, 13);
            this.lblSPPWD.TabIndex = 137;
            this.lblSPPWD.Text = "Password";
            //
            // lblSPUser
            //
            this.lblSPUser.AutoSize = true;
            this.lblSPUser.Location = new System.Drawing.Point(6, 63);
            this.lblSPUser.Name = "lblSPUser";
            this.lblSPUser.Size = new System.Drawing.Size(29, 13);
            this.lblSPUser.TabIndex = 136;
            this.lblSPUser.Text = "User";
            //
            // lblDrive
            //
            this.lblDrive.AutoSize = true;
            this.lblDrive.Location = new System.Drawing.Point(321, 63);
            this.lblDrive.Name = "lblDrive";
            this.lblDrive.Size = new System.Drawing.Size(32, 13);
            this.lblDrive.TabIndex = 135;
            this.lblDrive.Text = "Drive";
            //
            // coBoxSpaceDrive
            //
            this.coBoxSpaceDrive.FormattingEnabled = true;
            this.coBoxSpaceDrive.Items.AddRange(new object[] {
            "All drives",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.coBoxSpaceDrive.Location = new System.Drawing.Point(383, 60);
            this.coBoxSpaceDrive.Name = "coBoxSpaceDrive";
            this.coBoxSpaceDrive.Size = new System.Drawing.Size(75, 21);
            this.coBoxSpaceDrive.TabIndex = 20;
            //
            // lblMaschName
            //
            this.lblMaschName.AutoSize = true;
            this.lblMaschName.Location = new System.Drawing.Point(6, 37);
            this.lblMaschName.Name = "lblMaschName";
            this.lblMaschName.Size = new System.Drawing.Size(44, 13);
            this.lblMaschName.TabIndex = 133;
            this.lblMaschName.Text = "Host/IP";
            //
            // cBoxSpaceCheckActive
            //
            this.cBoxSpaceCheckActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxSpaceCheckActive.AutoSize = true;
            this.cBoxSpaceCheckActive.Location = new System.Drawing.Point(653, 6);
            this.cBoxSpaceCheckActive.Name = "cBoxSpaceCheckActive";
            this.cBoxSpaceCheckActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxSpaceCheckActive.TabIndex = 999;
            this.cBoxSpaceCheckActive.Text = "Active";
            this.cBoxSpaceCheckActive.UseVisualStyleBackColor = true;
            this.cBoxSpaceCheckActive.Visible = false;
            //
            // tBoxSpaceCheckPath
            //
            this.tBoxSpaceCheckPath.Location = new System.Drawing.Point(68, 34);
            this.tBoxSpaceCheckPath.Name = "tBoxSpaceCheckPath";
            this.tBoxSpaceCheckPath.Size = new System.Drawing.Size(164, 20);
            this.tBoxSpaceCheckPath.TabIndex = 1;
            //
            // tBoxSpaceCheckResult
            //
            this.tBoxSpaceCheckResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpaceCheckResult.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tBoxSpaceCheckResult.Location = new System.Drawing.Point(68, 116);
            this.tBoxSpaceCheckResult.Multiline = true;
            this.tBoxSpaceCheckResult.Name = "tBoxSpaceCheckResult";
            this.tBoxSpaceCheckResult.ReadOnly = true;
            this.tBoxSpaceCheckResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBoxSpaceCheckResult.Size = new System.Drawing.Size(432, 207);
            this.tBoxSpaceCheckResult.TabIndex = 30;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 13);
            this.label1.TabIndex = 129;
            this.label1.Text = "Check free space on given maschine";
            //
            // btnSpaceCheckTest
            //
            this.btnSpaceCheckTest.Location = new System.Drawing.Point(383, 87);
            this.btnSpaceCheckTest.Name = "btnSpaceCheckTest";
            this.btnSpaceCheckTest.Size = new System.Drawing.Size(75, 23);
            this.btnSpaceCheckTest.TabIndex = 25;
            this.btnSpaceCheckTest.Text = "Test Check";
            this.btnSpaceCheckTest.UseVisualStyleBackColor = true;
            this.btnSpaceCheckTest.Click += new System.EventHandler(this.btnSpaceCheckTest_Click);
            //
            // pictureBoxStorageCheck
            //
            this.pictureBoxStorageCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxStorageCheck.Image = global::Moses.Properties.Resources.InfoRound16;
            this.pictureBoxStorageCheck.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxStorageCheck.Name = "pictureBoxStorageCheck";
            this.pictureBoxStorageCheck.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxStorageCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxStorageCheck.TabIndex = 1002;
            this.pictureBoxStorageCheck.TabStop = false;
            this.pictureBoxStorageCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxStorageCheck_MouseClick);
            this.pictureBoxStorageCheck.MouseLeave += new System.EventHandler(this.pictureBoxStorageCheck_MouseLeave);
            this.pictureBoxStorageCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxStorageCheck_MouseMove);
            //
            // tabProcess
            //
            this.tabProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabProcess.Controls.Add(this.llblLoadProc);
            this.tabProcess.Controls.Add(this.lblNbrOfProc);
            this.tabProcess.Controls.Add(this.lblProcNotFound);
            this.tabProcess.Controls.Add(this.gBoxProcessAlerts);
            this.tabProcess.Controls.Add(this.gBoxProcessLog);
            this.tabProcess.Controls.Add(this.lblProcessErr);
            this.tabProcess.Controls.Add(this.btnLoadProcess);
            this.tabProcess.Controls.Add(this.cBoxProcessCheckActive);
            this.tabProcess.Controls.Add(this.pictureBoxProcessCheck);
            this.tabProcess.Controls.Add(this.listViewProcess);
            this.tabProcess.Location = new System.Drawing.Point(4, 22);
            this.tabProcess.Name = "tabProcess";
            this.tabProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tabProcess.Size = new System.Drawing.Size(737, 325);
            this.tabProcess.TabIndex = 12;
            this.tabProcess.Text = "Process Check";
            //
            // llblLoadProc
            //
            this.llblLoadProc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llblLoadProc.AutoSize = true;
            this.llblLoadProc.Location = new System.Drawing.Point(715, 38);
            this.llblLoadProc.Name = "llblLoadProc";
            this.llblLoadProc.Size = new System.Drawing.Size(19, 13);
            this.llblLoadProc.TabIndex = 1003;
            this.llblLoadProc.TabStop = true;
            this.llblLoadProc.Text = " ? ";
            this.llblLoadProc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLoadProc_LinkClicked);
            //
            // lblNbrOfProc
            //
            this.lblNbrOfProc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNbrOfProc.AutoSize = true;
            this.lblNbrOfProc.Location = new System.Drawing.Point(633, 58);
            this.lblNbrOfProc.Name = "lblNbrOfProc";
            this.lblNbrOfProc.Size = new System.Drawing.Size(67, 13);
            this.lblNbrOfProc.TabIndex = 1014;
            this.lblNbrOfProc.Text = "lblNbrOfProc";
            //
            // lblProcNotFound
            //
            this.lblProcNotFound.AutoSize = true;
            this.lblProcNotFound.ForeColor = System.Drawing.Color.Red;
            this.lblProcNotFound.Location = new System.Drawing.Point(6, 3);
            this.lblProcNotFound.Name = "lblProcNotFound";
            this.lblProcNotFound.Size = new System.Drawing.Size(207, 13);
            this.lblProcNotFound.TabIndex = 1013;
            this.lblProcNotFound.Text = "Once selected process not found anymore";
            //
            // gBoxProcessAlerts
            //
            this.gBoxProcessAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxProcessAlerts.Controls.Add(this.coBoxProcessAlertTrigger);
            this.gBoxProcessAlerts.Controls.Add(this.llblProcAlerts);
            this.gBoxProcessAlerts.Controls.Add(this.cBoxProcAFile);
            this.gBoxProcessAlerts.Controls.Add(this.cBoxProcAWeb);
            this.gBoxProcessAlerts.Controls.Add(this.cBoxProcAEmail);
            this.gBoxProcessAlerts.Location = new System.Drawing.Point(633, 200);
            this.gBoxProcessAlerts.Name = "gBoxProcessAlerts";
            this.gBoxProcessAlerts.Size = new System.Drawing.Size(98, 118);
            this.gBoxProcessAlerts.TabIndex = 1012;
            this.gBoxProcessAlerts.TabStop = false;
            this.gBoxProcessAlerts.Text = "Alerts";
            //
            // coBoxProcessAlertTrigger
            //
            this.coBoxProcessAlertTrigger.FormattingEnabled = true;
            this.coBoxProcessAlertTrigger.Items.AddRange(new object[] {
            "On running",
            "On not running",
            "On change"});
            this.coBoxProcessAlertTrigger.Location = new System.Drawing.Point(6, 19);
            this.coBoxProcessAlertTrigger.Name = "coBoxProcessAlertTrigger";
            this.coBoxProcessAlertTrigger.Size = new System.Drawing.Size(86, 21);
            this.coBoxProcessAlertTrigger.TabIndex = 30;
            //
            // llblProcAlerts
            //
            this.llblProcAlerts.AutoSize = true;
            this.llblProcAlerts.Location = new System.Drawing.Point(73, 50);
            this.llblProcAlerts.Name = "llblProcAlerts";
            this.llblProcAlerts.Size = new System.Drawing.Size(19, 13);
            this.llblProcAlerts.TabIndex = 110;
            this.llblProcAlerts.TabStop = true;
            this.llblProcAlerts.Text = " ? ";
            this.llblProcAlerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblProcAlerts_LinkClicked);
            //
            // cBoxProcAFile
            //
            this.cBoxProcAFile.AutoSize = true;
            this.cBoxProcAFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxProcAFile.Name = "cBoxProcAFile";
            this.cBoxProcAFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxProcAFile.TabIndex = 45;
            this.cBoxProcAFile.Text = "File";
            this.cBoxProcAFile.UseVisualStyleBackColor = true;
            this.cBoxProcAFile.CheckedChanged += new System.EventHandler(this.cBoxProcAFile_CheckedChanged);
            //
            // cBoxProcAWeb
            //
            this.cBoxProcAWeb.AutoSize = true;
            this.cBoxProcAWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxProcAWeb.Name = "cBoxProcAWeb";
            this.cBoxProcAWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxProcAWeb.TabIndex = 40;
            this.cBoxProcAWeb.Text = "Web";
            this.cBoxProcAWeb.UseVisualStyleBackColor = true;
            this.cBoxProcAWeb.CheckedChanged += new System.EventHandler(this.cBoxProcAWeb_CheckedChanged);
            //
            // cBoxProcAEmail
            //
            this.cBoxProcAEmail.AutoSize = true;
            this.cBoxProcAEmail.Location = new System.Drawing.Point(6, 49);
            this.cBoxProcAEmail.Name = "cBoxProcAEmail";
            this.cBoxProcAEmail.Size = new System.Drawing.Size(51, 17);
            this.cBoxProcAEmail.TabIndex = 35;
            this.cBoxProcAEmail.Text = "Email";
            this.cBoxProcAEmail.UseVisualStyleBackColor = true;
            this.cBoxProcAEmail.CheckedChanged += new System.EventHandler(this.cBoxProcAEmail_CheckedChanged);
            //
            // gBoxProcessLog
            //
            this.gBoxProcessLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxProcessLog.Controls.Add(this.llblProcUseOwnLog);
            this.gBoxProcessLog.Controls.Add(this.cBoxProcessLogUseOwn);
            this.gBoxProcessLog.Controls.Add(this.cBoxProcessLogSuc);
            this.gBoxProcessLog.Controls.Add(this.cBoxProcessLogErr);
            this.gBoxProcessLog.Location = new System.Drawing.Point(633, 111);
            this.gBoxProcessLog.Name = "gBoxProcessLog";
            this.gBoxProcessLog.Size = new System.Drawing.Size(98, 88);
            this.gBoxProcessLog.TabIndex = 1011;
            this.gBoxProcessLog.TabStop = false;
            this.gBoxProcessLog.Text = "Log";
            //
            // llblProcUseOwnLog
            //
            this.llblProcUseOwnLog.AutoSize = true;
            this.llblProcUseOwnLog.Location = new System.Drawing.Point(73, 66);
            this.llblProcUseOwnLog.Name = "llblProcUseOwnLog";
            this.llblProcUseOwnLog.Size = new System.Drawing.Size(19, 13);
            this.llblProcUseOwnLog.TabIndex = 1002;
            this.llblProcUseOwnLog.TabStop = true;
            this.llblProcUseOwnLog.Text = " ? ";
            this.llblProcUseOwnLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblProcUseOwnLog_LinkClicked);
            //
            // cBoxProcessLogUseOwn
            //
            this.cBoxProcessLogUseOwn.AutoSize = true;
            this.cBoxProcessLogUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxProcessLogUseOwn.Name = "cBoxProcessLogUseOwn";
            this.cBoxProcessLogUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxProcessLogUseOwn.TabIndex = 21;
            this.cBoxProcessLogUseOwn.Text = "Use own";
            this.cBoxProcessLogUseOwn.UseVisualStyleBackColor = true;
            //
            // cBoxProcessLogSuc
            //
            this.cBoxProcessLogSuc.AutoSize = true;
            this.cBoxProcessLogSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxProcessLogSuc.Name = "cBoxProcessLogSuc";
            this.cBoxProcessLogSuc.Size = new System.Drawing.Size(88, 17);
            this.cBoxProcessLogSuc.TabIndex = 20;
            this.cBoxProcessLogSuc.Text = "If not running";
            this.cBoxProcessLogSuc.UseVisualStyleBackColor = true;
            //
            // cBoxProcessLogErr
            //
            this.cBoxProcessLogErr.AutoSize = true;
            this.cBoxProcessLogErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxProcessLogErr.Name = "cBoxProcessLogErr";
            this.cBoxProcessLogErr.Size = new System.Drawing.Size(70, 17);
            this.cBoxProcessLogErr.TabIndex = 15;
            this.cBoxProcessLogErr.Text = "If running";
            this.cBoxProcessLogErr.UseVisualStyleBackColor = true;
            //
            // lblProcessErr
            //
            this.lblProcessErr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProcessErr.AutoSize = true;
            this.lblProcessErr.ForeColor = System.Drawing.Color.Red;
            this.lblProcessErr.Location = new System.Drawing.Point(10, 69);
            this.lblProcessErr.Name = "lblProcessErr";
            this.lblProcessErr.Size = new System.Drawing.Size(68, 13);
            this.lblProcessErr.TabIndex = 1008;
            this.lblProcessErr.Text = "lblProcessErr";
            //
            // btnLoadProcess
            //
            this.btnLoadProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadProcess.Location = new System.Drawing.Point(633, 32);
            this.btnLoadProcess.Name = "btnLoadProcess";
            this.btnLoadProcess.Size = new System.Drawing.Size(80, 23);
            this.btnLoadProcess.TabIndex = 1005;
            this.btnLoadProcess.Text = "Load Process";
            this.btnLoadProcess.UseVisualStyleBackColor = true;
            this.btnLoadProcess.Click += new System.EventHandler(this.btnLoadProcess_Click);
            //
            // cBoxProcessCheckActive
            //
            this.cBoxProcessCheckActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxProcessCheckActive.AutoSize = true;
            this.cBoxProcessCheckActive.Location = new System.Drawing.Point(653, 5);
            this.cBoxProcessCheckActive.Name = "cBoxProcessCheckActive";
            this.cBoxProcessCheckActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxProcessCheckActive.TabIndex = 1004;
            this.cBoxProcessCheckActive.Text = "Active";
            this.cBoxProcessCheckActive.UseVisualStyleBackColor = true;
            this.cBoxProcessCheckActive.Visible = false;
            this.cBoxProcessCheckActive.CheckStateChanged += new System.EventHandler(this.cBoxProcessCheckActive_CheckStateChanged);
            //
            // pictureBoxProcessCheck
            //
            this.pictureBoxProcessCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxProcessCheck.Image = global::Moses.Properties.Resources.InfoRound16;
            this.pictureBoxProcessCheck.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxProcessCheck.Name = "pictureBoxProcessCheck";
            this.pictureBoxProcessCheck.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxProcessCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxProcessCheck.TabIndex = 1003;
            this.pictureBoxProcessCheck.TabStop = false;
            this.pictureBoxProcessCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxProcessCheck_MouseClick);
            this.pictureBoxProcessCheck.MouseLeave += new System.EventHandler(this.pictureBoxProcessCheck_MouseLeave);
            this.pictureBoxProcessCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxProcessCheck_MouseMove);
            //
            // listViewProcess
            //
            this.listViewProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProcess.Location = new System.Drawing.Point(6, 32);
            this.listViewProcess.MultiSelect = false;
            this.listViewProcess.Name = "listViewProcess";
            this.listViewProcess.Size = new System.Drawing.Size(621, 286);
            this.listViewProcess.TabIndex = 1010;
            this.listViewProcess.UseCompatibleStateImageBehavior = false;
            this.listViewProcess.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewProcess_ColumnClick);
            this.listViewProcess.SelectedIndexChanged += new System.EventHandler(this.listViewProcess_SelectedIndexChanged);
            // 
            // tabEventCheck
            // 
            this.tabEventCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabEventCheck.Controls.Add(this.llblEventSearchText);
            this.tabEventCheck.Controls.Add(this.lblEventSearchText);
            this.tabEventCheck.Controls.Add(this.tBoxEventSearchText);
            this.tabEventCheck.Controls.Add(this.llabelEventDays);
            this.tabEventCheck.Controls.Add(this.lblAgeDay);
            this.tabEventCheck.Controls.Add(this.lblAge);
            this.tabEventCheck.Controls.Add(this.tBoxEventAge);
            this.tabEventCheck.Controls.Add(this.radioBApplication);
            this.tabEventCheck.Controls.Add(this.radioBSystem);
            this.tabEventCheck.Controls.Add(this.gBoxEventAlerts);
            this.tabEventCheck.Controls.Add(this.gBoxEventLog);
            this.tabEventCheck.Controls.Add(this.cBoxEventCheckActive);
            this.tabEventCheck.Controls.Add(this.cBoxELInformation);
            this.tabEventCheck.Controls.Add(this.cBoxELWarning);
            this.tabEventCheck.Controls.Add(this.cBoxELError);
            this.tabEventCheck.Controls.Add(this.btnShowEvents);
            this.tabEventCheck.Controls.Add(this.dataGridEventLog);
            this.tabEventCheck.Controls.Add(this.pictureBoxEventCheck);
            this.tabEventCheck.Location = new System.Drawing.Point(4, 22);
            this.tabEventCheck.Name = "tabEventCheck";
            this.tabEventCheck.Padding = new System.Windows.Forms.Padding(3);
            this.tabEventCheck.Size = new System.Drawing.Size(737, 325);
            this.tabEventCheck.TabIndex = 13;
            this.tabEventCheck.Text = "Event Check";
            // 
            // llblEventSearchText
            // 
            this.llblEventSearchText.AutoSize = true;
            this.llblEventSearchText.Location = new System.Drawing.Point(444, 13);
            this.llblEventSearchText.Name = "llblEventSearchText";
            this.llblEventSearchText.Size = new System.Drawing.Size(19, 13);
            this.llblEventSearchText.TabIndex = 1020;
            this.llblEventSearchText.TabStop = true;
            this.llblEventSearchText.Text = " ? ";
            this.llblEventSearchText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblEventSearchText_LinkClicked);
            // 
            // lblEventSearchText
            // 
            this.lblEventSearchText.AutoSize = true;
            this.lblEventSearchText.Location = new System.Drawing.Point(246, 12);
            this.lblEventSearchText.Name = "lblEventSearchText";
            this.lblEventSearchText.Size = new System.Drawing.Size(61, 13);
            this.lblEventSearchText.TabIndex = 1019;
            this.lblEventSearchText.Text = "Search text";
            // 
            // tBoxEventSearchText
            // 
            this.tBoxEventSearchText.Location = new System.Drawing.Point(313, 9);
            this.tBoxEventSearchText.Name = "tBoxEventSearchText";
            this.tBoxEventSearchText.Size = new System.Drawing.Size(125, 20);
            this.tBoxEventSearchText.TabIndex = 1018;
            // 
            // llabelEventDays
            // 
            this.llabelEventDays.AutoSize = true;
            this.llabelEventDays.Location = new System.Drawing.Point(477, 35);
            this.llabelEventDays.Name = "llabelEventDays";
            this.llabelEventDays.Size = new System.Drawing.Size(19, 13);
            this.llabelEventDays.TabIndex = 1003;
            this.llabelEventDays.TabStop = true;
            this.llabelEventDays.Text = " ? ";
            this.llabelEventDays.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabelEventDays_LinkClicked);
            // 
            // lblAgeDay
            // 
            this.lblAgeDay.AutoSize = true;
            this.lblAgeDay.Location = new System.Drawing.Point(442, 35);
            this.lblAgeDay.Name = "lblAgeDay";
            this.lblAgeDay.Size = new System.Drawing.Size(29, 13);
            this.lblAgeDay.TabIndex = 1016;
            this.lblAgeDay.Text = "days";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(246, 35);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(159, 13);
            this.lblAge.TabIndex = 1015;
            this.lblAge.Text = "Show only events not older than";
            // 
            // tBoxEventAge
            // 
            this.tBoxEventAge.Location = new System.Drawing.Point(408, 32);
            this.tBoxEventAge.Name = "tBoxEventAge";
            this.tBoxEventAge.Size = new System.Drawing.Size(30, 20);
            this.tBoxEventAge.TabIndex = 1014;
            // 
            // radioBApplication
            // 
            this.radioBApplication.AutoSize = true;
            this.radioBApplication.Location = new System.Drawing.Point(71, 6);
            this.radioBApplication.Name = "radioBApplication";
            this.radioBApplication.Size = new System.Drawing.Size(77, 17);
            this.radioBApplication.TabIndex = 6;
            this.radioBApplication.Text = "Application";
            this.radioBApplication.UseVisualStyleBackColor = true;
            // 
            // radioBSystem
            // 
            this.radioBSystem.AutoSize = true;
            this.radioBSystem.Checked = true;
            this.radioBSystem.Location = new System.Drawing.Point(6, 7);
            this.radioBSystem.Name = "radioBSystem";
            this.radioBSystem.Size = new System.Drawing.Size(59, 17);
            this.radioBSystem.TabIndex = 5;
            this.radioBSystem.TabStop = true;
            this.radioBSystem.Text = "System";
            this.radioBSystem.UseVisualStyleBackColor = true;
            // 
            // gBoxEventAlerts
            // 
            this.gBoxEventAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxEventAlerts.Controls.Add(this.coBoxEventAlertTrigger);
            this.gBoxEventAlerts.Controls.Add(this.llabelEventAlerts);
            this.gBoxEventAlerts.Controls.Add(this.cBoxEventAFile);
            this.gBoxEventAlerts.Controls.Add(this.cBoxEventAWeb);
            this.gBoxEventAlerts.Controls.Add(this.cBoxEventAEmail);
            this.gBoxEventAlerts.Location = new System.Drawing.Point(633, 200);
            this.gBoxEventAlerts.Name = "gBoxEventAlerts";
            this.gBoxEventAlerts.Size = new System.Drawing.Size(98, 118);
            this.gBoxEventAlerts.TabIndex = 1013;
            this.gBoxEventAlerts.TabStop = false;
            this.gBoxEventAlerts.Text = "Alerts";
            // 
            // coBoxEventAlertTrigger
            // 
            this.coBoxEventAlertTrigger.FormattingEnabled = true;
            this.coBoxEventAlertTrigger.Items.AddRange(new object[] {
            "On found",
            "On not found"});
            this.coBoxEventAlertTrigger.Location = new System.Drawing.Point(6, 19);
            this.coBoxEventAlertTrigger.Name = "coBoxEventAlertTrigger";
            this.coBoxEventAlertTrigger.Size = new System.Drawing.Size(86, 21);
            this.coBoxEventAlertTrigger.TabIndex = 22;
            // 
            // llabelEventAlerts
            // 
            this.llabelEventAlerts.AutoSize = true;
            this.llabelEventAlerts.Location = new System.Drawing.Point(73, 50);
            this.llabelEventAlerts.Name = "llabelEventAlerts";
            this.llabelEventAlerts.Size = new System.Drawing.Size(19, 13);
            this.llabelEventAlerts.TabIndex = 123;
            this.llabelEventAlerts.TabStop = true;
            this.llabelEventAlerts.Text = " ? ";
            this.llabelEventAlerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabelEventAlerts_LinkClicked);
            // 
            // cBoxEventAFile
            // 
            this.cBoxEventAFile.AutoSize = true;
            this.cBoxEventAFile.Location = new System.Drawing.Point(6, 95);
            this.cBoxEventAFile.Name = "cBoxEventAFile";
            this.cBoxEventAFile.Size = new System.Drawing.Size(42, 17);
            this.cBoxEventAFile.TabIndex = 25;
            this.cBoxEventAFile.Text = "File";
            this.cBoxEventAFile.UseVisualStyleBackColor = true;
            this.cBoxEventAFile.CheckedChanged += new System.EventHandler(this.cBoxEventAFile_CheckedChanged);
            // 
            // cBoxEventAWeb
            // 
            this.cBoxEventAWeb.AutoSize = true;
            this.cBoxEventAWeb.Location = new System.Drawing.Point(6, 72);
            this.cBoxEventAWeb.Name = "cBoxEventAWeb";
            this.cBoxEventAWeb.Size = new System.Drawing.Size(49, 17);
            this.cBoxEventAWeb.TabIndex = 24;
            this.cBoxEventAWeb.Text = "Web";
            this.cBoxEventAWeb.UseVisualStyleBackColor = true;
            this.cBoxEventAWeb.CheckedChanged += new System.EventHandler(this.cBoxEventAWeb_CheckedChanged);
            // 
            // cBoxEventAEmail
            // 
            this.cBoxEventAEmail.AutoSize = true;
            this.cBoxEventAEmail.Location = new System.Drawing.Point(6, 49);
            this.cBoxEventAEmail.Name = "cBoxEventAEmail";
            this.cBoxEventAEmail.Size = new System.Drawing.Size(51, 17);
            this.cBoxEventAEmail.TabIndex = 23;
            this.cBoxEventAEmail.Text = "Email";
            this.cBoxEventAEmail.UseVisualStyleBackColor = true;
            this.cBoxEventAEmail.CheckedChanged += new System.EventHandler(this.cBoxEventAEmail_CheckedChanged);
            // 
            // gBoxEventLog
            // 
            this.gBoxEventLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxEventLog.Controls.Add(this.llabelEventLog);
            this.gBoxEventLog.Controls.Add(this.cBoxEventLogUseOwn);
            this.gBoxEventLog.Controls.Add(this.cBoxEventLogSuc);
            this.gBoxEventLog.Controls.Add(this.cBoxEventLogErr);
            this.gBoxEventLog.Location = new System.Drawing.Point(633, 111);
            this.gBoxEventLog.Name = "gBoxEventLog";
            this.gBoxEventLog.Size = new System.Drawing.Size(98, 88);
            this.gBoxEventLog.TabIndex = 1012;
            this.gBoxEventLog.TabStop = false;
            this.gBoxEventLog.Text = "Log";
            // 
            // llabelEventLog
            // 
            this.llabelEventLog.AutoSize = true;
            this.llabelEventLog.Location = new System.Drawing.Point(73, 66);
            this.llabelEventLog.Name = "llabelEventLog";
            this.llabelEventLog.Size = new System.Drawing.Size(19, 13);
            this.llabelEventLog.TabIndex = 1002;
            this.llabelEventLog.TabStop = true;
            this.llabelEventLog.Text = " ? ";
            this.llabelEventLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llabelEventLog_LinkClicked);
            // 
            // cBoxEventLogUseOwn
            // 
            this.cBoxEventLogUseOwn.AutoSize = true;
            this.cBoxEventLogUseOwn.Location = new System.Drawing.Point(6, 65);
            this.cBoxEventLogUseOwn.Name = "cBoxEventLogUseOwn";
            this.cBoxEventLogUseOwn.Size = new System.Drawing.Size(68, 17);
            this.cBoxEventLogUseOwn.TabIndex = 21;
            this.cBoxEventLogUseOwn.Text = "Use own";
            this.cBoxEventLogUseOwn.UseVisualStyleBackColor = true;
            // 
            // cBoxEventLogSuc
            // 
            this.cBoxEventLogSuc.AutoSize = true;
            this.cBoxEventLogSuc.Location = new System.Drawing.Point(6, 42);
            this.cBoxEventLogSuc.Name = "cBoxEventLogSuc";
            this.cBoxEventLogSuc.Size = new System.Drawing.Size(56, 17);
            this.cBoxEventLogSuc.TabIndex = 20;
            this.cBoxEventLogSuc.Text = "Found";
            this.cBoxEventLogSuc.UseVisualStyleBackColor = true;
            // 
            // cBoxEventLogErr
            // 
            this.cBoxEventLogErr.AutoSize = true;
            this.cBoxEventLogErr.Location = new System.Drawing.Point(6, 19);
            this.cBoxEventLogErr.Name = "cBoxEventLogErr";
            this.cBoxEventLogErr.Size = new System.Drawing.Size(73, 17);
            this.cBoxEventLogErr.TabIndex = 15;
            this.cBoxEventLogErr.Text = "Not found";
            this.cBoxEventLogErr.UseVisualStyleBackColor = true;
            // 
            // cBoxEventCheckActive
            // 
            this.cBoxEventCheckActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxEventCheckActive.AutoSize = true;
            this.cBoxEventCheckActive.Location = new System.Drawing.Point(651, 6);
            this.cBoxEventCheckActive.Name = "cBoxEventCheckActive";
            this.cBoxEventCheckActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxEventCheckActive.TabIndex = 1005;
            this.cBoxEventCheckActive.Text = "Active";
            this.cBoxEventCheckActive.UseVisualStyleBackColor = true;
            this.cBoxEventCheckActive.Visible = false;
            // 
            // cBoxELInformation
            // 
            this.cBoxELInformation.AutoSize = true;
            this.cBoxELInformation.Location = new System.Drawing.Point(148, 34);
            this.cBoxELInformation.Name = "cBoxELInformation";
            this.cBoxELInformation.Size = new System.Drawing.Size(78, 17);
            this.cBoxELInformation.TabIndex = 9;
            this.cBoxELInformation.Text = "Information";
            this.cBoxELInformation.UseVisualStyleBackColor = true;
            // 
            // cBoxELWarning
            // 
            this.cBoxELWarning.AutoSize = true;
            this.cBoxELWarning.Location = new System.Drawing.Point(71, 34);
            this.cBoxELWarning.Name = "cBoxELWarning";
            this.cBoxELWarning.Size = new System.Drawing.Size(66, 17);
            this.cBoxELWarning.TabIndex = 8;
            this.cBoxELWarning.Text = "Warning";
            this.cBoxELWarning.UseVisualStyleBackColor = true;
            // 
            // cBoxELError
            // 
            this.cBoxELError.AutoSize = true;
            this.cBoxELError.Location = new System.Drawing.Point(6, 34);
            this.cBoxELError.Name = "cBoxELError";
            this.cBoxELError.Size = new System.Drawing.Size(48, 17);
            this.cBoxELError.TabIndex = 7;
            this.cBoxELError.Text = "Error";
            this.cBoxELError.UseVisualStyleBackColor = true;
            // 
            // btnShowEvents
            // 
            this.btnShowEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowEvents.Location = new System.Drawing.Point(633, 67);
            this.btnShowEvents.Name = "btnShowEvents";
            this.btnShowEvents.Size = new System.Drawing.Size(74, 23);
            this.btnShowEvents.TabIndex = 10;
            this.btnShowEvents.Text = "Test filter";
            this.btnShowEvents.UseVisualStyleBackColor = true;
            this.btnShowEvents.Click += new System.EventHandler(this.btnShowEvents_Click);
            // 
            // dataGridEventLog
            // 
            this.dataGridEventLog.AllowUserToAddRows = false;
            this.dataGridEventLog.AllowUserToDeleteRows = false;
            this.dataGridEventLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridEventLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridEventLog.BackgroundColor = System.Drawing.Color.White;
            this.dataGridEventLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridEventLog.GridColor = System.Drawing.Color.White;
            this.dataGridEventLog.Location = new System.Drawing.Point(6, 67);
            this.dataGridEventLog.Name = "dataGridEventLog";
            this.dataGridEventLog.ReadOnly = true;
            this.dataGridEventLog.Size = new System.Drawing.Size(621, 252);
            this.dataGridEventLog.TabIndex = 100;
            // 
            // pictureBoxEventCheck
            // 
            this.pictureBoxEventCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxEventCheck.Image = global::Moses.Properties.Resources.InfoRound16;
            this.pictureBoxEventCheck.Location = new System.Drawing.Point(715, 6);
            this.pictureBoxEventCheck.Name = "pictureBoxEventCheck";
            this.pictureBoxEventCheck.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxEventCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxEventCheck.TabIndex = 1017;
            this.pictureBoxEventCheck.TabStop = false;
            this.pictureBoxEventCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxEventCheck_MouseClick);
            this.pictureBoxEventCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxEventCheck_MouseMove);
            //
            // tabMultiSQLCheck
            //
            this.tabMultiSQLCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.tabMultiSQLCheck.Controls.Add(this.llblMainQuery);
            this.tabMultiSQLCheck.Controls.Add(this.llblHelpQuery);
            this.tabMultiSQLCheck.Controls.Add(this.llblPreviewQry);
            this.tabMultiSQLCheck.Controls.Add(this.pictureBoxMSQLCheck);
            this.tabMultiSQLCheck.Controls.Add(this.pBoxEditHQ);
            this.tabMultiSQLCheck.Controls.Add(this.pBoxEditMQ);
            this.tabMultiSQLCheck.Controls.Add(this.btnPreviewQry);
            this.tabMultiSQLCheck.Controls.Add(this.gBoxMSQLAlert);
        }
    }
}
