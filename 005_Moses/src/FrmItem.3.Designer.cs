namespace Moses
{
    public partial class FrmItem : FrmBase
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmItem));
            this.tabTimeTable.Controls.Add(this.lblS24);
            this.tabTimeTable.Controls.Add(this.lblS17);
            this.tabTimeTable.Controls.Add(this.lblS18);
            this.tabTimeTable.Controls.Add(this.lblS19);
            this.tabTimeTable.Controls.Add(this.lblS20);
            this.tabTimeTable.Controls.Add(this.lblS21);
            this.tabTimeTable.Controls.Add(this.lblS22);
            this.tabTimeTable.Controls.Add(this.lblS23);
            this.tabTimeTable.Controls.Add(this.lblS10);
            this.tabTimeTable.Controls.Add(this.lblS11);
            this.tabTimeTable.Controls.Add(this.lblS12);
            this.tabTimeTable.Controls.Add(this.lblS13);
            this.tabTimeTable.Controls.Add(this.lblS14);
            this.tabTimeTable.Controls.Add(this.lblS15);
            this.tabTimeTable.Controls.Add(this.lblS16);
            this.tabTimeTable.Controls.Add(this.lblS03);
            this.tabTimeTable.Controls.Add(this.lblS04);
            this.tabTimeTable.Controls.Add(this.lblS05);
            this.tabTimeTable.Controls.Add(this.lblS06);
            this.tabTimeTable.Controls.Add(this.lblS07);
            this.tabTimeTable.Controls.Add(this.lblS08);
            this.tabTimeTable.Controls.Add(this.lblS09);
            this.tabTimeTable.Controls.Add(this.lblS02);
            this.tabTimeTable.Controls.Add(this.lblS01);
            this.tabTimeTable.Controls.Add(this.cBoxSchedulerActive);
            this.tabTimeTable.Controls.Add(this.lblTimeTableTitle);
            this.tabTimeTable.Location = new System.Drawing.Point(4, 22);
            this.tabTimeTable.Name = "tabTimeTable";
            this.tabTimeTable.Padding = new System.Windows.Forms.Padding(3);
            this.tabTimeTable.Size = new System.Drawing.Size(737, 325);
            this.tabTimeTable.TabIndex = 7;
            this.tabTimeTable.Text = "Scheduler";
            // 
            // lblSchedActToModify
            // 
            this.lblSchedActToModify.AutoSize = true;
            this.lblSchedActToModify.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblSchedActToModify.Location = new System.Drawing.Point(552, 29);
            this.lblSchedActToModify.Name = "lblSchedActToModify";
            this.lblSchedActToModify.Size = new System.Drawing.Size(179, 13);
            this.lblSchedActToModify.TabIndex = 1002;
            this.lblSchedActToModify.Text = "Activate scheduler to modify settings";
            // 
            // btnWorkday
            // 
            this.btnWorkday.Location = new System.Drawing.Point(343, 235);
            this.btnWorkday.Name = "btnWorkday";
            this.btnWorkday.Size = new System.Drawing.Size(66, 23);
            this.btnWorkday.TabIndex = 1001;
            this.btnWorkday.Text = "Workday";
            this.btnWorkday.UseVisualStyleBackColor = true;
            this.btnWorkday.Click += new System.EventHandler(this.btnWorkday_Click);
            // 
            // btnWeekend
            // 
            this.btnWeekend.Location = new System.Drawing.Point(271, 235);
            this.btnWeekend.Name = "btnWeekend";
            this.btnWeekend.Size = new System.Drawing.Size(66, 23);
            this.btnWeekend.TabIndex = 1000;
            this.btnWeekend.Text = "Weekend";
            this.btnWeekend.UseVisualStyleBackColor = true;
            this.btnWeekend.Click += new System.EventHandler(this.btnWeekend_Click);
            // 
            // lblSchedShift
            // 
            this.lblSchedShift.AutoSize = true;
            this.lblSchedShift.Location = new System.Drawing.Point(184, 269);
            this.lblSchedShift.Name = "lblSchedShift";
            this.lblSchedShift.Size = new System.Drawing.Size(281, 13);
            this.lblSchedShift.TabIndex = 206;
            this.lblSchedShift.Text = "Press Shift and move cursor over checkboxes to set/clear";
            // 
            // btnSchedDay
            // 
            this.btnSchedDay.Location = new System.Drawing.Point(133, 235);
            this.btnSchedDay.Name = "btnSchedDay";
            this.btnSchedDay.Size = new System.Drawing.Size(45, 23);
            this.btnSchedDay.TabIndex = 2;
            this.btnSchedDay.Text = "Day";
            this.btnSchedDay.UseVisualStyleBackColor = true;
            this.btnSchedDay.Click += new System.EventHandler(this.btnSchedDay_Click);
            // 
            // btnSchedNight
            // 
            this.btnSchedNight.Location = new System.Drawing.Point(82, 235);
            this.btnSchedNight.Name = "btnSchedNight";
            this.btnSchedNight.Size = new System.Drawing.Size(45, 23);
            this.btnSchedNight.TabIndex = 1;
            this.btnSchedNight.Text = "Night";
            this.btnSchedNight.UseVisualStyleBackColor = true;
            this.btnSchedNight.Click += new System.EventHandler(this.btnSchedNight_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Location = new System.Drawing.Point(484, 235);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(45, 23);
            this.btnSetAll.TabIndex = 3;
            this.btnSetAll.Text = "Set";
            this.btnSetAll.UseVisualStyleBackColor = true;
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // btnClearSched
            // 
            this.btnClearSched.Location = new System.Drawing.Point(535, 235);
            this.btnClearSched.Name = "btnClearSched";
            this.btnClearSched.Size = new System.Drawing.Size(45, 23);
            this.btnClearSched.TabIndex = 4;
            this.btnClearSched.Text = "Clear";
            this.btnClearSched.UseVisualStyleBackColor = true;
            this.btnClearSched.Click += new System.EventHandler(this.btnClearSched_Click);
            // 
            // lblSchedMo
            // 
            this.lblSchedMo.AutoSize = true;
            this.lblSchedMo.Location = new System.Drawing.Point(16, 85);
            this.lblSchedMo.Name = "lblSchedMo";
            this.lblSchedMo.Size = new System.Drawing.Size(45, 13);
            this.lblSchedMo.TabIndex = 201;
            this.lblSchedMo.Text = "Monday";
            // 
            // lblSchedTu
            // 
            this.lblSchedTu.AutoSize = true;
            this.lblSchedTu.Location = new System.Drawing.Point(16, 105);
            this.lblSchedTu.Name = "lblSchedTu";
            this.lblSchedTu.Size = new System.Drawing.Size(48, 13);
            this.lblSchedTu.TabIndex = 200;
            this.lblSchedTu.Text = "Tuesday";
            // 
            // lblSchedWe
            // 
            this.lblSchedWe.AutoSize = true;
            this.lblSchedWe.Location = new System.Drawing.Point(16, 125);
            this.lblSchedWe.Name = "lblSchedWe";
            this.lblSchedWe.Size = new System.Drawing.Size(64, 13);
            this.lblSchedWe.TabIndex = 199;
            this.lblSchedWe.Text = "Wednesday";
            // 
            // lblSchedThu
            // 
            this.lblSchedThu.AutoSize = true;
            this.lblSchedThu.Location = new System.Drawing.Point(16, 145);
            this.lblSchedThu.Name = "lblSchedThu";
            this.lblSchedThu.Size = new System.Drawing.Size(51, 13);
            this.lblSchedThu.TabIndex = 198;
            this.lblSchedThu.Text = "Thursday";
            // 
            // lblSchedFr
            // 
            this.lblSchedFr.AutoSize = true;
            this.lblSchedFr.Location = new System.Drawing.Point(16, 165);
            this.lblSchedFr.Name = "lblSchedFr";
            this.lblSchedFr.Size = new System.Drawing.Size(35, 13);
            this.lblSchedFr.TabIndex = 197;
            this.lblSchedFr.Text = "Friday";
            // 
            // lblSchedSa
            // 
            this.lblSchedSa.AutoSize = true;
            this.lblSchedSa.Location = new System.Drawing.Point(16, 185);
            this.lblSchedSa.Name = "lblSchedSa";
            this.lblSchedSa.Size = new System.Drawing.Size(49, 13);
            this.lblSchedSa.TabIndex = 196;
            this.lblSchedSa.Text = "Saturday";
            // 
            // lblSchedSu
            // 
            this.lblSchedSu.AutoSize = true;
            this.lblSchedSu.Location = new System.Drawing.Point(16, 206);
            this.lblSchedSu.Name = "lblSchedSu";
            this.lblSchedSu.Size = new System.Drawing.Size(43, 13);
            this.lblSchedSu.TabIndex = 195;
            this.lblSchedSu.Text = "Sunday";
            // 
            // lblDayHour
            // 
            this.lblDayHour.AutoSize = true;
            this.lblDayHour.Location = new System.Drawing.Point(587, 69);
            this.lblDayHour.Name = "lblDayHour";
            this.lblDayHour.Size = new System.Drawing.Size(52, 13);
            this.lblDayHour.TabIndex = 194;
            this.lblDayHour.Text = "Day-Hour";
            // 
            // lblS24
            // 
            this.lblS24.AutoSize = true;
            this.lblS24.Location = new System.Drawing.Point(562, 69);
            this.lblS24.Name = "lblS24";
            this.lblS24.Size = new System.Drawing.Size(19, 13);
            this.lblS24.TabIndex = 193;
            this.lblS24.Text = "24";
            // 
            // lblS17
            // 
            this.lblS17.AutoSize = true;
            this.lblS17.Location = new System.Drawing.Point(415, 69);
            this.lblS17.Name = "lblS17";
            this.lblS17.Size = new System.Drawing.Size(19, 13);
            this.lblS17.TabIndex = 192;
            this.lblS17.Text = "17";
            // 
            // lblS18
            // 
            this.lblS18.AutoSize = true;
            this.lblS18.Location = new System.Drawing.Point(436, 69);
            this.lblS18.Name = "lblS18";
            this.lblS18.Size = new System.Drawing.Size(19, 13);
            this.lblS18.TabIndex = 191;
            this.lblS18.Text = "18";
            // 
            // lblS19
            // 
            this.lblS19.AutoSize = true;
            this.lblS19.Location = new System.Drawing.Point(457, 69);
            this.lblS19.Name = "lblS19";
            this.lblS19.Size = new System.Drawing.Size(19, 13);
            this.lblS19.TabIndex = 190;
            this.lblS19.Text = "19";
            // 
            // lblS20
            // 
            this.lblS20.AutoSize = true;
            this.lblS20.Location = new System.Drawing.Point(478, 69);
            this.lblS20.Name = "lblS20";
            this.lblS20.Size = new System.Drawing.Size(19, 13);
            this.lblS20.TabIndex = 189;
            this.lblS20.Text = "20";
            // 
            // lblS21
            // 
            this.lblS21.AutoSize = true;
            this.lblS21.Location = new System.Drawing.Point(499, 69);
            this.lblS21.Name = "lblS21";
            this.lblS21.Size = new System.Drawing.Size(19, 13);
            this.lblS21.TabIndex = 188;
            this.lblS21.Text = "21";
            // 
            // lblS22
            // 
            this.lblS22.AutoSize = true;
            this.lblS22.Location = new System.Drawing.Point(520, 69);
            this.lblS22.Name = "lblS22";
            this.lblS22.Size = new System.Drawing.Size(19, 13);
            this.lblS22.TabIndex = 187;
            this.lblS22.Text = "22";
            // 
            // lblS23
            // 
            this.lblS23.AutoSize = true;
            this.lblS23.Location = new System.Drawing.Point(541, 69);
            this.lblS23.Name = "lblS23";
            this.lblS23.Size = new System.Drawing.Size(19, 13);
            this.lblS23.TabIndex = 186;
            this.lblS23.Text = "23";
            // 
            // lblS10
            // 
            this.lblS10.AutoSize = true;
            this.lblS10.Location = new System.Drawing.Point(268, 69);
            this.lblS10.Name = "lblS10";
            this.lblS10.Size = new System.Drawing.Size(19, 13);
            this.lblS10.TabIndex = 185;
            this.lblS10.Text = "10";
            // 
            // lblS11
            // 
            this.lblS11.AutoSize = true;
            this.lblS11.Location = new System.Drawing.Point(289, 69);
            this.lblS11.Name = "lblS11";
            this.lblS11.Size = new System.Drawing.Size(19, 13);
            this.lblS11.TabIndex = 184;
            this.lblS11.Text = "11";
            // 
            // lblS12
            // 
            this.lblS12.AutoSize = true;
            this.lblS12.Location = new System.Drawing.Point(310, 69);
            this.lblS12.Name = "lblS12";
            this.lblS12.Size = new System.Drawing.Size(19, 13);
            this.lblS12.TabIndex = 183;
            this.lblS12.Text = "12";
            // 
            // lblS13
            // 
            this.lblS13.AutoSize = true;
            this.lblS13.Location = new System.Drawing.Point(331, 69);
            this.lblS13.Name = "lblS13";
            this.lblS13.Size = new System.Drawing.Size(19, 13);
            this.lblS13.TabIndex = 182;
            this.lblS13.Text = "13";
            // 
            // lblS14
            // 
            this.lblS14.AutoSize = true;
            this.lblS14.Location = new System.Drawing.Point(352, 69);
            this.lblS14.Name = "lblS14";
            this.lblS14.Size = new System.Drawing.Size(19, 13);
            this.lblS14.TabIndex = 181;
            this.lblS14.Text = "14";
            // 
            // lblS15
            // 
            this.lblS15.AutoSize = true;
            this.lblS15.Location = new System.Drawing.Point(373, 69);
            this.lblS15.Name = "lblS15";
            this.lblS15.Size = new System.Drawing.Size(19, 13);
            this.lblS15.TabIndex = 180;
            this.lblS15.Text = "15";
            // 
            // lblS16
            // 
            this.lblS16.AutoSize = true;
            this.lblS16.Location = new System.Drawing.Point(394, 69);
            this.lblS16.Name = "lblS16";
            this.lblS16.Size = new System.Drawing.Size(19, 13);
            this.lblS16.TabIndex = 179;
            this.lblS16.Text = "16";
            // 
            // lblS03
            // 
            this.lblS03.AutoSize = true;
            this.lblS03.Location = new System.Drawing.Point(121, 69);
            this.lblS03.Name = "lblS03";
            this.lblS03.Size = new System.Drawing.Size(19, 13);
            this.lblS03.TabIndex = 178;
            this.lblS03.Text = "03";
            // 
            // lblS04
            // 
            this.lblS04.AutoSize = true;
            this.lblS04.Location = new System.Drawing.Point(142, 69);
            this.lblS04.Name = "lblS04";
            this.lblS04.Size = new System.Drawing.Size(19, 13);
            this.lblS04.TabIndex = 177;
            this.lblS04.Text = "04";
            // 
            // lblS05
            // 
            this.lblS05.AutoSize = true;
            this.lblS05.Location = new System.Drawing.Point(163, 69);
            this.lblS05.Name = "lblS05";
            this.lblS05.Size = new System.Drawing.Size(19, 13);
            this.lblS05.TabIndex = 176;
            this.lblS05.Text = "05";
            // 
            // lblS06
            // 
            this.lblS06.AutoSize = true;
            this.lblS06.Location = new System.Drawing.Point(184, 69);
            this.lblS06.Name = "lblS06";
            this.lblS06.Size = new System.Drawing.Size(19, 13);
            this.lblS06.TabIndex = 175;
            this.lblS06.Text = "06";
            // 
            // lblS07
            // 
            this.lblS07.AutoSize = true;
            this.lblS07.Location = new System.Drawing.Point(205, 69);
            this.lblS07.Name = "lblS07";
            this.lblS07.Size = new System.Drawing.Size(19, 13);
            this.lblS07.TabIndex = 174;
            this.lblS07.Text = "07";
            // 
            // lblS08
            // 
            this.lblS08.AutoSize = true;
            this.lblS08.Location = new System.Drawing.Point(226, 69);
            this.lblS08.Name = "lblS08";
            this.lblS08.Size = new System.Drawing.Size(19, 13);
            this.lblS08.TabIndex = 173;
            this.lblS08.Text = "08";
            // 
            // lblS09
            // 
            this.lblS09.AutoSize = true;
            this.lblS09.Location = new System.Drawing.Point(247, 69);
            this.lblS09.Name = "lblS09";
            this.lblS09.Size = new System.Drawing.Size(19, 13);
            this.lblS09.TabIndex = 172;
            this.lblS09.Text = "09";
            // 
            // lblS02
            // 
            this.lblS02.AutoSize = true;
            this.lblS02.Location = new System.Drawing.Point(100, 69);
            this.lblS02.Name = "lblS02";
            this.lblS02.Size = new System.Drawing.Size(19, 13);
            this.lblS02.TabIndex = 171;
            this.lblS02.Text = "02";
            // 
            // lblS01
            // 
            this.lblS01.AutoSize = true;
            this.lblS01.Location = new System.Drawing.Point(79, 69);
            this.lblS01.Name = "lblS01";
            this.lblS01.Size = new System.Drawing.Size(19, 13);
            this.lblS01.TabIndex = 170;
            this.lblS01.Text = "01";
            // 
            // cBoxSchedulerActive
            // 
            this.cBoxSchedulerActive.AutoSize = true;
            this.cBoxSchedulerActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cBoxSchedulerActive.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.cBoxSchedulerActive.Location = new System.Drawing.Point(675, 9);
            this.cBoxSchedulerActive.Name = "cBoxSchedulerActive";
            this.cBoxSchedulerActive.Size = new System.Drawing.Size(56, 17);
            this.cBoxSchedulerActive.TabIndex = 999;
            this.cBoxSchedulerActive.Text = "Active";
            this.cBoxSchedulerActive.UseVisualStyleBackColor = false;
            this.cBoxSchedulerActive.CheckedChanged += new System.EventHandler(this.cBoxSchedulerActive_CheckedChanged);
            // 
            // lblTimeTableTitle
            // 
            this.lblTimeTableTitle.AutoSize = true;
            this.lblTimeTableTitle.Location = new System.Drawing.Point(16, 13);
            this.lblTimeTableTitle.Name = "lblTimeTableTitle";
            this.lblTimeTableTitle.Size = new System.Drawing.Size(522, 13);
            this.lblTimeTableTitle.TabIndex = 0;
            this.lblTimeTableTitle.Text = "If the scheduler is activated, every check and alert will only be processed withi" +
                "n defined time (checked hours)";
            // 
            // tBoxDesc
            // 
            this.tBoxDesc.Location = new System.Drawing.Point(121, 65);
            this.tBoxDesc.MaxLength = 1000;
            this.tBoxDesc.Multiline = true;
            this.tBoxDesc.Name = "tBoxDesc";
            this.tBoxDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBoxDesc.Size = new System.Drawing.Size(462, 51);
            this.tBoxDesc.TabIndex = 15;
            // 
            // lblItemDesc
            // 
            this.lblItemDesc.AutoSize = true;
            this.lblItemDesc.Location = new System.Drawing.Point(10, 65);
            this.lblItemDesc.Name = "lblItemDesc";
            this.lblItemDesc.Size = new System.Drawing.Size(60, 13);
            this.lblItemDesc.TabIndex = 2;
            this.lblItemDesc.Text = "Description";
            // 
            // tBoxName
            // 
            this.tBoxName.Location = new System.Drawing.Point(121, 13);
            this.tBoxName.MaxLength = 200;
            this.tBoxName.Name = "tBoxName";
            this.tBoxName.Size = new System.Drawing.Size(168, 20);
            this.tBoxName.TabIndex = 1;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(8, 23);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(70, 13);
            this.lblItemName.TabIndex = 0;
            this.lblItemName.Text = "Name / Type";
            // 
            // FrmItem
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 601);
            this.Controls.Add(this.lblItemTitel);
            this.Controls.Add(this.gBoxItem);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(792, 639);
            this.Name = "FrmItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item";
            this.VisibleChanged += new System.EventHandler(this.FrmItem_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEditHQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEditMQ)).EndInit();
            this.gBoxItem.ResumeLayout(false);
            this.gBoxItem.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPing.ResumeLayout(false);
            this.tabPing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoPing)).EndInit();
            this.gBoxPingLog.ResumeLayout(false);
            this.gBoxPingLog.PerformLayout();
            this.gBoxSQLAlerts.ResumeLayout(false);
            this.gBoxSQLAlerts.PerformLayout();
            this.tabService.ResumeLayout(false);
            this.tabService.PerformLayout();
            this.gBoxServiceLog.ResumeLayout(false);
            this.gBoxServiceLog.PerformLayout();
            this.gBoxServiceAlerts.ResumeLayout(false);
            this.gBoxServiceAlerts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxService)).EndInit();
            this.tabSQL.ResumeLayout(false);
            this.tabSQL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSQL)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSQLResult)).EndInit();
            this.tabTextCheck.ResumeLayout(false);
            this.tabTextCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextCheck)).EndInit();
            this.gBoxTextCheckAlert.ResumeLayout(false);
            this.gBoxTextCheckAlert.PerformLayout();
            this.gBoxTextCheckLog.ResumeLayout(false);
            this.gBoxTextCheckLog.PerformLayout();
            this.tabFTP.ResumeLayout(false);
            this.tabFTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFTPCheck)).EndInit();
            this.gboxFTPLog.ResumeLayout(false);
            this.gboxFTPLog.PerformLayout();
            this.gBoxFTPAlerts.ResumeLayout(false);
            this.gBoxFTPAlerts.PerformLayout();
            this.tabSearchFile.ResumeLayout(false);
            this.tabSearchFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVFileResult)).EndInit();
            this.gBoxSearchFileAlerts.ResumeLayout(false);
            this.gBoxSearchFileAlerts.PerformLayout();
            this.gBoxSearchFileLog.ResumeLayout(false);
            this.gBoxSearchFileLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileSearch)).EndInit();
            this.tabSpaceCheck.ResumeLayout(false);
            this.tabSpaceCheck.PerformLayout();
            this.gBoxSpaceCheckAlerts.ResumeLayout(false);
            this.gBoxSpaceCheckAlerts.PerformLayout();
            this.gBoxSpaceCheckLog.ResumeLayout(false);
            this.gBoxSpaceCheckLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStorageCheck)).EndInit();
            this.tabProcess.ResumeLayout(false);
            this.tabProcess.PerformLayout();
            this.gBoxProcessAlerts.ResumeLayout(false);
            this.gBoxProcessAlerts.PerformLayout();
            this.gBoxProcessLog.ResumeLayout(false);
            this.gBoxProcessLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProcessCheck)).EndInit();
            this.tabEventCheck.ResumeLayout(false);
            this.tabEventCheck.PerformLayout();
            this.gBoxEventAlerts.ResumeLayout(false);
            this.gBoxEventAlerts.PerformLayout();
            this.gBoxEventLog.ResumeLayout(false);
            this.gBoxEventLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEventCheck)).EndInit();
            this.tabMultiSQLCheck.ResumeLayout(false);
            this.tabMultiSQLCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSQLCheck)).EndInit();
            this.gBoxMSQLAlert.ResumeLayout(false);
            this.gBoxMSQLAlert.PerformLayout();
            this.gBoxMSQLLog.ResumeLayout(false);
            this.gBoxMSQLLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSQLResult2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSQLResult1)).EndInit();
            this.tabVMWare.ResumeLayout(false);
            this.tabVMWare.PerformLayout();
            this.gBoxVMWareAlerts.ResumeLayout(false);
            this.gBoxVMWareAlerts.PerformLayout();
            this.gBoxVMWareLog.ResumeLayout(false);
            this.gBoxVMWareLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVMWare)).EndInit();
            this.tabNetwork.ResumeLayout(false);
            this.tabNetwork.PerformLayout();
            this.gBoxFilter.ResumeLayout(false);
            this.gBoxFilter.PerformLayout();
            this.tabAlerts.ResumeLayout(false);
            this.tabAlerts.PerformLayout();
            this.gBoxLog.ResumeLayout(false);
            this.gBoxLog.PerformLayout();
            this.gBoxFileURL.ResumeLayout(false);
            this.gBoxFileURL.PerformLayout();
            this.gBoxWebURL.ResumeLayout(false);
            this.gBoxWebURL.PerformLayout();
            this.gBoxEmail.ResumeLayout(false);
            this.gBoxEmail.PerformLayout();
            this.tabTimeTable.ResumeLayout(false);
            this.tabTimeTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
