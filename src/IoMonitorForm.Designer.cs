using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANNOTRA
{
	public partial class IoMonitorForm
	{
		public CIO Io;

		bool frmActivated = false;
		bool runFlag = false;
		bool activated = false;
		public bool updateFinished = true;
		public bool canShutdown = false;
		static int waitTicks = 0;

		#region "Declare UI Variable"
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TabControl tabMonitor;
		private System.Windows.Forms.TabPage tbAlarm;
		private System.Windows.Forms.TabPage tbEvent;
		private System.Windows.Forms.TabPage tbSummary;
		private System.Windows.Forms.Label lbAlarmMode;
		private System.Windows.Forms.Label lbLowLimit;
		private System.Windows.Forms.Label lbHighLimit;
		private System.Windows.Forms.Label lbTempC;
		private System.Windows.Forms.Label lbTempF;
		private System.Windows.Forms.Label lbDewC;
		private System.Windows.Forms.Label lbDewF;
		private System.Windows.Forms.ComboBox cboModeTempC;
		private System.Windows.Forms.ComboBox cboModeTempF;
		private System.Windows.Forms.ComboBox cboModeDewC;
		private System.Windows.Forms.ComboBox cboModeDewF;
		private System.Windows.Forms.TextBox txtLLimitTempC;
		private System.Windows.Forms.TextBox txtHLimitTempC;
		private System.Windows.Forms.TextBox txtLLimitTempF;
		private System.Windows.Forms.TextBox txtHLimitTempF;
		private System.Windows.Forms.TextBox txtLLimitDewC;
		private System.Windows.Forms.TextBox txtHLimitDewC;
		private System.Windows.Forms.TextBox txtLLimitDewF;
		private System.Windows.Forms.TextBox txtHLimitDewF;
		private System.Windows.Forms.ListBox lstEvent;
		private System.Windows.Forms.Button btnShowCmd;
		private System.Windows.Forms.ListBox lstIO;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnCmdConfig;
		#endregion

		public IoMonitorForm(CIO io)
		{
			InitializeComponent();
			Io = io;
			EventCenter.ProtocolChangedEvent += new EventCenter.ProtocolChangedHandler(OnProtocolChanged);
			canShutdown = false;
		}

		private void OnProtocolChanged(int protocol)
		{
		}

		private void IoMonitorForm_Load(object sender, EventArgs e)
		{
			// Collect the designer texts into Io first, then show the summary.
			GetUIText();
			UpdateSummarize();
		}

		/// <summary>
		/// Lists "title = description" for each setting of the module; DCON titles when
		/// useProtocol is below 1, Modbus titles otherwise. Empty descriptions are skipped.
		/// </summary>
		public void UpdateSummarize()
		{
			List<string> titles = (Io.useProtocol < 1) ? Io.offlineTitleList : Io.modGETTitleList;

			lstIO.Items.Clear();
			for (int index = 0; index < titles.Count; index++)
			{
				if (Io.cmdDescList[index] != "")
					lstIO.Items.Add(string.Format("{0} = {1}", titles[index], Io.cmdDescList[index]));
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabMonitor = new System.Windows.Forms.TabControl();
			this.tbAlarm = new System.Windows.Forms.TabPage();
			this.tbEvent = new System.Windows.Forms.TabPage();
			this.tbSummary = new System.Windows.Forms.TabPage();
			this.lbAlarmMode = new System.Windows.Forms.Label();
			this.lbLowLimit = new System.Windows.Forms.Label();
			this.lbHighLimit = new System.Windows.Forms.Label();
			this.lbTempC = new System.Windows.Forms.Label();
			this.lbTempF = new System.Windows.Forms.Label();
			this.lbDewC = new System.Windows.Forms.Label();
			this.lbDewF = new System.Windows.Forms.Label();
			this.cboModeTempC = new System.Windows.Forms.ComboBox();
			this.cboModeTempF = new System.Windows.Forms.ComboBox();
			this.cboModeDewC = new System.Windows.Forms.ComboBox();
			this.cboModeDewF = new System.Windows.Forms.ComboBox();
			this.txtLLimitTempC = new System.Windows.Forms.TextBox();
			this.txtHLimitTempC = new System.Windows.Forms.TextBox();
			this.txtLLimitTempF = new System.Windows.Forms.TextBox();
			this.txtHLimitTempF = new System.Windows.Forms.TextBox();
			this.txtLLimitDewC = new System.Windows.Forms.TextBox();
			this.txtHLimitDewC = new System.Windows.Forms.TextBox();
			this.txtLLimitDewF = new System.Windows.Forms.TextBox();
			this.txtHLimitDewF = new System.Windows.Forms.TextBox();
			this.lstEvent = new System.Windows.Forms.ListBox();
			this.btnShowCmd = new System.Windows.Forms.Button();
			this.lstIO = new System.Windows.Forms.ListBox();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnCmdConfig = new System.Windows.Forms.Button();
			this.tabMonitor.SuspendLayout();
			this.tbAlarm.SuspendLayout();
			this.tbEvent.SuspendLayout();
			this.tbSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// tabMonitor
			// 
			this.tabMonitor.Controls.Add(this.tbAlarm);
			this.tabMonitor.Controls.Add(this.tbEvent);
			this.tabMonitor.Controls.Add(this.tbSummary);
			this.tabMonitor.Location = new System.Drawing.Point(3, 3);
			this.tabMonitor.Name = "tabMonitor";
			this.tabMonitor.SelectedIndex = 0;
			this.tabMonitor.Size = new System.Drawing.Size(838, 411);
			this.tabMonitor.TabIndex = 0;
			// 
			// tbAlarm
			// 
			this.tbAlarm.Controls.Add(this.lbAlarmMode);
			this.tbAlarm.Controls.Add(this.lbLowLimit);
			this.tbAlarm.Controls.Add(this.lbHighLimit);
			this.tbAlarm.Controls.Add(this.lbTempC);
			this.tbAlarm.Controls.Add(this.cboModeTempC);
			this.tbAlarm.Controls.Add(this.txtLLimitTempC);
			this.tbAlarm.Controls.Add(this.txtHLimitTempC);
			this.tbAlarm.Controls.Add(this.lbTempF);
			this.tbAlarm.Controls.Add(this.cboModeTempF);
			this.tbAlarm.Controls.Add(this.txtLLimitTempF);
			this.tbAlarm.Controls.Add(this.txtHLimitTempF);
			this.tbAlarm.Controls.Add(this.lbDewC);
			this.tbAlarm.Controls.Add(this.cboModeDewC);
			this.tbAlarm.Controls.Add(this.txtLLimitDewC);
			this.tbAlarm.Controls.Add(this.txtHLimitDewC);
			this.tbAlarm.Controls.Add(this.lbDewF);
			this.tbAlarm.Controls.Add(this.cboModeDewF);
			this.tbAlarm.Controls.Add(this.txtLLimitDewF);
			this.tbAlarm.Controls.Add(this.txtHLimitDewF);
			this.tbAlarm.Location = new System.Drawing.Point(4, 25);
			this.tbAlarm.Name = "tbAlarm";
			this.tbAlarm.Size = new System.Drawing.Size(830, 382);
			this.tbAlarm.Text = "Alarm";
			// 
			// lbAlarmMode
			// 
			this.lbAlarmMode.Location = new System.Drawing.Point(189, 5);
			this.lbAlarmMode.Name = "lbAlarmMode";
			this.lbAlarmMode.Size = new System.Drawing.Size(83, 20);
			this.lbAlarmMode.Text = "Alarm Mode";
			// 
			// lbLowLimit
			// 
			this.lbLowLimit.Location = new System.Drawing.Point(286, 5);
			this.lbLowLimit.Name = "lbLowLimit";
			this.lbLowLimit.Size = new System.Drawing.Size(77, 20);
			this.lbLowLimit.Text = "Low Limit";
			// 
			// lbHighLimit
			// 
			this.lbHighLimit.Location = new System.Drawing.Point(372, 5);
			this.lbHighLimit.Name = "lbHighLimit";
			this.lbHighLimit.Size = new System.Drawing.Size(77, 20);
			this.lbHighLimit.Text = "High Limit";
			// 
			// lbTempC
			// 
			this.lbTempC.Location = new System.Drawing.Point(10, 33);
			this.lbTempC.Name = "lbTempC";
			this.lbTempC.Size = new System.Drawing.Size(173, 19);
			this.lbTempC.Text = "Temperature (C)";
			// 
			// cboModeTempC
			// 
			this.cboModeTempC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeTempC.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeTempC.Location = new System.Drawing.Point(189, 29);
			this.cboModeTempC.Name = "cboModeTempC";
			this.cboModeTempC.Size = new System.Drawing.Size(91, 23);
			this.cboModeTempC.TabIndex = 1;
			this.cboModeTempC.SelectedIndexChanged += new System.EventHandler(this.cboModeTempC_SelectedIndexChanged);
			// 
			// txtLLimitTempC
			// 
			this.txtLLimitTempC.Location = new System.Drawing.Point(286, 29);
			this.txtLLimitTempC.Name = "txtLLimitTempC";
			this.txtLLimitTempC.Size = new System.Drawing.Size(82, 23);
			this.txtLLimitTempC.TabIndex = 2;
			this.txtLLimitTempC.Tag = "LoTC";
			this.txtLLimitTempC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// txtHLimitTempC
			// 
			this.txtHLimitTempC.Location = new System.Drawing.Point(372, 29);
			this.txtHLimitTempC.Name = "txtHLimitTempC";
			this.txtHLimitTempC.Size = new System.Drawing.Size(82, 23);
			this.txtHLimitTempC.TabIndex = 3;
			this.txtHLimitTempC.Tag = "HiTC";
			this.txtHLimitTempC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// lbTempF
			// 
			this.lbTempF.Location = new System.Drawing.Point(10, 62);
			this.lbTempF.Name = "lbTempF";
			this.lbTempF.Size = new System.Drawing.Size(173, 19);
			this.lbTempF.Text = "Temperature (F)";
			// 
			// cboModeTempF
			// 
			this.cboModeTempF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeTempF.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeTempF.Location = new System.Drawing.Point(189, 58);
			this.cboModeTempF.Name = "cboModeTempF";
			this.cboModeTempF.Size = new System.Drawing.Size(91, 23);
			this.cboModeTempF.TabIndex = 4;
			this.cboModeTempF.SelectedIndexChanged += new System.EventHandler(this.cboModeTempF_SelectedIndexChanged);
			// 
			// txtLLimitTempF
			// 
			this.txtLLimitTempF.Location = new System.Drawing.Point(286, 58);
			this.txtLLimitTempF.Name = "txtLLimitTempF";
			this.txtLLimitTempF.Size = new System.Drawing.Size(82, 23);
			this.txtLLimitTempF.TabIndex = 5;
			this.txtLLimitTempF.Tag = "LoTF";
			this.txtLLimitTempF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// txtHLimitTempF
			// 
			this.txtHLimitTempF.Location = new System.Drawing.Point(372, 58);
			this.txtHLimitTempF.Name = "txtHLimitTempF";
			this.txtHLimitTempF.Size = new System.Drawing.Size(82, 23);
			this.txtHLimitTempF.TabIndex = 6;
			this.txtHLimitTempF.Tag = "HiTF";
			this.txtHLimitTempF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// lbDewC
			// 
			this.lbDewC.Location = new System.Drawing.Point(10, 101);
			this.lbDewC.Name = "lbDewC";
			this.lbDewC.Size = new System.Drawing.Size(173, 19);
			this.lbDewC.Text = "Dew Point Temperature (C)";
			// 
			// cboModeDewC
			// 
			this.cboModeDewC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeDewC.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeDewC.Location = new System.Drawing.Point(189, 97);
			this.cboModeDewC.Name = "cboModeDewC";
			this.cboModeDewC.Size = new System.Drawing.Size(91, 23);
			this.cboModeDewC.TabIndex = 7;
			this.cboModeDewC.SelectedIndexChanged += new System.EventHandler(this.cboModeDewC_SelectedIndexChanged);
			// 
			// txtLLimitDewC
			// 
			this.txtLLimitDewC.Location = new System.Drawing.Point(286, 97);
			this.txtLLimitDewC.Name = "txtLLimitDewC";
			this.txtLLimitDewC.Size = new System.Drawing.Size(82, 23);
			this.txtLLimitDewC.TabIndex = 8;
			this.txtLLimitDewC.Tag = "LoDC";
			this.txtLLimitDewC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// txtHLimitDewC
			// 
			this.txtHLimitDewC.Location = new System.Drawing.Point(372, 97);
			this.txtHLimitDewC.Name = "txtHLimitDewC";
			this.txtHLimitDewC.Size = new System.Drawing.Size(82, 23);
			this.txtHLimitDewC.TabIndex = 9;
			this.txtHLimitDewC.Tag = "HiDC";
			this.txtHLimitDewC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// lbDewF
			// 
			this.lbDewF.Location = new System.Drawing.Point(10, 130);
			this.lbDewF.Name = "lbDewF";
			this.lbDewF.Size = new System.Drawing.Size(173, 19);
			this.lbDewF.Text = "Dew Point Temperature (F)";
			// 
			// cboModeDewF
			// 
			this.cboModeDewF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeDewF.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeDewF.Location = new System.Drawing.Point(189, 126);
			this.cboModeDewF.Name = "cboModeDewF";
			this.cboModeDewF.Size = new System.Drawing.Size(91, 23);
			this.cboModeDewF.TabIndex = 10;
			this.cboModeDewF.SelectedIndexChanged += new System.EventHandler(this.cboModeDewF_SelectedIndexChanged);
			// 
			// txtLLimitDewF
			// 
			this.txtLLimitDewF.Location = new System.Drawing.Point(286, 126);
			this.txtLLimitDewF.Name = "txtLLimitDewF";
			this.txtLLimitDewF.Size = new System.Drawing.Size(82, 23);
			this.txtLLimitDewF.TabIndex = 11;
			this.txtLLimitDewF.Tag = "LoDF";
			this.txtLLimitDewF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// txtHLimitDewF
			// 
			this.txtHLimitDewF.Location = new System.Drawing.Point(372, 126);
			this.txtHLimitDewF.Name = "txtHLimitDewF";
			this.txtHLimitDewF.Size = new System.Drawing.Size(82, 23);
			this.txtHLimitDewF.TabIndex = 12;
			this.txtHLimitDewF.Tag = "HiDF";
			this.txtHLimitDewF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// tbEvent
			// 
			this.tbEvent.Controls.Add(this.lstEvent);
			this.tbEvent.Controls.Add(this.btnShowCmd);
			this.tbEvent.Location = new System.Drawing.Point(4, 25);
			this.tbEvent.Name = "tbEvent";
			this.tbEvent.Size = new System.Drawing.Size(830, 382);
			this.tbEvent.Text = "Commands Log";
			// 
			// lstEvent
			// 
			this.lstEvent.Location = new System.Drawing.Point(3, 3);
			this.lstEvent.Name = "lstEvent";
			this.lstEvent.Size = new System.Drawing.Size(824, 322);
			this.lstEvent.TabIndex = 13;
			// 
			// btnShowCmd
			// 
			this.btnShowCmd.Location = new System.Drawing.Point(449, 345);
			this.btnShowCmd.Name = "btnShowCmd";
			this.btnShowCmd.Size = new System.Drawing.Size(138, 25);
			this.btnShowCmd.TabIndex = 14;
			this.btnShowCmd.Text = "Export Commands";
			this.btnShowCmd.Click += new System.EventHandler(this.btnShowCmd_Click);
			// 
			// tbSummary
			// 
			this.tbSummary.Controls.Add(this.lstIO);
			this.tbSummary.Controls.Add(this.btnRefresh);
			this.tbSummary.Controls.Add(this.btnCmdConfig);
			this.tbSummary.Location = new System.Drawing.Point(4, 25);
			this.tbSummary.Name = "tbSummary";
			this.tbSummary.Size = new System.Drawing.Size(830, 382);
			this.tbSummary.Text = "Summary";
			// 
			// lstIO
			// 
			this.lstIO.Location = new System.Drawing.Point(3, 3);
			this.lstIO.Name = "lstIO";
			this.lstIO.Size = new System.Drawing.Size(824, 322);
			this.lstIO.TabIndex = 15;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnRefresh.Location = new System.Drawing.Point(8, 345);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(91, 28);
			this.btnRefresh.TabIndex = 16;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnCmdConfig
			// 
			this.btnCmdConfig.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnCmdConfig.Location = new System.Drawing.Point(105, 345);
			this.btnCmdConfig.Name = "btnCmdConfig";
			this.btnCmdConfig.Size = new System.Drawing.Size(237, 28);
			this.btnCmdConfig.TabIndex = 17;
			this.btnCmdConfig.Text = "save to path\\cmd_config\\";
			this.btnCmdConfig.Click += new System.EventHandler(this.btnCmdConfig_Click);
			// 
			// IoMonitorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(843, 418);
			this.Controls.Add(this.tabMonitor);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IoMonitorForm";
			this.Text = "IoMonitor";
			this.Load += new System.EventHandler(this.IoMonitorForm_Load);
			this.Activated += new System.EventHandler(this.IoMonitorForm_Activated);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.IoMonitorForm_Closing);
			this.tabMonitor.ResumeLayout(false);
			this.tbAlarm.ResumeLayout(false);
			this.tbAlarm.PerformLayout();
			this.tbEvent.ResumeLayout(false);
			this.tbSummary.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
