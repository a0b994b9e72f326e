/*
 * Drives a WinForms window for one analog I/O module reached through the shared CIO object gIO.
 * ConfigID first picks channel numbers and adds configuration, watchdog, logger and wireless
 * controls based on the module ID and protocol. frm1050_Load then captures and translates the UI
 * text and reads offsets, power-on and safe DO values and alarm settings from the module. Once the
 * first Activated event sets runFlag, RunMonitor reads the sensor channels, DO state, alarm flags,
 * watchdog and logger status, and keeps gIO.updateFinished false for the length of each pass.
 * Write handlers send changes through AIProtocol and then read the module back, so the boxes show
 * what the module holds; Closing and timer1_Tick check updateFinished before they set canShutdown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using Modbus;
using Utility;
using Protocol;
using IOModule;
using wifiCtrl;
using iniComment;
using LogCtrl;
using pirCtrl;
using dipSWCtrl;
using WDTCtrl;
using ConfigCtrl;
namespace LANNOTRA
{
	/// <summary>
	/// Every handler and every monitoring pass reads and writes the same fields and the same gIO,
	/// so all AIProtocol traffic from this window goes through that one CIO instance.
	/// </summary>
	public class frm1050 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Module handle given to the constructor and replaced only by LoadConfig. Every protocol
		/// call, the ID/AICh/DOCh/Firmware properties and the child controls built in ConfigID use
		/// it.
		/// </summary>
		public CIO gIO;

		/// <summary>
		/// Built in ConfigID only when useProtocol is not 2, so it stays null for protocol 2;
		/// btnSetting_Click and RunMonitor call it only on that same condition.
		/// </summary>
		private ConfigCtrl.ConfigCtrl ioConfig;
		/// <summary>
		/// Always built in ConfigID and placed on the page named tbWDT; RunMonitor calls UpdateWDT
		/// on each pass.
		/// </summary>
		private WDTCtrl.WDTCtrl wdt;
		private iniComment.iniComment iniCtrl;
		/// <summary>
		/// Built only when useProtocol is 2 and the ID contains "WF"; btnSetting_Click tests the
		/// same two conditions before calling it.
		/// </summary>
		private wifiCtrl.wifiConfig wifiCtrl;
		private logCtrl log;
		/// <summary>
		/// Built in two cases: protocol 2 with "BLE" in the ID, which puts it on the first tab, or
		/// protocol 1 with "BLE" in the ID, which puts it on the Bluetooth page.
		/// </summary>
		private pirCtrl.bleCtrl ble;
		/// <summary>
		/// Exists only for IDs containing "CL"; RunMonitor touches it only under the same test.
		/// </summary>
		private dipSWCtrl.dipSwCtrl dipSW;

        #region "Declare UI Variable"
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.TextBox txtLLimitTempF;
        private System.Windows.Forms.TabPage tbWDT;
        private System.Windows.Forms.ComboBox cboModeTempF;
		private System.Windows.Forms.TextBox txtHLimitTempF;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnHumidityUp;
		private System.Windows.Forms.Button btnHumidityDown;
		private System.Windows.Forms.TextBox txtHumidityOffset;
        private System.Windows.Forms.Button btnTemperatureUp;
		private System.Windows.Forms.Button btnTemperatureDown;
		private System.Windows.Forms.TextBox txtTemperatureOffset;
		private System.Windows.Forms.RadioButton rdo1th;
		private System.Windows.Forms.RadioButton rdo1;
		private System.Windows.Forms.Label lbDegree;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbO2ppm;
		private System.Windows.Forms.TabPage tbBlueTooth;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtLLimitHumid;
		private System.Windows.Forms.ComboBox cboModeDewC;
		private System.Windows.Forms.TextBox txtHLimitDewC;
		private System.Windows.Forms.Label lbLAlarmTempF;
		private System.Windows.Forms.TextBox txtLLimitDewC;
		private System.Windows.Forms.Button btnLClearTempF;
		private System.Windows.Forms.TextBox txtLLimitTempC;
		private System.Windows.Forms.ComboBox cboModeHumid;
		private System.Windows.Forms.TextBox txtHLimitHumid;
		private System.Windows.Forms.ComboBox cboModeTempC;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnO2_Up_Offset;
		private System.Windows.Forms.Button btnO2_Down_Offset;
		private System.Windows.Forms.TextBox txtO2Offset;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton rdo10;
		private System.Windows.Forms.TextBox txtHLimitTempC;
		private System.Windows.Forms.ComboBox cboModeO2;
		private System.Windows.Forms.TextBox txtLLimitO2;
		private System.Windows.Forms.Button btnSetAlarm;
		private System.Windows.Forms.Label lbLowLimit;
		private System.Windows.Forms.Label lbAlarmMode;
		private System.Windows.Forms.Label lbHighLimit;
		private System.Windows.Forms.TabPage tbLogger;
		private System.Windows.Forms.TextBox txtAITempF;
		private System.Windows.Forms.Button btnShowCmd;
		private System.Windows.Forms.CheckBox ckLogOption;
		private System.Windows.Forms.Button btnSaveEvent;
		private System.Windows.Forms.Button btnHClearTempF;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TabPage tbEvent;
		private System.Windows.Forms.ListBox lstEvent;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Label lbLAlarmDewF;
		private System.Windows.Forms.Label lbHAlarmTempF;
		private System.Windows.Forms.TabPage tbSummary;
		private System.Windows.Forms.Button btnCmdConfig;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lstFile;
		private System.Windows.Forms.ListBox lstIO;
		private System.Windows.Forms.Button btnLClearDewF;
		private System.Windows.Forms.TabPage tbAbout;
		private System.Windows.Forms.ListBox lstAbout;
		private System.Windows.Forms.Label lbHAlarmDewF;
		private System.Windows.Forms.Button btnHClearDewF;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.TextBox txtAIDewF;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lbLAlarmDewC;
		private System.Windows.Forms.Button btnLClearDewC;
		private System.Windows.Forms.Label lbLAlarmHumid;
		private System.Windows.Forms.Button btnLClearHumid;
		private System.Windows.Forms.Label lbLAlarmTempC;
		private System.Windows.Forms.Button btnHClearHumid;
		private System.Windows.Forms.Button btnLClearO2;
		private System.Windows.Forms.Button btnLClearTempC;
		private System.Windows.Forms.Label lbLAlm;
		private System.Windows.Forms.Label lbHAlarmDewC;
		private System.Windows.Forms.Button btnHClearDewC;
		private System.Windows.Forms.Label lbHAlarmHumid;
		private System.Windows.Forms.Label lbHAlarmTempC;
		private System.Windows.Forms.Button btnHClearTempC;
        private System.Windows.Forms.TextBox txtLLimitDewF;
		private System.Windows.Forms.TextBox txtHLimitDewF;
		private System.Windows.Forms.ComboBox cboModeDewF;
        private System.Windows.Forms.CheckBox cKDO3;
		private System.Windows.Forms.Label lbDO3;
		private System.Windows.Forms.CheckBox cKDO2;
        private System.Windows.Forms.TabPage tbAI;
        private System.Windows.Forms.Label lbLAlarmO2;
		private System.Windows.Forms.Label lbHAlm;
		private System.Windows.Forms.PictureBox picDTF;
		private System.Windows.Forms.TextBox txtAIHumid;
		private System.Windows.Forms.PictureBox picTF;
		private System.Windows.Forms.PictureBox picDT;
		private System.Windows.Forms.Label lbHumidity;
		private System.Windows.Forms.TextBox txtAIDewC;
		private System.Windows.Forms.Label lbDew;
		private System.Windows.Forms.PictureBox picT;
		private System.Windows.Forms.TextBox txtAITempC;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lbO2;
        private System.Windows.Forms.TextBox txtAIO2;
		private System.Windows.Forms.Label lbDO2;
		private System.Windows.Forms.CheckBox cKDO1;
		private System.Windows.Forms.Label lbDO1;
		private System.Windows.Forms.Button btnSetting;
		private System.Windows.Forms.CheckBox cKDO0;
		private System.Windows.Forms.Label lbDO0;
		private System.Windows.Forms.RadioButton rdo_SA;
		private System.Windows.Forms.RadioButton rdo_PO;
        private System.Windows.Forms.TabPage tbConfiguration;
		private System.Windows.Forms.TabPage tbDO;
		private System.Windows.Forms.Panel panelDO;
        private System.Windows.Forms.RadioButton rdo_DO;
		private System.Windows.Forms.Button btnSafeValue;
		private System.Windows.Forms.Button btnPowerOn;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TabControl tabAI;
		private System.Windows.Forms.TabPage tbAlarm;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		#endregion
		
		/// <summary>
		/// Set true by timer1_Tick and frm1050_Closing when they shut down; it is separate from
		/// gIO.updateFinished, which brackets each monitoring pass.
		/// </summary>
		public bool updateFinished = true;
		/// <summary>
		/// Tick count taken at the start of the last pass that ran; RunMonitor measures its return
		/// value from it.
		/// </summary>
		double startLoopTime = 0;
		static int waitTicks = 0;
		/// <summary>
		/// Becomes true only once timer1_Tick or frm1050_Closing has found gIO.updateFinished true
		/// and run the shutdown steps.
		/// </summary>
		public bool canShutdown = false;
		bool timerActived = false;

		byte useTT = 0;//0:TCP,     1:Adv
		byte useFF = 0;//0:Binary,  1:ASCII
		bool hasWDT = false;
		bool multiTypeCode = false;
		short useDataFormat = 0;

		public string assemName = String.Empty;
		public string assemVer = String.Empty;

		/// <summary>
		/// Guards frm1050_Activated so that runFlag and activated are set only on the first
		/// activation.
		/// </summary>
		bool frmActivated = false;
		/// <summary>
		/// Gate for OnExceptionMessage, OnConfigEvent and WriteDOBit. GetAlarmDIOStatus and
		/// GetAIAlarmON clear it while they run and set it again when they finish.
		/// </summary>
		bool activated = false;
		/// <summary>
		/// RunMonitor does module I/O only while this is true. It starts false, the first
		/// activation sets it, and exit, close and timer shutdown clear it.
		/// </summary>
		bool runFlag = false;
		bool OfflineFlag = false;
		bool supportParity = true;
		bool supportDelay = true;
		bool supportModbusEngineer = false;
		bool supportModuleTypeCode = true;
		bool editable = false;

		/// <summary>
		/// Default channel numbers. ConfigID overwrites them for IDs containing "DL1050" or
		/// "CL250". Every AIProtocol call and every limitH/limitL lookup indexes by these fields,
		/// so a wrong map reads and writes the wrong channel.
		/// </summary>
		short ChO2 = 0;
		short ChCO = 0;
		short ChCO2 = 1;
		short ChHumid = 2;
		short ChTempC = 3;
		short ChTempF = 4;
		short ChDewC = 5;
		short ChDewF = 6;

		/// <summary>
		/// Last DO mask written while offline. GetAlarmDIOStatus shows this instead of querying the
		/// module when gIO.isOffline is set.
		/// </summary>
		uint OffLineDO = 0;

		/// <summary>
		/// One 0/1 byte per DO channel, index equal to channel, with four entries to match cKDO0 to
		/// cKDO3. GetAlarmDIOStatus fills it from the module and WriteDOBit changes it on a click;
		/// the Set buttons copy it into powerOnBit or safeBit.
		/// </summary>
		byte[] doBit = new byte[4];
		/// <summary>
		/// Packed masks last written or read back, bit n holding channel n.
		/// </summary>
		ushort powerONValue = 0;
		ushort safeValue = 0;
		/// <summary>
		/// Same one-byte-per-channel layout as doBit. GetPowerOnSafeConfig fills them and
		/// SetPowerOnSafeValue packs them into masks.
		/// </summary>
		public byte[] powerOnBit = new byte[4];
		public byte[] safeBit = new byte[4];
		bool useDegreeF = false;

        //DIP Switch
        Label[] lbBit = new Label[10];
        private System.Windows.Forms.Label lbBase;
        bool hasDipSW = true;
        /// <summary>
        /// Filled by dipSW.UpdateDipSwich in RunMonitor. Entries 0 to 3 choose the text of lbBit[0]
        /// to lbBit[3], where 1 means on.
        /// </summary>
        byte[] dipArray = new byte[16];
        /// <summary>
        /// Out values of UpdateDipSwich. Only hardwareConfig is used in this class, passed to
        /// ioConfig.UpdateHardwareConfigUI.
        /// </summary>
        int hardwareAddress = 0;
        bool hardwareConfig = false;
        int hardwareFormat = 0;
        int hardwareTypeCode = 0;
        bool enableSoftwareConfig = false;
        bool preSoftwareFlag = false;
        private System.Windows.Forms.Label lbSec;
        private System.Windows.Forms.TextBox txtBuzzer;
        private System.Windows.Forms.Label lbAlmBuzzer;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because ConfigID adds controls to designer-built tab
        /// pages and reads lbBase's position.
        /// </summary>
        public frm1050(CIO io, bool ifOffline)
	    {
            InitializeComponent();
			// Unsubscribed again in timer1_Tick and frm1050_Closing.
			EventCenter.ProtocolChangedEvent += OnProtocolChanged;

			Assembly assembly = Assembly.GetExecutingAssembly();
			AssemblyName assName = assembly.GetName();
			assemName = assName.Name;
			assemVer = assName.Version.ToString();
            gIO = io;
            // The offline flag goes onto gIO as well as into OfflineFlag, and each child control
            // built in ConfigID receives OfflineFlag when it is constructed.
            gIO.isOffline = ifOffline;
            canShutdown = false;
			try
			{
				OfflineFlag = ifOffline;
				// A failure in ConfigID is reported through EventCenter and not thrown, so the
				// form is still created even if some child controls were never added.
				ConfigID();
			}
			catch (Exception ex)
			{
				EventCenter.Raise(ex.Message, "Init UI failed ");
			}
		}
		private void OnProtocolChanged(int protocol)
		{
			if (gIO.isRemote)
			{
			}
		}
		/// <summary>
		/// Shapes the form for the module named by ID and the protocol in gIO.useProtocol. It runs
		/// once from the constructor, so the CIO passed in must already carry its module ID and
		/// protocol. The first tab page, filled by the designer with tbConfiguration, receives
		/// whichever configuration control applies.
		/// </summary>
		private void ConfigID()
		{
            int n;
            // Any ID containing "CL" gets a DIP-switch control plus four labels, one per switch,
            // each placed at the height dipSW.SwitchLocation(n) returns. RunMonitor writes only
            // these four lbBit entries, under the same "CL" test.
            if (ID.IndexOf("CL") >= 0)
            {
                lbBase.Text = "Base = 128";
                dipSW = new dipSwCtrl(gIO, OfflineFlag, lbBase.Top + lbBase.Height, 4, Color.Red, true);
                this.tbConfiguration.Controls.Add(dipSW);
                // Right-aligns the switch control inside the configuration page.
                dipSW.Left = this.tbConfiguration.Width - dipSW.Width;
                for (n = 0; n < 4; n++ )
                {
                    lbBit[n] = new System.Windows.Forms.Label();
                    lbBit[n].Size = lbBase.Size;
                    this.tbConfiguration.Controls.Add(lbBit[n]);
                    lbBit[n].Location = new System.Drawing.Point(this.lbBase.Left, dipSW.SwitchLocation(n));
                }
            }
            else
            {
                // Without a DIP switch the base label is hidden but stays on the page.
                this.lbBase.Visible = false;
            }

			// Both module families use the same shifted map: O2 0, humidity 1, °C 2, °F 3, dew °C
			// 4, dew °F 5. Any other ID keeps the field defaults, so humidity would be read from
			// channel 2.
			if (ID.IndexOf("DL1050") >= 0)
			{
				ChO2 = 0;
				ChHumid = 1;
				ChTempC = 2;
				ChTempF = 3;
				ChDewC = 4;
				ChDewF = 5;
                
				GetO2Offset();
			}
			else if (ID.IndexOf("CL250") >= 0)
			{
                // CL250 shows a single DO checkbox. The other three and their labels are hidden,
                // while the DO arrays in this class still hold four entries.
                this.cKDO1.Visible = false;
                this.cKDO2.Visible = false;
                this.cKDO3.Visible = false;
                this.lbDO1.Visible = false;
                this.lbDO2.Visible = false;
                this.lbDO3.Visible = false;

				ChO2 = 0;
				ChHumid = 1;
				ChTempC = 2;
				ChTempF = 3;
				ChDewC = 4;
				ChDewF = 5;
				GetO2Offset();
			}

			// Passed to ConfigCtrl below; every module this form handles gets false here.
			supportModuleTypeCode = false;

			// Protocol 2 hosts a wifi or BLE control on the first tab. Any other protocol gets
			// ConfigCtrl there, and only that branch sets ioConfig.
			if (gIO.useProtocol == 2)
			{
				if (gIO.module.ID.IndexOf("WF") >= 0)
				{
					wifiCtrl = new wifiCtrl.wifiConfig(gIO, OfflineFlag);
					this.tabAI.TabPages[0].Controls.Add(wifiCtrl);
					wifiCtrl.LoadConfig();
				}
				else if (gIO.module.ID.IndexOf("BLE") >= 0)
				{
					ble = new pirCtrl.bleCtrl(gIO, OfflineFlag);
					this.tabAI.TabPages[0].Controls.Add(ble);
                    // For a BLE module under protocol 2, btnSetting_Click has no write path, so
                    // the button is hidden.
                    btnSetting.Visible = false;
				}
			}
			else
			{
				ioConfig = new ConfigCtrl.ConfigCtrl(gIO, OfflineFlag, this.supportParity, supportDelay, supportModbusEngineer,supportModuleTypeCode);
                this.tabAI.TabPages[0].Controls.Add(ioConfig);
			}

			wdt = new WDTCtrl.WDTCtrl(gIO, OfflineFlag);
			n = 0;
			// Finds the WDT page by Name, not by position. The loop stops with n at that page's
			// index, and the designer adds a page named tbWDT.
			foreach (TabPage t in this.tabAI.TabPages)
			{
				if (t.Name == "tbWDT")
					break;
				n++;
			}
			this.tabAI.TabPages[n].Controls.Add(wdt);
			wdt.Top = 0;

			log = new logCtrl(gIO, OfflineFlag);
			this.tbLogger.Controls.Add(log);

			// The Bluetooth page keeps a BLE control only for a BLE module on protocol 1. In every
			// other case the page is looked up by name and removed from the tab control.
			if (gIO.module.ID.IndexOf("BLE") >= 0 && gIO.useProtocol == 1)
			{
				ble = new pirCtrl.bleCtrl(gIO, OfflineFlag);
				this.tbBlueTooth.Controls.Add(ble);
			}
			else
			{
				n = 0;
				foreach (TabPage t in this.tabAI.TabPages)
				{
					if (t.Name == "tbBlueTooth")
						break;
					n++;
				}
				this.tabAI.TabPages.RemoveAt(n);
			}

		}
		/// <summary>
		/// Uses exceptionSource as the message text and msg as the caption. It shows only while
		/// activated is true, so anything raised before the first activation, or during an alarm or
		/// DO read, is not shown.
		/// </summary>
		public void OnExceptionMessage(string exceptionSource, string msg)
		{
			if (this.activated)
			{
				MessageBox.Show(exceptionSource,msg);
			}
		}
		/// <summary>
		/// Routes a configuration event by grade. Grades 0 and 4 go to the status bar, and to the
		/// command log if ckLogOption is checked. Grades 1, 3, 5, 7 and 8 show a message box and
		/// are always logged. Grade 2 logs only if logging is on, shows a message box, clears
		/// runFlag and closes the form. Other grades, and every event while activated is false, are
		/// ignored.
		/// </summary>
		public void OnConfigEvent(int grade, string title, string message)
		{
			if (this.activated)
			{
				switch(grade)
				{
					case 0:
					case 4:
						{
							if (ckLogOption.Checked)
							{
								// Range and host-watchdog events stay out of the log even when
								// logging is on; they still reach the status bar below.
								if (title.IndexOf("Analog Input Under Range") >= 0 || title.IndexOf("Analog Input Exceed Range") >= 0 ||title.IndexOf("Host WDT Timeout")>=0)
								{
								}
								else
									this.lstEvent.Items.Add(title + "==>" + message);
							}
							this.statusBar.Text = title + "==>" + message;
							break;
						}
					case 1:
						{
							MessageBox.Show(message, title);
							this.lstEvent.Items.Add(title + "==>" + message);
							break;
						}
					case 2:
						{
							if (ckLogOption.Checked)
								lstEvent.Items.Add(title + "==>" + message);
							MessageBox.Show(Var.msg_CommunicationConfigInfo, message);
							// Clearing runFlag before Close means any later RunMonitor call skips
							// the module reads.
							this.runFlag = false;
							this.Close();
							break;
						}
					case 3:
						{
							lstEvent.Items.Add(title + "==>" + message);
							MessageBox.Show(Var.msg_CommunicationConfigError, message);
							break;
						}
					case 5:
						{
							MessageBox.Show(Var.msg_ModbusConfigInfo, title);
							lstEvent.Items.Add(title + "==>" + message);
							break;
						}
					case 7:
						{
							MessageBox.Show(Var.msg_DetectInitInfo, title);
							lstEvent.Items.Add(title + "==>" + message);
							break;
						}
					case 8:
						{
							MessageBox.Show(Var.msg_DetectHardwareConfig, title);
							lstEvent.Items.Add(title + "==>" + message);
							break;
						}
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Writes the configuration page to the module. Like the other write handlers, it sets
		/// Var.waitFlag, goes on only if Var.waitReady() returns true, and clears the flag at the
		/// end. The flag is cleared at the end even when the failure path already cleared it.
		/// </summary>
		private void btnSetting_Click(object sender, EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady())
			{
				try
				{
					// configFlag stays 0 for this call.
					byte configFlag = 0;
					short  ret=0;
					if (gIO.useProtocol == 2)
					{
						if (gIO.module.ID.IndexOf("WF") >= 0)
						{
							ret = wifiCtrl.UpdateWiFiConfig();
						}
					}
					else
					{
                        // A nonzero result from UpdateModuleConfig stops monitoring and closes the
                        // form; zero reloads the data format from the updated gIO.
                        ret = ioConfig.UpdateModuleConfig(ref gIO, configFlag);
						if (ret != 0)
						{
                            Var.waitFlag = false;
                            this.runFlag = false;
							this.Close();
						}
						else//configuration loaded
						{
							LoadConfig(gIO);
						}
					}
				}
				catch (Exception ex)
				{
					// Exceptions from either write are reported through EventCenter. The catch
					// does not rethrow, so the wait flag is still cleared below.
					EventCenter.Raise(ex.Message, "Show type code error");
				}
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// Adopts the given CIO and keeps the low two bits of gIO.FF as useDataFormat; for example,
		/// FF = 0x06 gives 2.
		/// </summary>
		private void LoadConfig(CIO io)
		{
			gIO = io;
			int protocol = 0;
			if (gIO.isRemote)
				protocol = gIO.wantSetProtocol;
			else
				protocol = gIO.useProtocol;

			this.useDataFormat = (short)(gIO.FF & 3);
		}
		/// <summary>
		/// Passes each command-log line to gIO.LogProtocol in list order. An exception stops the
		/// loop at that line and is reported through EventCenter; the earlier lines have already
		/// been passed on.
		/// </summary>
		private void btnSaveEvent_Click(object sender, EventArgs e)
		{
			try
			{
				for (int n = 0; n < this.lstEvent.Items.Count; n++)
				{
					gIO.LogProtocol(this.lstEvent.Items[n].ToString());
				}
			}
			catch (Exception ex)
			{
				EventCenter.Raise(ex.Message, "Exception at SaveEventMessage");
			}
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			this.lstEvent.Items.Clear();
		}
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Clearing runFlag before Close means a RunMonitor call after this point does no
			// module I/O; frm1050_Closing clears it again.
			this.runFlag = false;
			this.Close();
		}
		/// <summary>
		/// Firmware as converted by Utility.ToFirmware; frm1050_Load shows it as four hex digits in
		/// the title.
		/// </summary>
		private int Firmware
		{
			get
			{
				return Utility.Utility.ToFirmware(gIO.module.Firmware);
			}
		}
		/// <summary>
		/// Read from gIO.module on every access, so the string tests in ConfigID, GetAIAlarmON and
		/// RunMonitor always use the current module's ID.
		/// </summary>
		private string ID
		{
			get
			{
				return gIO.module.ID;
			}
		}
		/// <summary>
		/// Sizes the alarm-flag arrays in GetAIAlarmON, so every Ch field used there must be below
		/// this count.
		/// </summary>
		private short AICh
		{
			get
			{
				return gIO.module.aiCh;
			}
		}
		/// <summary>
		/// Bounds every loop over doBit, powerOnBit, safeBit and the checkbox array, all of which
		/// hold four entries.
		/// </summary>
		private short DOCh
		{
			get
			{
				return gIO.module.doCh;
			}
		}
        /// <summary>
        /// Reads six channels in a fixed order: O2, humidity, °C, °F, dew °C, dew °F. Each read is
        /// in engineering mode and reuses one cmd object; a text box changes only according to its
        /// own read's return code.
        /// </summary>
        private void ReadAI()
        {
            short ret = -1;
            short mode = 0;//0:Engineer,  1:Percentage,  2:Raw Value
            float value = 0;
            short status = 0;
        
            CmdDebug cmd = new CmdDebug("ReadAI");
            ret = AIProtocol.ReadAI(gIO, ref cmd, ChO2, mode, 14, ref value, ref status);
            if (ret == 0)
            {
                // Above protocol 0 the value is divided by 100 before display, so 2534 shows as
                // 25.34; at protocol 0 it is shown as read.
                if (gIO.useProtocol > 0)
                    txtAIO2.Text = Utility.Utility.Float2Str(value / 100.0f, 3, 2);
                else
                    txtAIO2.Text = Utility.Utility.Float2Str(value, 3, 2);
            }

            ret = AIProtocol.ReadAI(gIO, ref cmd, ChHumid, mode, 14, ref value, ref status);
            if (ret == 0)
            {
                if (gIO.useProtocol > 0)
                    txtAIHumid.Text = Utility.Utility.Float2Str(value / 100.0f, 3, 2);
                else
                    txtAIHumid.Text = Utility.Utility.Float2Str(value, 3, 2);
            }
            else
            {
                txtAIHumid.Text = "Error";
            }

            ret = AIProtocol.ReadAI(gIO, ref cmd, ChTempC, mode, 14, ref value, ref status);
            if (ret == 0)
            {
                if (gIO.useProtocol > 0)
                    txtAITempC.Text = Utility.Utility.Float2Str(value / 100.0f, 3, 2);
                else
                    txtAITempC.Text = Utility.Utility.Float2Str(value, 3, 2);
            }
            else
            {
                txtAITempC.Text = "Error";
            }

            ret = AIProtocol.ReadAI(gIO, ref cmd, ChTempF, mode, 14, ref value, ref status);
            if (ret == 0)
            {
                if (gIO.useProtocol > 0)
                    txtAITempF.Text = Utility.Utility.Float2Str(value / 100.0f, 3, 2);
                else
                    txtAITempF.Text = Utility.Utility.Float2Str(value, 3, 2);
            }
            else
            {
                txtAITempF.Text = "Error";
            }

            ret = AIProtocol.ReadAI(gIO, ref cmd, ChDewC, mode, 14, ref value, ref status);
            if (ret == 0)
            {
                if (gIO.useProtocol > 0)
                    txtAIDewC.Text = Utility.Utility.Float2Str(value / 100.0f, 3, 2);
                else
                    txtAIDewC.Text = Utility.Utility.Float2Str(value, 3, 2);
            }
            else
            {
                txtAIDewC.Text = "Error";
            }

            ret = AIProtocol.ReadAI(gIO, ref cmd, ChDewF, mode, 14, ref value, ref status);
            if (ret == 0)
            {
                if (gIO.useProtocol > 0)
                    txtAIDewF.Text = Utility.Utility.Float2Str(value / 100.0f, 3, 2);
                else
                    txtAIDewF.Text = Utility.Utility.Float2Str(value, 3, 2);
            }
            else
            {
                txtAIDewF.Text = "Error";
            }
        }
		/// <summary>
		/// Writes every alarm setting inside the wait gate; UpdateAlarmConfig ends by reading the
		/// settings back.
		/// </summary>
		private void btnSetAlarm_Click(object sender, System.EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady())
			{
				UpdateAlarmConfig();
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// For each channel, writes the mode first and then the limits, with each ret overwritten
		/// by the next call. Only the closing GetAlarmConfig shows what the module kept. The combo
		/// index maps to sMode, so 1 sends "M" and 2 sends "L", matching the designer item order
		/// Disable, Momentary, Latch. Index 0 disables the channel and does not send "D".
		/// </summary>
		private void UpdateAlarmConfig()
		{
			float h = 0;
			float l = 0;
			short mode = 0;
			string[] sMode = new string[] { "D", "M", "L" };
			short ret = -1;
			CmdDebug cmd = new CmdDebug("");

			mode = (short)this.cboModeO2.SelectedIndex;
			if (mode == 0)
			{
				cmd = new CmdDebug("DisableAI_ChAlarm");
				ret = AIProtocol.DisableAI_ChAlarm(gIO, ref cmd, this.ChO2);
			}
			else
			{
				cmd = new CmdDebug("EnableAI_ChAlarmMode");
				ret = AIProtocol.EnableAI_ChAlarmMode(gIO, ref cmd, this.ChO2, sMode[mode]);
			}
			// O2 has a single limit box. It is sent with selector 0, the value every low limit
			// below uses, while 1 selects a high limit.
			l = Utility.Utility.Str2Float(this.txtLLimitO2.Text);
            cmd = new CmdDebug("Set_High_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChO2, 0, l);

			mode = (short)this.cboModeHumid.SelectedIndex;
			if (mode == 0)
			{
				cmd = new CmdDebug("DisableAI_ChAlarm");
				ret = AIProtocol.DisableAI_ChAlarm(gIO, ref cmd, this.ChHumid);
			}
			else
			{
				cmd = new CmdDebug("EnableAI_ChAlarmMode");
				ret = AIProtocol.EnableAI_ChAlarmMode(gIO, ref cmd, this.ChHumid, sMode[mode]);
			}
            h = Utility.Utility.Str2Float(this.txtHLimitHumid.Text);
			cmd = new CmdDebug("Set_High_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChHumid, 1, h);
			l = Utility.Utility.Str2Float(this.txtLLimitHumid.Text);
			cmd = new CmdDebug("Set_Low_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChHumid, 0, l);


			mode = (short)this.cboModeTempC.SelectedIndex;
			if (mode == 0)
			{
				cmd = new CmdDebug("DisableAI_ChAlarm");
				ret = AIProtocol.DisableAI_ChAlarm(gIO, ref cmd, this.ChTempC);
			}
			else
			{
				cmd = new CmdDebug("EnableAI_ChAlarmMode");
				ret = AIProtocol.EnableAI_ChAlarmMode(gIO, ref cmd, this.ChTempC, sMode[mode]);
			}
            h = Utility.Utility.Str2Float(this.txtHLimitTempC.Text);
			cmd = new CmdDebug("Set_High_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChTempC, 1, h);
			l = Utility.Utility.Str2Float(this.txtLLimitTempC.Text);
			cmd = new CmdDebug("Set_Low_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChTempC, 0, l);

			// The °C and °F boxes are kept in step by TempCToF and TempFToC, so these writes
			// normally send the same threshold in both units to their two channels.
			mode = (short)this.cboModeTempF.SelectedIndex;
			if (mode == 0)
			{
				cmd = new CmdDebug("DisableAI_ChAlarm");
				ret = AIProtocol.DisableAI_ChAlarm(gIO, ref cmd, this.ChTempF);
			}
			else
			{
				cmd = new CmdDebug("EnableAI_ChAlarmMode");
				ret = AIProtocol.EnableAI_ChAlarmMode(gIO, ref cmd, this.ChTempF, sMode[mode]);
			}
            h = Utility.Utility.Str2Float(this.txtHLimitTempF.Text);
			cmd = new CmdDebug("Set_High_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChTempF, 1, h);
			l = Utility.Utility.Str2Float(this.txtLLimitTempF.Text);
			cmd = new CmdDebug("Set_Low_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChTempF, 0, l);

			mode = (short)this.cboModeDewC.SelectedIndex;
			if (mode == 0)
			{
				cmd = new CmdDebug("DisableAI_ChAlarm");
				ret = AIProtocol.DisableAI_ChAlarm(gIO, ref cmd, this.ChDewC);
			}
			else
			{
				cmd = new CmdDebug("EnableAI_ChAlarmMode");
				ret = AIProtocol.EnableAI_ChAlarmMode(gIO, ref cmd, this.ChDewC, sMode[mode]);
			}
            h = Utility.Utility.Str2Float(this.txtHLimitDewC.Text);
			cmd = new CmdDebug("Set_High_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChDewC, 1, h);
			l = Utility.Utility.Str2Float(this.txtLLimitDewC.Text);
			cmd = new CmdDebug("Set_Low_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChDewC, 0, l);

			mode = (short)this.cboModeDewF.SelectedIndex;
			if (mode == 0)
			{
				cmd = new CmdDebug("DisableAI_ChAlarm");
				ret = AIProtocol.DisableAI_ChAlarm(gIO, ref cmd, this.ChDewF);
			}
			else
			{
				cmd = new CmdDebug("EnableAI_ChAlarmMode");
				ret = AIProtocol.EnableAI_ChAlarmMode(gIO, ref cmd, this.ChDewF, sMode[mode]);
			}
            h = Utility.Utility.Str2Float(this.txtHLimitDewF.Text);
			cmd = new CmdDebug("Set_High_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChDewF, 1, h);
			l = Utility.Utility.Str2Float(this.txtLLimitDewF.Text);
			cmd = new CmdDebug("Set_Low_AlarmLimit");
            ret = AIProtocol.SetDL30xAlarmLimit(gIO, ref cmd, this.ChDewF, 0, l);

            ret = 0;
            cmd = new CmdDebug("SetBuzzerInterval");

            // Text that is not a whole number sends nothing; the read below shows the module's value.
            // The label gives the range as 0 to 250 seconds.
            if (short.TryParse(txtBuzzer.Text, out short interval))
                ret = AIProtocol.SetDL30xBuzzer(gIO, ref cmd, interval);

			// Reading back refreshes every box and also decides again whether panelDO is enabled.
			GetAlarmConfig();
		}
		/// <summary>
		/// Reads each channel's limits and mode into the boxes, writing a box only when its read
		/// returns 0, so a failed read keeps the old text. Setting a °C or dew °C mode combo fires
		/// its SelectedIndexChanged handler, which copies the index into the °F partner. Returns
		/// the result of the buzzer read only.
		/// </summary>
		public short GetAlarmConfig()
		{
			short ret = 0;
            short interval = 0;
            float l = 0;
            float h = 0;
			short mode = 0;
			CmdDebug cmd = new CmdDebug("");
			bool isAlarmed = false;

			cmd = new CmdDebug("Get_O2_High_AlarmLimit");
			// Selector 0 reads back the limit that UpdateAlarmConfig writes for O2 with the same
			// selector.
			ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChO2, 0, ref h);
			if (ret == 0)
			{
				this.txtLLimitO2.Text = h.ToString();
            }
			cmd = new CmdDebug("Get_O2_ChAlarmMode");
			ret = AIProtocol.GetAI_ChAlarmMode(gIO, ref cmd, this.ChO2, ref mode);
			if (ret == 0)
			{
				this.cboModeO2.SelectedIndex = mode;
				if (mode != 0)
					isAlarmed = true;
			}

			cmd = new CmdDebug("Get_Humidity_High_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChHumid, 1, ref h);
			if (ret == 0)
			{
				this.txtHLimitHumid.Text = h.ToString();
            }
			cmd = new CmdDebug("Get_Humidity_Low_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChHumid, 0, ref l);
			if (ret == 0)
			{
				this.txtLLimitHumid.Text = l.ToString();
			}
			cmd = new CmdDebug("Get_Humidity_ChAlarmMode");
			ret = AIProtocol.GetAI_ChAlarmMode(gIO, ref cmd, this.ChHumid, ref mode);
			if (ret == 0)
			{
				this.cboModeHumid.SelectedIndex = mode;
				if (mode != 0)
					isAlarmed = true;
			}

			cmd = new CmdDebug("Get_Temperature_High_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChTempC, 1, ref h);
			if (ret == 0)
			{
				// Setting these texts from code raises TextChanged. The unit-copy handlers act
				// only on a focused box, so each box normally keeps its own channel's value.
				this.txtHLimitTempC.Text = h.ToString();
            }
			cmd = new CmdDebug("Get_Temperature_Low_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChTempC, 0, ref l);
			if (ret == 0)
			{
				this.txtLLimitTempC.Text = l.ToString();
			}
			cmd = new CmdDebug("Get_Temperature_ChAlarmMode");
			ret = AIProtocol.GetAI_ChAlarmMode(gIO, ref cmd, this.ChTempC, ref mode);
			if (ret == 0)
			{
				this.cboModeTempC.SelectedIndex = mode;
				if (mode != 0)
					isAlarmed = true;
			}

            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChTempF, 1, ref h);
			if (ret == 0)
			{
				this.txtHLimitTempF.Text = h.ToString();
            }
			cmd = new CmdDebug("Get_Temperature_Low_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChTempF, 0, ref l);
			if (ret == 0)
			{
				this.txtLLimitTempF.Text = l.ToString();
			}
			cmd = new CmdDebug("Get_Temperature_ChAlarmMode");
			ret = AIProtocol.GetAI_ChAlarmMode(gIO, ref cmd, this.ChTempF, ref mode);
			if (ret == 0)
			{
				this.cboModeTempF.SelectedIndex = mode;
				if (mode != 0)
					isAlarmed = true;
			}

			cmd = new CmdDebug("Get_Dew_High_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChDewC, 1, ref h);
			if (ret == 0)
			{
				this.txtHLimitDewC.Text = h.ToString();
            }
			cmd = new CmdDebug("Get_Temperature_Low_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChDewC, 0, ref l);
			if (ret == 0)
			{
				this.txtLLimitDewC.Text = l.ToString();
			}
			cmd = new CmdDebug("Get_Temperature_ChAlarmMode");
			ret = AIProtocol.GetAI_ChAlarmMode(gIO, ref cmd, this.ChDewC, ref mode);
			if (ret == 0)
			{
				this.cboModeDewC.SelectedIndex = mode;
				if (mode != 0)
					isAlarmed = true;
			}

			ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChDewF, 1, ref h);
			if (ret == 0)
			{
				this.txtHLimitDewF.Text = h.ToString();
            }
			cmd = new CmdDebug("Get_Dew_Low_AlarmLimit");
            ret = AIProtocol.GetSimpleAI_AlarmLimit(gIO, ref cmd, this.ChDewF, 0, ref l);
			if (ret == 0)
			{
				this.txtLLimitDewF.Text = l.ToString();
			}
			cmd = new CmdDebug("Get_Dew_ChAlarmMode");
			ret = AIProtocol.GetAI_ChAlarmMode(gIO, ref cmd, this.ChDewF, ref mode);
			if (ret == 0)
			{
				this.cboModeDewF.SelectedIndex = mode;
				if (mode != 0)
					isAlarmed = true;
			}

            // Any nonzero alarm mode disables panelDO. WriteDOBit checks panelDO.Enabled, so
            // manual DO writes are refused until every mode is back to Disable.
            if (isAlarmed)
                panelDO.Enabled = false;
            else
                panelDO.Enabled = true;

            cmd = new CmdDebug("GetBuzzerInterval");

            ret = AIProtocol.GetDL30xBuzzer(gIO, ref cmd, ref interval);
            txtBuzzer.Text = interval.ToString();

			return ret;
		}

		/// <summary>
		/// Reads the DO mask, from the module or from OffLineDO when offline, and ticks one
		/// checkbox per DO channel. activated is false while the boxes change, so WriteDOBit
		/// returns at once if it runs in that window. Returns the read result, or 0 when offline.
		/// </summary>
		public short GetAlarmDIOStatus()
		{
            System.Windows.Forms.CheckBox[] ckDO = new System.Windows.Forms.CheckBox[] { cKDO0, cKDO1, cKDO2, cKDO3 };
			short ret = 0;
			short status = 0;
            short mask = 0;
			short totalDO = 0;
			CmdDebug cmd = new CmdDebug("GetAlarmStatus_DIO");

            activated = false;
            if (gIO.isOffline)
            {
                totalDO = (short)OffLineDO;
                ret = 0;
            }
            else
                ret = AIProtocol.GetSimpleAI_AlarmStatus_DIO(gIO, ref cmd, ref status, ref totalDO, ref mask);
			if (ret == 0)
			{
				// The cast through ushort stops a negative short from sign-extending: -1 becomes
				// 0xFFFF, not 0xFFFFFFFF. The loop below then treats each doBit entry above 0 as
				// on.
				Protocol.Protocol.toBinary((uint)(ushort)totalDO, gIO.module.doCh, doBit);
				for (int n = 0; n < gIO.module.doCh; n++)
				{
					if (doBit[n] > 0)
						ckDO[n].Checked = true;
					else
						ckDO[n].Checked = false;
				}
            }
            activated = true;
            return ret;
		}
		/// <summary>
		/// Reads all high and low alarm flags in one call, passing -1 as the channel, into byte
		/// arrays indexed by channel number. Each alarm label turns red when its flag is nonzero
		/// and white otherwise. When the read fails, the labels keep their last colors.
		/// </summary>
		private void GetAIAlarmON()
		{
			uint hLimit = 0;
			uint lLimit = 0;
            byte[] limitH = new byte[AICh];
            byte[] limitL = new byte[AICh];
            short ret = 0;
			CmdDebug cmd = new CmdDebug("GetAIAlarmON_HiLo");

            activated = false;
            ret = AIProtocol.GetAIAlarmON_HiLo(gIO, ref cmd, -1, ref hLimit, ref lLimit, limitH, limitL);
			if (ret == 0)
			{
				// O2 has only a low-alarm label, and it is updated only for IDs containing
				// "DL1050".
				if (ID.IndexOf("DL1050") >= 0)
				{
					if (limitL[ChO2] > 0)
					{
						lbLAlarmO2.BackColor = Color.Red;
					}
					else
					{
						lbLAlarmO2.BackColor = Color.White;
					}
				}

				if (limitH[ChHumid] > 0)
				{
					lbHAlarmHumid.BackColor = Color.Red;
				}
				else
				{
					lbHAlarmHumid.BackColor = Color.White;
				}
				if (limitL[ChHumid] > 0)
				{
					lbLAlarmHumid.BackColor = Color.Red;
				}
				else
				{
					lbLAlarmHumid.BackColor = Color.White;
				}

				if (limitH[ChTempC] > 0)
				{
					lbHAlarmTempC.BackColor = Color.Red;
				}
				else
				{
					lbHAlarmTempC.BackColor = Color.White;
				}
				if (limitL[ChTempC] > 0)
				{
					lbLAlarmTempC.BackColor = Color.Red;
				}
				else
				{
					lbLAlarmTempC.BackColor = Color.White;
				}

				if (limitH[ChTempF] > 0)
				{
					lbHAlarmTempF.BackColor = Color.Red;
				}
				else
				{
					lbHAlarmTempF.BackColor = Color.White;
				}
				if (limitL[ChTempF] > 0)
				{
					lbLAlarmTempF.BackColor = Color.Red;
				}
				else
				{
					lbLAlarmTempF.BackColor = Color.White;
				}

				if (limitH[ChDewC] > 0)
				{
					lbHAlarmDewC.BackColor = Color.Red;
				}
				else
				{
					lbHAlarmDewC.BackColor = Color.White;
				}
				if (limitL[ChDewC] > 0)
				{
					lbLAlarmDewC.BackColor = Color.Red;
				}
				else
				{
					lbLAlarmDewC.BackColor = Color.White;
				}

				if (limitH[ChDewF] > 0)
				{
					lbHAlarmDewF.BackColor = Color.Red;
				}
				else
				{
					lbHAlarmDewF.BackColor = Color.White;
				}
				if (limitL[ChDewF] > 0)
				{
					lbLAlarmDewF.BackColor = Color.Red;
				}
				else
				{
					lbLAlarmDewF.BackColor = Color.White;
				}
			}
            activated = true;
		}
		/// <summary>
		/// Copies the DO state now in doBit into powerOnBit, then writes the power-on and safe
		/// values together. The safe half is whatever safeBit last held, normally the module's
		/// value read by GetPowerOnSafeConfig.
		/// </summary>
		private void btnPowerOn_Click(object sender, EventArgs e)
		{
			int n = 0;
			Var.waitFlag = true;
			if (Var.waitReady())
			{
                for (n = 0; n < DOCh; n++)
                {
					powerOnBit[n] = doBit[n];
				}
				SetPowerOnSafeValue();
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// Mirror of btnPowerOn_Click: doBit goes into safeBit, and the power-on half is sent as
		/// last read.
		/// </summary>
		private void btnSafeValue_Click(object sender, EventArgs e)
		{
			int n = 0;
			Var.waitFlag = true;
			if (Var.waitReady())
			{
                for (n = 0; n < DOCh; n++)
                {
					safeBit[n] = doBit[n];
				}
				SetPowerOnSafeValue();
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// Packs each bit array into a mask, bit i for channel i: powerOnBit {1,0,1,0} with four DO
		/// channels gives 1 + 4 = 5. On success it stores both masks and reads them back, which
		/// also refreshes the checkboxes; on failure the fields and boxes stay as they were.
		/// </summary>
		private short SetPowerOnSafeValue()
		{
			short ret = 0;
			CmdDebug cmd = new CmdDebug("SetPower_Safe_AI");
			ushort po = 0;
			ushort sa = 0;
            int i = 0;

            for (i = 0; i < DOCh; i++)
                po+=(ushort)(this.powerOnBit[i]<<i);

            for (i = 0; i < DOCh; i++)
                sa += (ushort)(this.safeBit[i] << i);

            ret = AIProtocol.SetPower_Safe_AI(gIO, ref cmd, po, sa);
			if (ret == 0)
			{
				this.powerONValue = po;
				this.safeValue = sa;
				GetPowerOnSafeConfig();
			}
			return ret;
		}
		/// <summary>
		/// Reads both masks, stores them, and unpacks each into its bit array. The checkboxes show
		/// the power-on bits when rdo_PO is checked and the safe bits when rdo_SA is checked; when
		/// rdo_DO is checked they are left alone.
		/// </summary>
		private short GetPowerOnSafeConfig()
		{
            System.Windows.Forms.CheckBox[] ckDO = new System.Windows.Forms.CheckBox[] { cKDO0, cKDO1, cKDO2, cKDO3 };
            short ret = 0;
			ushort po = 0;
			ushort sa = 0;
			CmdDebug cmd = new CmdDebug("GetPower_Safe_AI");
			ret = AIProtocol.GetPower_Safe_AI(gIO, ref cmd, ref po, ref sa);
			this.powerONValue = po;
			this.safeValue = sa;
            Protocol.Protocol.toBinary(po, gIO.module.doCh, this.powerOnBit);
            Protocol.Protocol.toBinary(sa, gIO.module.doCh, this.safeBit);

            for (int n = 0; n < DOCh; n++)
            {
				if (this.rdo_PO.Checked)
				{
					if (powerOnBit[n] == 1)
						ckDO[n].Checked = true;
					else
						ckDO[n].Checked = false;
				}
				else if (this.rdo_SA.Checked)
				{
					if (safeBit[n] == 1)
						ckDO[n].Checked = true;
					else
						ckDO[n].Checked = false;
				}
            }
            return ret;
		}

        /// <summary>
        /// Called by RunMonitor on each pass. In "Read DO" mode the checkboxes follow the live
        /// outputs and both Set buttons are enabled. In either stored-value mode they show that
        /// mask and the Set buttons are disabled; those buttons copy from doBit, which only the
        /// Read DO path refreshes.
        /// </summary>
        public void UpdateAlarmDO()
        {
            if (this.rdo_DO.Checked)
            {
                btnPowerOn.Enabled = true;
                btnSafeValue.Enabled = true;
                GetAlarmDIOStatus();
            }
            else if (this.rdo_PO.Checked || this.rdo_SA.Checked)
            {
                btnPowerOn.Enabled = false;
                btnSafeValue.Enabled = false;
                GetPowerOnSafeConfig();
			}
			else
			{
				GetAlarmDIOStatus();
			}
		}
		/// <summary>
		/// Steps the offset shown in the box by 1 when rdo1 is checked or 0.1 when rdo1th is, so
		/// 1.50 becomes 2.50 or 1.60. Text that does not parse as a double sends nothing. After a
		/// successful write the box is refilled from the module, so it shows the value the module
		/// accepted.
		/// </summary>
		private void btnHumidityUp_Click(object sender, System.EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady() && double.TryParse(this.txtHumidityOffset.Text, out double value))
			{
				if (rdo1.Checked)
					value = value + 1;
				else
					value = value + 0.1;
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetHumidityOffset");
				ret = AIProtocol.SetDL30xHumidityOffset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetHumidityOffset();
				}
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// Leaves the box unchanged when the read fails.
		/// </summary>
		private void GetHumidityOffset()
		{
			short ret = 0;
			double value = 0;
			CmdDebug cmd = new CmdDebug("");
			ret = AIProtocol.GetDL30xHumidityOffset(gIO, ref cmd, ref value);
			if (ret == 0)
			{
				this.txtHumidityOffset.Text = Utility.Utility.Double2Str(value, 3, 2);
			}
		}
		/// <summary>
		/// Same as btnHumidityUp with the step subtracted; 0.05 minus 0.1 gives -0.05, which is
		/// sent as is.
		/// </summary>
		private void btnHumidityDown_Click(object sender, System.EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady() && double.TryParse(this.txtHumidityOffset.Text, out double value))
			{
				if (rdo1.Checked)
					value--;
				else
					value = value - 0.1;
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetHumidityOffset");
				ret = AIProtocol.SetDL30xHumidityOffset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetHumidityOffset();
				}
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// Uses the same rdo1/rdo1th step choice as the humidity buttons and refreshes from
		/// GetTemperatureOffset.
		/// </summary>
		private void btnTemperatureUp_Click(object sender, EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady() && double.TryParse(this.txtTemperatureOffset.Text, out double value))
			{
				if (rdo1.Checked)
					value++;
				else
					value = value + 0.1;
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetHumidityOffset");
				ret = AIProtocol.SetDL30xTemperatureOffset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetTemperatureOffset();
				}
			}
			Var.waitFlag = false;
		}
		private void GetTemperatureOffset()
		{
			short ret = 0;
			double value = 0;
			CmdDebug cmd = new CmdDebug("GetTemperatureOffset");
			ret = AIProtocol.GetDL30xTemperatureOffset(gIO, ref cmd, ref value);
			if (ret == 0)
			{
				this.txtTemperatureOffset.Text = Utility.Utility.Double2Str(value, 3, 2);
			}
		}
		private void btnTemperatureDown_Click(object sender, EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady() && double.TryParse(this.txtTemperatureOffset.Text, out double value))
			{
				if (rdo1.Checked)
					value--;
				else
					value = value - 0.1;
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetHumidityOffset");
				ret = AIProtocol.SetDL30xTemperatureOffset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetTemperatureOffset();
				}
			}
			Var.waitFlag = false;
		}
		/// <summary>
		/// The button's Tag picks the channel, and selector 1 clears the high latch, where
		/// Clear_Low_Latch passes 0. Tags come from the designer; a tag with no case sends nothing,
		/// and the wait flag is still cleared.
		/// </summary>
		private void Clear_High_Latch(object sender, System.EventArgs e)
		{
            string tag = ((Button)sender).Tag.ToString();
            short ret = 0;
            Var.waitFlag = true;
            if (Var.waitReady())
            {
                CmdDebug cmd = new CmdDebug("");
                switch (tag)
                {
					case "CO":
						{
							cmd = new CmdDebug("Clear_CO_High_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChCO);
							break;
						}
					case "CO2":
						{
							cmd = new CmdDebug("Clear_CO2_High_Latch");
							ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChCO2);
							break;
						}
                    case "Humidity":
                        {
                            cmd = new CmdDebug("Clear_Humidity_High_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChHumid);
                            break;
                        }
                    case "TemperatureC":
                        {
                            cmd = new CmdDebug("Clear_Temperature_High_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChTempC);
                            break;
                        }
                    case "TemperatureF":
                        {
                            cmd = new CmdDebug("Clear_Temperature_High_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChTempF);
                            break;
                        }
                    case "DewC":
                        {
                            cmd = new CmdDebug("Clear_Dew_High_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChDewC);
                            break;
                        }

                    case "DewF":
                        {
                            cmd = new CmdDebug("Clear_Dew_High_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 1, ChDewF);
                            break;
                        }
                }
            }
            Var.waitFlag = false;
		}
        /// <summary>
        /// Low-latch counterpart with an extra "O2" case, since O2 has only a low-alarm label and a
        /// low clear button.
        /// </summary>
        private void Clear_Low_Latch(object sender, System.EventArgs e)
        {
            string tag = ((Button)sender).Tag.ToString();
            short ret = 0;
            Var.waitFlag = true;
            if (Var.waitReady())
            {
                CmdDebug cmd = new CmdDebug("");
                switch (tag)
                {
                    case "O2":
                        {
                            cmd = new CmdDebug("Clear_O2_Low_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChO2);
                            break;
                        }
                    
                    case "Humidity":
                        {
                            cmd = new CmdDebug("Clear_Humidity_Low_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChHumid);
                            break;
                        }
                    case "TemperatureC":
                        {
                            cmd = new CmdDebug("Clear_Temperature_Low_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChTempC);
                            break;
                        }
                    case "TemperatureF":
                        {
                            cmd = new CmdDebug("Clear_Temperature_Low_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChTempF);
                            break;
                        }
                    case "DewC":
                        {
                            cmd = new CmdDebug("Clear_Dew_Low_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChDewC);
                            break;
                        }

                    case "DewF":
                        {
                            cmd = new CmdDebug("Clear_Dew_Low_Latch");
                            ret = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChDewF);
                            break;
                        }
                }
            }
            Var.waitFlag = false;
       }
		/// <summary>
		/// Handles a click on one DO checkbox, whose Tag holds its channel number. It sends
		/// anything only when activated is true, the wait gate passes, panelDO is enabled and "Read
		/// DO" is selected.
		/// </summary>
		private void WriteDOBit(object sender, System.EventArgs e)
		{
            System.Windows.Forms.CheckBox[] ckDO = new System.Windows.Forms.CheckBox[] { cKDO0, cKDO1, cKDO2, cKDO3 };
			if (activated)
			{
                Var.waitFlag = true;
                if (Var.waitReady())
				{
					if (panelDO.Enabled)
					{
					    if (rdo_DO.Checked)
					    {

						    // Tags "0" to "3" index both the checkbox array and doBit.
						    short n = Convert.ToInt16(((CheckBox)sender).Tag.ToString());
						    short ret = 0;
						    CmdDebug cmd = new CmdDebug("");
						    cmd = new CmdDebug("AI_DOOutput");
						    short DO = 0;
						    if (ckDO[n].Checked)
							    doBit[n] = 1;
						    else
							    doBit[n] = 0;

						    // Rebuilds the full mask from doBit: with DO0 and DO2 on, DO = 1 + 4 =
						    // 5.
						    for (int i = 0; i < DOCh; i++)
							    DO += (short)(doBit[i] << i);
						    // Protocols above 0 write only the clicked channel; protocol 0 writes
						    // the whole mask with channel -1.
						    if (gIO.useProtocol > 0)
						    {
							    ret = AIProtocol.SetAI_DOOutput(gIO, ref cmd, n, doBit[n]);
						    }
						    else
						    {
							    ret = AIProtocol.SetAI_DOOutput(gIO, ref cmd, -1, DO);
						    }
						    // Offline, the mask is kept so that GetAlarmDIOStatus shows the same
						    // state on the next pass.
						    if (gIO.isOffline)
							    OffLineDO = (uint)DO;
					    }
					}
				}
				Var.waitFlag = false;
			}
		}
        /// <summary>
        /// Reads the ConfigCtrl settings, then repeats the reads of the load path plus the watchdog
        /// settings, and rebuilds the summary last so it uses the refreshed gIO lists.
        /// </summary>
        public void UIRefresh()
        {
			ioConfig.GetConfig(ref gIO, ref useTT, ref useFF);
			LoadConfig(gIO);
			GetO2Offset();
			GetTemperatureOffset();
			GetHumidityOffset();
			GetPowerOnSafeConfig();
			wdt.GetWDTConfig();
			GetAlarmConfig();
            UpdateSummarize();
        }
		/// <summary>
		/// Fills the summary lists. In operateMode 0 only lstIO is rebuilt, with one "title =
		/// value" line per title whose cmdDescList entry is not empty. In operateMode 1 the
		/// module's values and those loaded from file are listed side by side. Other modes leave
		/// both lists as they are.
		/// </summary>
		public void UpdateSummarize()
		{
			int index = 0;
			string moduleVersion = "VERSION = " + gIO.module.Firmware;
            string fileVersion = "VERSION = " + gIO.module.configFirmware; 
            #region Current Configurations
            if (gIO.operateMode == 0)
            {
                lstIO.Items.Clear();

				// Protocol 0 takes its titles from offlineTitleList, other protocols from
				// modGETTitleList. Both are paired with cmdDescList by position, so the lists must
				// stay aligned.
				if (gIO.useProtocol < 1)
				{
					if (gIO.offlineTitleList.Count > 0)
					{
						foreach (string t in gIO.offlineTitleList)
						{
							string desc = gIO.cmdDescList[index];
							if (desc.Length > 0)
							{
								string line = string.Format("{0} = {1}", t, gIO.cmdDescList[index]);
								lstIO.Items.Add(line);
							}
							index++;
						}
					}
				}
				else //Modbus RTU or TCP
				{
					if (gIO.modGETTitleList.Count > 0)
					{
						foreach (string i in gIO.modGETTitleList)
						{
							if (gIO.cmdDescList[index] != "")
							{
								var line = String.Format("{0} = {1}", i, gIO.cmdDescList[index]);
								lstIO.Items.Add(line);
							}
							index++;
						}
					}
				}
            }
            else if (gIO.operateMode == 1)
            {
                // Each list starts with its version line; the module side gets one only when
                // online.
                index = 0;
                lstFile.Items.Clear();
				lstFile.Items.Add(fileVersion);
                lstIO.Items.Clear();
				if (!gIO.isOffline)
				{
					lstIO.Items.Add(moduleVersion);
				}
                if (gIO.useProtocol < 1)
                {
					int i = 0;
					if (gIO.tempTitleList.Count > 0 && gIO.tempDescList.Count > 0)
					{
						foreach (string t in gIO.tempTitleList)
						{
							// Titles for which GetCmd leaves index at -1 are skipped. i still
							// advances, keeping tempDescList aligned with tempTitleList, while
							// index, set by GetCmd, selects the module's value in cmdDescList.
							index = -1;
							gIO.GetCmd(t, ref index);
							if (index != -1)
							{
								if (gIO.tempDescList[i] != "")
								{
									var fileLine = string.Format("{0} = {1}", t, gIO.tempDescList[i]);
									if (gIO.isOffline)
									{
										lstFile.Items.Add(fileLine);
									}
									else
									{
										if (gIO.offlineTitleList.Count > 0 && gIO.cmdDescList.Count > 0)
										{
											var moduleLine = string.Format("{0} = {1}", t, gIO.cmdDescList[index]);
											// Lines that differ get ">> " on both sides: file text
											// "X = 1" against module text "X = 2" shows ">> X = 1"
											// in lstFile and ">> X = 2" in lstIO. Matching lines
											// are added plain, so both lists stay row-aligned.
											if (moduleLine != fileLine)
											{
												lstIO.Items.Add(">> " + moduleLine);
												lstFile.Items.Add(">> " + fileLine);
											}
											else
											{
												lstIO.Items.Add(moduleLine);
												lstFile.Items.Add(fileLine);
											}
										}
									}
								}
							}
							i++;
						}
					}
                    // Offline, Refresh is disabled once the file side is filled.
                    if (gIO.isOffline)
                        btnRefresh.Enabled = false;
                }
                else
                {
					
					if (gIO.tempTitleList.Count > 0 && gIO.tempDescList.Count > 0)
					{
						// Walks modGETTitleList but indexes tempDescList and cmdDescList with the
						// same counter, so all three must be in the same order and at least as
						// long as modGETTitleList. Online, a row appears only when both
						// descriptions are non-empty.
						foreach (string t in gIO.modGETTitleList)
						{
							{
								var fileLine = string.Format("{0} = {1}", t, gIO.tempDescList[index]);
								if (gIO.isOffline)
								{
									if (gIO.tempDescList[index] != "")
									{
										lstFile.Items.Add(fileLine);
									}
								}
								else
								{
									if (gIO.modGETTitleList.Count > 0 && gIO.cmdDescList.Count > 0)
									{
										var moduleLine = string.Format("{0} = {1}", t, gIO.cmdDescList[index]);
										if (gIO.tempDescList[index] != "" && gIO.cmdDescList[index] != "")
										{
											if (moduleLine != fileLine)
											{
												lstIO.Items.Add(">> " + moduleLine);
												lstFile.Items.Add(">> " + fileLine);
											}
											else
											{
												lstIO.Items.Add(moduleLine);
												lstFile.Items.Add(fileLine);
											}
										}
									}
								}
								index++;
							}
						}
					}
                    if (gIO.isOffline)
                        btnRefresh.Enabled = false;
                }
            }
            #endregion
        }
		/// <summary>
		/// For protocol 0 only, writes the offline command list to an .ini file under
		/// Document.searchResultPath, named from the I/O parameters. The file is opened with
		/// "[SYSTEM]" and then gets a [COMMENTS] block from OffLineIO.INIComment and a hex count
		/// line, so 26 commands give TOTAL=1A. Then follows one title=command line per entry,
		/// pairing offlineTitleList and offlineCmdList by position. Other protocols write nothing.
		/// </summary>
		public void SaveOffCmd()
		{
			if (gIO.useProtocol < 1)
			{
				string path = Document.searchResultPath;
				string fileName = Utility.Utility.ToIOParameter(gIO) + ".ini";
				Log log = new Log(path, fileName);
				log.OpenOverwrite("[SYSTEM]");
				List<string> list = new List<string>();
				list.Add("[COMMENTS]");
				foreach (string s in OffLineIO.INIComment)
				{
					list.Add(s);
				}
				list.Add("TOTAL=" + string.Format("{0:X}", gIO.offlineCmdList.Count));

				int i = 0;
				foreach (string s in gIO.offlineCmdList)
				{
					list.Add(String.Format("{0}={1}", gIO.offlineTitleList[i], s));
					i++;
				}
				log.Overwrite(list);
			}
		}
		
        #region "Debug UI Setting"
		/// <summary>
		/// Replaces whatever event text the status bar was showing.
		/// </summary>
		public void OnUpdateMessage(string msg)
		{
			this.statusBar.Text = msg;
        }
        #endregion
		
        #region "UI"
        /// <summary>
        /// Lays out the setting button and the iniComment control, collects and translates the UI
        /// text, then reads the data format, offsets, power-on and safe values and alarm settings
        /// from the module. RunMonitor runs here before the first Activated event, while runFlag is
        /// still false, so it skips the module reads and only sets gIO.updateFinished and
        /// hasFinishFirstUpdate.
        /// </summary>
        private void frm1050_Load(object sender, System.EventArgs e)
        {   
			if (!gIO.module.ru87K)
			{
				// Remote configuration moves btnSetting off the configuration page onto the form
				// beside Exit, relabels it, and puts a visible iniComment control next to it.
				// Local use keeps the button on the page and adds the iniComment control hidden.
				if (gIO.isRemote)
				{
					this.tbConfiguration.Controls.Remove(btnSetting);
					Controls.Add(btnSetting);
					btnSetting.Location = new Point(btnExit.Left + btnExit.Width + 10, btnExit.Top);
					btnSetting.Text = "Write Configurations to I/O Module";
					iniCtrl = new iniComment.iniComment(gIO);
					Controls.Add(iniCtrl);
					iniCtrl.Location = new Point(btnSetting.Left + btnSetting.Width + 10, btnSetting.Top);
					iniCtrl.Height = btnSetting.Height + 10;
                    
				}
				else
				{
					btnSetting.Location = new Point(tbConfiguration.Width - btnSetting.Width - 30, tbConfiguration.Bottom - btnSetting.Height - 30);
					iniCtrl = new iniComment.iniComment(gIO);
					Controls.Add(iniCtrl);
					iniCtrl.Location = new Point(btnExit.Left + btnExit.Width + 20, btnExit.Top);
					iniCtrl.btnSaveAs.Height = btnExit.Height;
					iniCtrl.Visible = false;
				}
				iniCtrl.AdjustUI(btnSetting);
				btnSetting.Height = btnExit.Height;
			}
			else
			{
				btnSetting.Location = new Point(tbConfiguration.Width - btnSetting.Width - 30, tbConfiguration.Bottom - btnSetting.Height - 30);
			}            
            // GetUIText must run before LoadUIText. It records each control's designer text under
            // its name, and LoadUIText then replaces text by matching those strings.
            GetUIText();

            // The captured English text is saved through Document.SaveUILanguage once per CIO;
            // LangSaved stops it being saved again when a later form uses the same gIO.
            if (!gIO.LangSaved)
            {
                gIO.LangSaved = true;
                Document.SaveUILanguage(gIO, "English", gIO.uiName, gIO.uiValue, false);
            }
            LoadUIText();
            LoadConfig(gIO);
            GetO2Offset();
            GetTemperatureOffset();
            GetHumidityOffset();
            GetPowerOnSafeConfig();
            GetAlarmConfig();
            // The firmware appears as four hex digits, so 0x0102 shows as "0102". It is left out
            // for offline use that is not remote, and remote or offline use adds an offline
            // marker.
            if (gIO.isRemote)
                this.Text = ID + " Firmware[" + String.Format("{0:X4}", Firmware) + "] [Offline Configuration]";
            else if (gIO.isOffline && !gIO.isRemote)
                this.Text = ID + " [Offline Configuration]";
            else
                this.Text = ID + " Firmware[" + String.Format("{0:X4}", Firmware) + "]";
            RunMonitor();
            UpdateSummarize();

        }
        /// <summary>
        /// Once Document.LoadUIText has filled gIO.uiName and gIO.uiValue as parallel lists, walks
        /// the form's controls, tab pages, panels and one nested level of tab controls. Any control
        /// text that, after trimming, equals a uiName entry is replaced with the uiValue at the
        /// same index, and the first match wins. An exception stops the walk and is reported
        /// through EventCenter, leaving the remaining controls untranslated.
        /// </summary>
        private void LoadUIText()
        {
			FontStyle fs = new FontStyle();
            float size = 10;
            int i = 0;

			Document.LoadUIText(ref gIO);
			try
			{
				foreach (Control c in Controls)
				{
					fs = c.Font.Style;
					size = c.Font.Size;
					// Only top-level controls get a new Font here, keeping their size and style;
					// children with no Font of their own inherit it through the WinForms ambient
					// font.
					c.Font = new System.Drawing.Font("Tahoma", size, fs);
					// These types get the font but keep their text, so user-entered values are
					// never swapped for translations.
					if (c is System.Windows.Forms.ComboBox)
					    continue;
					if (c is System.Windows.Forms.TextBox)
					{
					    continue;
					}
					if (c is System.Windows.Forms.RadioButton)
					{
					    continue;
					}
					if (c is Panel)
					{
						foreach (Control c1 in c.Controls)
						{
							i = 0;
							foreach (string str in gIO.uiName)
							{
								if (c1.Text.Trim() == str)
								{
									c1.Text = gIO.uiValue[i];
									break;
								}
								i++;
							}
						}
					}
					else if (c is System.Windows.Forms.TabControl)
					{
						TabControl tab = (TabControl)c;
						for (int n = 0; n < tab.TabPages.Count; n++)
						{
							i = 0;
							foreach (string str in gIO.uiName)
							{
								if (tab.TabPages[n].Text.Trim() == str)
								{
									tab.TabPages[n].Text = gIO.uiValue[i];
									break;
								}
								i++;
							}
							foreach (Control c1 in tab.TabPages[n].Controls)
							{
								// Input and list controls inside tab pages are skipped, so their
								// contents are never matched against uiName.
								if (c1 is System.Windows.Forms.ComboBox)
								    continue;	
								if (c1 is System.Windows.Forms.TextBox)
								    continue;
                                if (c1 is System.Windows.Forms.NumericUpDown)
                                    continue;
                                if (c1 is System.Windows.Forms.ListBox)
                                    continue;
								
								if (c1 is Panel)
								{
									foreach (Control c2 in c1.Controls)
									{
										i = 0;
										foreach (string str in gIO.uiName)
										{
											if (c2.Text.Trim() == str)
											{
												c2.Text = gIO.uiValue[i];
												break;
											}
											i++;
										}
									}
								}
								else if (c1 is System.Windows.Forms.TabControl)
								{
									TabControl tabSub = (TabControl)c1;
									for (int m = 0; m < tabSub.TabPages.Count; m++)
									{
										i = 0;
										foreach (string str in gIO.uiName)
										{
											if (tabSub.TabPages[m].Text.Trim() == str)
											{
												tabSub.TabPages[m].Text = gIO.uiValue[i];
												break;
											}
											i++;
										}
										foreach (Control c2 in tabSub.TabPages[m].Controls)
										{
											if (c2 is System.Windows.Forms.ComboBox)
											    continue;	
											if (c2 is System.Windows.Forms.TextBox)
											    continue;
                                            if (c2 is System.Windows.Forms.NumericUpDown)
                                                continue;
                                            if (c2 is System.Windows.Forms.ListBox)
                                                continue;

											if (c2 is Panel)
											{
												foreach (Control c3 in c2.Controls)
												{
													i = 0;
													foreach (string str in gIO.uiName)
													{
														if (c3.Text.Trim() == str)
														{
															c3.Text = gIO.uiValue[i];
															break;
														}
														i++;
													}
												}
											}
											else
											{
												i = 0;
												foreach (string str in gIO.uiName)
												{
													if (c2.Text.Trim() == str)
													{
														c2.Text = gIO.uiValue[i];
														break;
													}
													i++;
												}
											}
										}
									}
								}
								else
								{
									i = 0;
									foreach (string str in gIO.uiName)
									{
										if (c1.Text.Trim() == str)
										{
											c1.Text = gIO.uiValue[i];
											break;
										}
										i++;
									}
								}
							}
						}
					}
					else
					{
					    if (c is System.Windows.Forms.ListBox)
					        continue;
						i = 0;
						foreach (string str in gIO.uiName)
						{
							if (c.Text.Trim() == str)
							{
								c.Text = gIO.uiValue[i];
								break;
							}
							i++;
						}
					}
				}
			}
			catch (Exception ex)
			{
				EventCenter.Raise(ex.Message, "Exception at LoadUILanguage");
			}
        }
        /// <summary>
        /// Uses the same walk as LoadUIText. For each control it passes the Name and trimmed Text
        /// to Document.AddUITextToIO, skipping empty text everywhere except tab-page titles, which
        /// are recorded even when empty.
        /// </summary>
        private void GetUIText()
        {
            string name = String.Empty;
            string msg = String.Empty;

            try
            {
                foreach (Control c in Controls)
                {
                    if (c is System.Windows.Forms.ComboBox)
                        continue;
					if (c is System.Windows.Forms.TextBox)
					    continue;

					if (c is Panel)
                    {
                        foreach (Control c1 in c.Controls)
                        {
                            name = c1.Name.Trim();
                            msg = c1.Text.Trim();
                            if (msg != "" && msg != null)
                            {
                                Document.AddUITextToIO(name, msg, gIO);
                            }
                        }
                    }
					else if (c is System.Windows.Forms.TabControl)
					{
						TabControl tab = (TabControl)c;
						for (int n = 0; n < tab.TabPages.Count; n++)
						{
							name = tab.TabPages[n].Name.Trim();
							msg = tab.TabPages[n].Text.Trim();
							Document.AddUITextToIO(name, msg, gIO);
							foreach (Control c1 in tab.TabPages[n].Controls)
							{
								if (c1 is System.Windows.Forms.ComboBox)
									continue;
								if (c1 is System.Windows.Forms.TextBox)
									continue;
                                if (c1 is System.Windows.Forms.NumericUpDown)
                                    continue;
                                if (c1 is System.Windows.Forms.ListBox)
                                    continue;
								
								if (c1 is Panel)
								{
									foreach (Control c2 in c1.Controls)
									{
										name = c2.Name.Trim();
										msg = c2.Text.Trim();
										if (msg != "" && msg != null)
										{
											Document.AddUITextToIO(name, msg, gIO);
										}
									}
								}
								else if (c1 is System.Windows.Forms.TabControl)
								{
									TabControl tabSub = (TabControl)c1;
									for (int m = 0; m < tabSub.TabPages.Count; m++)
									{
										name = tabSub.TabPages[m].Name.Trim();
										msg = tabSub.TabPages[m].Text.Trim();
										Document.AddUITextToIO(name, msg, gIO);
										
										foreach (Control c2 in tabSub.TabPages[m].Controls)
										{
											if (c2 is System.Windows.Forms.ComboBox)
												continue;
											if (c2 is System.Windows.Forms.TextBox)
												continue;
                                            if (c2 is System.Windows.Forms.NumericUpDown)
                                                continue;
                                            if (c2 is System.Windows.Forms.ListBox)
                                                continue;

											if (c2 is Panel)
											{
												foreach (Control c3 in c2.Controls)
												{
													name = c3.Name.Trim();
													msg = c3.Text.Trim();
													if (msg != "" && msg != null)
													{
														Document.AddUITextToIO(name, msg, gIO);
													}
												}
											}
											else
											{
												name = c2.Name.Trim();
												msg = c2.Text.Trim();
												if (msg != "" && msg != null)
												{
													Document.AddUITextToIO(name, msg, gIO);
												}
											}
										}

									}
								}
								else
								{
									name = c1.Name.Trim();
									msg = c1.Text.Trim();
									if (msg != "" && msg != null)
									{
										Document.AddUITextToIO(name, msg, gIO);
									}
								}
							}
						}
					}
					else
					{
					    if (c is System.Windows.Forms.ListBox)
					        continue;

						name = c.Name.Trim();
						msg = c.Text.Trim();
						if (msg != "" && msg != null)
						{
							Document.AddUITextToIO(name, msg, gIO);
						}
					}
                }
            }
            catch (Exception ex)
            {
                EventCenter.Raise(ex.Message, "Exception at SaveUILanguage");
            }
        }

		/// <summary>
		/// Runs one monitoring pass while runFlag is set. For "CL" modules not on protocol 2 it
		/// first refreshes the DIP-switch view, then calls ReadAI, UpdateAlarmDO, GetAIAlarmON, the
		/// watchdog update and the logger status. step records how far the pass got, and an
		/// exception ends the pass with that step shown on the status bar instead of propagating.
		/// Returns the ticks since startLoopTime, which is not reset when runFlag is false.
		/// </summary>
		public uint RunMonitor()
		{
			int step = 0;

            // Indexed by switch number: switch n shows the on text when dipArray[n] is 1 and the
            // off text for any other value.
            string[] switchOnText = new string[] { "DCON", "Software Configuration", "AA = Base + 16", "INIT True" };
            string[] switchOffText = new string[] { "Modbus RTU", "Hardware Configuration", "AA = Base", "INIT False" };
            bool usePriratorComm = false;
			if (runFlag)
			{
                startLoopTime = gIO.GetTicks();
				// gIO.updateFinished stays false for the whole pass; timer1_Tick and
				// frm1050_Closing run their shutdown steps only after it is true again.
				gIO.updateFinished = false;

                try
				{
					step = 0;

                    if (ID.IndexOf("CL")>=0)
                    {
                        if (gIO.useProtocol != 2)
                        {
                            step = 0;
                            // UpdateDipSwich fills dipArray and the hardware values; the
                            // hardware-configuration flag then switches ConfigCtrl's UI.
                            this.dipSW.UpdateDipSwich(this.dipArray, ref this.hardwareAddress, ref this.hardwareConfig, ref this.hardwareFormat, ref this.hardwareTypeCode,ref usePriratorComm);
                            step = 1;
                            this.ioConfig.UpdateHardwareConfigUI(this.hardwareConfig); 
						    step = 101;
						    if (dipArray[3] == 1)
							    this.lbBit[3].Text = switchOnText[3];
						    else
							    this.lbBit[3].Text = switchOffText[3];

						    if (dipArray[2] == 1)
							    this.lbBit[2].Text = switchOnText[2];
						    else
							    this.lbBit[2].Text = switchOffText[2];

						    if (dipArray[1] == 1)
							    this.lbBit[1].Text = switchOnText[1];
						    else
							    this.lbBit[1].Text = switchOffText[1];

						    if (dipArray[0] == 1)
							    this.lbBit[0].Text = switchOnText[0];
						    else
							    this.lbBit[0].Text = switchOffText[0];
                        }
                    }

					ReadAI();
					step = 1;
					UpdateAlarmDO();
					step = 2;
					GetAIAlarmON();
					step = 3;
					wdt.UpdateWDT();
					step = 4;
					log.UpdateLogStatus();
                    if (gIO.isOffline)
                        Thread.Sleep(10);
				}
				catch (Exception ex)
				{
					this.statusBar.Text = "RunMonitor Exception at step  "+ step.ToString()+"  "+ ex.Message;
				}

                // oneLoopTime is recorded only for passes that actually ran.
                gIO.oneLoopTime = gIO.GetTicks() - startLoopTime;
				gIO.updateFinished = true;
			}
            else
                gIO.updateFinished = true;

            // Set even when the pass was skipped; only frm1050_Closing clears it again.
            gIO.hasFinishFirstUpdate = true;
            return (uint)(gIO.GetTicks() - startLoopTime);
		}
        #endregion

        #region UI Actions
        /// <summary>
        /// Only the first activation turns monitoring on; later activations change nothing.
        /// </summary>
        private void frm1050_Activated(object sender, System.EventArgs e)
        {
            if (!frmActivated)
            {
                frmActivated = true;
                runFlag = true;
                activated = true;
            }
        }
        /// <summary>
        /// Each tick counts waitTicks. Once gIO.updateFinished is true, the tick shuts the session
        /// down. It sets gIO.quit and stops monitoring. With Utility.Debug on it saves the Modbus
        /// pool for protocol 1 or higher, or the DCON pool otherwise. It then sets canShutdown,
        /// unsubscribes from protocol changes and disables the timer, so the shutdown runs once.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
			waitTicks++;
            if (gIO.updateFinished)
            {
                gIO.quit = true;
                runFlag = false;
                if (Utility.Utility.Debug)
                {
                    if (gIO.useProtocol >= 1)
                    {
                        gIO.SaveModbusPool(true, false);
                    }
                    if (gIO.useProtocol < 1)
                    {
                        gIO.SaveDCONPool(true, false);
                    }
                }
                activated = false;
                updateFinished = true;
                canShutdown = true;
				EventCenter.ProtocolChangedEvent -= OnProtocolChanged;
				timer1.Enabled = false;
            }
        }
        /// <summary>
        /// Stops monitoring and clears hasFinishFirstUpdate, sleeps 100 ms, then runs the same
        /// shutdown steps as timer1_Tick if gIO.updateFinished is true. If it is still false,
        /// canShutdown stays false and the close goes ahead anyway, since Cancel is never set.
        /// </summary>
        private void frm1050_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
			runFlag = false; 
            gIO.hasFinishFirstUpdate = false;
            Thread.Sleep(100);

			waitTicks++;
			if (gIO.updateFinished)
			{
				gIO.quit = true;
				runFlag = false;
				if (Utility.Utility.Debug)
				{
					if (gIO.useProtocol >= 1)
					{
						gIO.SaveModbusPool(true, false);
					}
					if (gIO.useProtocol < 1)
					{
						gIO.SaveDCONPool(true, false);
					}
				}
				activated = false;
				updateFinished = true;
				canShutdown = true;
				EventCenter.ProtocolChangedEvent -= OnProtocolChanged;
			}
        }
        /// <summary>
        /// Replaces the command log with the protocol's command table, four lines per entry: the
        /// name, then cmd, rec and err lines. Protocol 0 and below lists the DCON table, others the
        /// Modbus table.
        /// </summary>
        private void btnShowCmd_Click(object sender, System.EventArgs e)
        {
            this.lstEvent.Items.Clear();
			if (gIO.useProtocol < 1)
			{
				List<DCONReg> dconTable = gIO.ShowDCONTable();
				if (dconTable.Count > 0)
				{
					foreach (DCONReg c in dconTable)
					{
						lstEvent.Items.Add(c.cmdName);
						lstEvent.Items.Add("cmd = " + c.cmd);
						lstEvent.Items.Add("rec = " + c.rec);
						lstEvent.Items.Add("err = " + c.recStatus);
					}
				}
			}
			else
			{
				List<ModbusReg> modTable = gIO.ShowModbusTable();
				if (modTable.Count > 0)
				{
					foreach (ModbusReg r in modTable)
					{
						lstEvent.Items.Add(r.cmdName);
						lstEvent.Items.Add("cmd = " + r.cmd);
						lstEvent.Items.Add("rec = " + r.rec);
						lstEvent.Items.Add("err = " + r.recStatus);
					}
				}
			}

        }
		/// <summary>
		/// Rebuilds the summary from the lists already held in gIO, without the AIProtocol reads
		/// that UIRefresh makes.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
        {
			UpdateSummarize();
        }
		private void btnCmdConfig_Click(object sender, EventArgs e)
		{
            gIO.SaveIOSummary();
		}
		/// <summary>
		/// Shared by both O2 buttons: Tag "0" adds the step and any other tag subtracts it. The
		/// step is 1 when rdo10 is checked and 0.1 otherwise, so 20.00 becomes 21.00 with + and
		/// step 1, or 19.90 with - and step 0.1. Text that does not parse sends nothing, and a
		/// successful write refreshes the box from the module.
		/// </summary>
		private void SetO2Offset(object sender, System.EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady() && double.TryParse(this.txtO2Offset.Text, out double value))
			{
				string tag = ((Button)sender).Tag.ToString();
				if (tag == "0")
				{
					if (this.rdo10.Checked)
						value = value + 1;
					else
						value = value + 0.1;
				}
				else
				{
					if (this.rdo10.Checked)
						value = value - 1;
					else
						value = value - 0.1;
				}
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetO2Offset");
				ret = AIProtocol.SetO2Offset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetO2Offset();
				}
			}
			Var.waitFlag = false;
		}
		private void GetO2Offset()
		{
			short ret = 0;
			double value = 0;
			CmdDebug cmd = new CmdDebug("");
			ret = AIProtocol.GetO2Offset(gIO, ref cmd, ref value);
			if (ret == 0)
			{
				this.txtO2Offset.Text = Utility.Utility.Double2Str(value, 3, 2);
			}
		}
		/// <summary>
		/// Starts from 0, not from any box text, so the value sent is the step alone: +10 or +1 for
		/// tag "0", -10 or -1 otherwise, with rdo10 choosing the larger step.
		/// </summary>
		private void SetCO2Offset(object sender, System.EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady())
			{
				double value = 0;
				string tag = ((Button)sender).Tag.ToString();
				if (tag == "0")
				{
					if (this.rdo10.Checked)
						value = value + 10;
					else
						value = value + 1;
				}
				else
				{
					if (this.rdo10.Checked)
						value = value - 10;
					else
						value = value - 1;
				}
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetCO2Offset");
				ret = AIProtocol.SetCO2Offset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetCO2Offset();
				}
			}
			Var.waitFlag = false;
		}
		private void GetCO2Offset()
		{
			short ret = 0;
			double value = 0;
			CmdDebug cmd = new CmdDebug("");
			ret = AIProtocol.GetCO2Offset(gIO, ref cmd, ref value);
			if (ret == 0)
			{
			}
		}
		/// <summary>
		/// Same stepping from 0 as SetCO2Offset, sent through SetCOOffset.
		/// </summary>
		private void SetCOOffset(object sender, System.EventArgs e)
		{
			Var.waitFlag = true;
			if (Var.waitReady())
			{
				double value = 0;
				string tag = ((Button)sender).Tag.ToString();
				if (tag == "0")
				{
					if (this.rdo10.Checked)
						value = value + 10;
					else
						value = value + 1;
				}
				else
				{
					if (this.rdo10.Checked)
						value = value - 10;
					else
						value = value - 1;
				}
				short ret = 0;
				CmdDebug cmd = new CmdDebug("SetCOOffset");
				ret = AIProtocol.SetCOOffset(gIO, ref cmd, value);
				if (ret == 0)
				{
					GetCOOffset();
				}
			}
			Var.waitFlag = false;
		}
		private void GetCOOffset()
		{
			short ret = 0;
			double value = 0;
			CmdDebug cmd = new CmdDebug("");
			ret = AIProtocol.GetCOOffset(gIO, ref cmd, ref value);
			if (ret == 0)
			{
			}
		}
		/// <summary>
		/// Copies a °C limit the user is typing to its °F box, so 25 becomes "077.00". Only the
		/// focused box converts, so the °F box's own handler writes nothing back under the caret.
		/// </summary>
		private void TempCToF(object sender, System.EventArgs e)
		{
			float value = 0;
			TextBox tb = (TextBox)sender;
			// Empty or non-numeric text leaves the partner box unchanged.
			if (tb.Focused && tb.Text != "" && Var.IsNumeric(tb.Text))
			{
				value = Utility.Utility.CToF(Convert.ToSingle(tb.Text));
				string tag = tb.Tag.ToString();
				switch (tag)
				{
					case "LoTC":
						{
							this.txtLLimitTempF.Text = value.ToString("000.00");
							break;
						}
					case "HiTC":
						{
							this.txtHLimitTempF.Text = value.ToString("000.00");
							break;
						}
					case "LoDC":
						{
							this.txtLLimitDewF.Text = value.ToString("000.00");
							break;
						}
					case "HiDC":
						{
							this.txtHLimitDewF.Text = value.ToString("000.00");
							break;
						}
				}
			}
		}
		/// <summary>
		/// Reverse of TempCToF for the four °F limit boxes, with the same focus test and "000.00"
		/// format, which pads to three integer digits so 5.5 becomes "005.50".
		/// </summary>
		private void TempFToC(object sender, System.EventArgs e)
		{
			float value = 0;
			TextBox tb = (TextBox)sender;
			if (tb.Focused && tb.Text != "" && Var.IsNumeric(tb.Text))
			{
				value = Utility.Utility.FToC(Convert.ToSingle(tb.Text));
				string tag = tb.Tag.ToString();
				switch (tag)
				{
					case "LoTF":
						{
							this.txtLLimitTempC.Text = value.ToString("000.00");
							break;
						}
					case "HiTF":
						{
							this.txtHLimitTempC.Text = value.ToString("000.00");
							break;
						}
					case "LoDF":
						{
							this.txtLLimitDewC.Text = value.ToString("000.00");
							break;
						}
					case "HiDF":
						{
							this.txtHLimitDewC.Text = value.ToString("000.00");
							break;
						}
				}
			}
		}
		/// <summary>
		/// Mirrors the °C mode into the °F combo. The partner handler then sets the same index
		/// back, and because ComboBox raises SelectedIndexChanged only when the index actually
		/// changes, the pair settles after one round.
		/// </summary>
		private void cboModeTempC_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cboModeTempF.SelectedIndex = this.cboModeTempC.SelectedIndex;
		}
		private void cboModeTempF_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cboModeTempC.SelectedIndex = this.cboModeTempF.SelectedIndex;
		}
		/// <summary>
		/// Same mirroring for the dew-point pair.
		/// </summary>
		private void cboModeDewC_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cboModeDewF.SelectedIndex = this.cboModeDewC.SelectedIndex;
		}
		private void cboModeDewF_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cboModeDewC.SelectedIndex = this.cboModeDewF.SelectedIndex;
        }
        #endregion

        #region "Designer generated code"
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose; the base call runs in both
			// cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout, and several of its settings are relied on elsewhere.
		/// tbConfiguration is added as the first tab page, which ConfigID fills through
		/// TabPages[0], and the pages named tbWDT and tbBlueTooth are found by Name. Each mode
		/// combo lists Disable, Momentary, Latch in the order UpdateAlarmConfig maps to mode
		/// letters. Clear-latch buttons, DO checkboxes and temperature limit boxes carry the Tags
		/// their shared handlers switch on, and rdo1, rdo10 and rdo_DO start checked.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm1050));
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.txtLLimitTempF = new System.Windows.Forms.TextBox();
            this.tbWDT = new System.Windows.Forms.TabPage();
            this.cboModeTempF = new System.Windows.Forms.ComboBox();
            this.txtHLimitTempF = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHumidityUp = new System.Windows.Forms.Button();
            this.btnHumidityDown = new System.Windows.Forms.Button();
            this.txtHumidityOffset = new System.Windows.Forms.TextBox();
            this.btnTemperatureUp = new System.Windows.Forms.Button();
            this.btnTemperatureDown = new System.Windows.Forms.Button();
            this.txtTemperatureOffset = new System.Windows.Forms.TextBox();
            this.rdo1th = new System.Windows.Forms.RadioButton();
            this.rdo1 = new System.Windows.Forms.RadioButton();
            this.lbDegree = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbO2ppm = new System.Windows.Forms.Label();
            this.tbBlueTooth = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.txtLLimitHumid = new System.Windows.Forms.TextBox();
            this.cboModeDewC = new System.Windows.Forms.ComboBox();
            this.txtHLimitDewC = new System.Windows.Forms.TextBox();
            this.lbLAlarmTempF = new System.Windows.Forms.Label();
            this.txtLLimitDewC = new System.Windows.Forms.TextBox();
            this.btnLClearTempF = new System.Windows.Forms.Button();
            this.txtLLimitTempC = new System.Windows.Forms.TextBox();
            this.cboModeHumid = new System.Windows.Forms.ComboBox();
            this.txtHLimitHumid = new System.Windows.Forms.TextBox();
            this.cboModeTempC = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnO2_Up_Offset = new System.Windows.Forms.Button();
            this.btnO2_Down_Offset = new System.Windows.Forms.Button();
            this.txtO2Offset = new System.Windows.Forms.TextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rdo10 = new System.Windows.Forms.RadioButton();
            this.txtHLimitTempC = new System.Windows.Forms.TextBox();
            this.cboModeO2 = new System.Windows.Forms.ComboBox();
            this.txtLLimitO2 = new System.Windows.Forms.TextBox();
            this.btnSetAlarm = new System.Windows.Forms.Button();
            this.lbLowLimit = new System.Windows.Forms.Label();
            this.lbAlarmMode = new System.Windows.Forms.Label();
            this.lbHighLimit = new System.Windows.Forms.Label();
            this.tbLogger = new System.Windows.Forms.TabPage();
            this.txtAITempF = new System.Windows.Forms.TextBox();
            this.btnShowCmd = new System.Windows.Forms.Button();
            this.ckLogOption = new System.Windows.Forms.CheckBox();
            this.btnSaveEvent = new System.Windows.Forms.Button();
            this.btnHClearTempF = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbEvent = new System.Windows.Forms.TabPage();
            this.lstEvent = new System.Windows.Forms.ListBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lbLAlarmDewF = new System.Windows.Forms.Label();
            this.lbHAlarmTempF = new System.Windows.Forms.Label();
            this.tbSummary = new System.Windows.Forms.TabPage();
            this.btnCmdConfig = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lstFile = new System.Windows.Forms.ListBox();
            this.lstIO = new System.Windows.Forms.ListBox();
            this.btnLClearDewF = new System.Windows.Forms.Button();
            this.tbAbout = new System.Windows.Forms.TabPage();
            this.lstAbout = new System.Windows.Forms.ListBox();
            this.lbHAlarmDewF = new System.Windows.Forms.Label();
            this.btnHClearDewF = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.txtAIDewF = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbLAlarmDewC = new System.Windows.Forms.Label();
            this.btnLClearDewC = new System.Windows.Forms.Button();
            this.lbLAlarmHumid = new System.Windows.Forms.Label();
            this.btnLClearHumid = new System.Windows.Forms.Button();
            this.lbLAlarmTempC = new System.Windows.Forms.Label();
            this.btnHClearHumid = new System.Windows.Forms.Button();
            this.btnLClearO2 = new System.Windows.Forms.Button();
            this.btnLClearTempC = new System.Windows.Forms.Button();
            this.lbLAlm = new System.Windows.Forms.Label();
            this.lbHAlarmDewC = new System.Windows.Forms.Label();
            this.btnHClearDewC = new System.Windows.Forms.Button();
            this.lbHAlarmHumid = new System.Windows.Forms.Label();
            this.lbHAlarmTempC = new System.Windows.Forms.Label();
            this.btnHClearTempC = new System.Windows.Forms.Button();
            this.txtLLimitDewF = new System.Windows.Forms.TextBox();
            this.txtHLimitDewF = new System.Windows.Forms.TextBox();
            this.cboModeDewF = new System.Windows.Forms.ComboBox();
            this.cKDO3 = new System.Windows.Forms.CheckBox();
            this.lbDO3 = new System.Windows.Forms.Label();
            this.cKDO2 = new System.Windows.Forms.CheckBox();
            this.tbAI = new System.Windows.Forms.TabPage();
            this.lbLAlarmO2 = new System.Windows.Forms.Label();
            this.lbHAlm = new System.Windows.Forms.Label();
            this.picDTF = new System.Windows.Forms.PictureBox();
            this.txtAIHumid = new System.Windows.Forms.TextBox();
            this.picTF = new System.Windows.Forms.PictureBox();
            this.picDT = new System.Windows.Forms.PictureBox();
            this.lbHumidity = new System.Windows.Forms.Label();
            this.txtAIDewC = new System.Windows.Forms.TextBox();
            this.lbDew = new System.Windows.Forms.Label();
            this.picT = new System.Windows.Forms.PictureBox();
            this.txtAITempC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbO2 = new System.Windows.Forms.Label();
            this.txtAIO2 = new System.Windows.Forms.TextBox();
            this.lbDO2 = new System.Windows.Forms.Label();
            this.cKDO1 = new System.Windows.Forms.CheckBox();
            this.lbDO1 = new System.Windows.Forms.Label();
            this.btnSetting = new System.Windows.Forms.Button();
            this.cKDO0 = new System.Windows.Forms.CheckBox();
            this.lbDO0 = new System.Windows.Forms.Label();
            this.rdo_SA = new System.Windows.Forms.RadioButton();
            this.rdo_PO = new System.Windows.Forms.RadioButton();
            this.tbConfiguration = new System.Windows.Forms.TabPage();
            this.lbBase = new System.Windows.Forms.Label();
            this.tbDO = new System.Windows.Forms.TabPage();
            this.panelDO = new System.Windows.Forms.Panel();
            this.rdo_DO = new System.Windows.Forms.RadioButton();
            this.btnSafeValue = new System.Windows.Forms.Button();
            this.btnPowerOn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer();
            this.tabAI = new System.Windows.Forms.TabControl();
            this.tbAlarm = new System.Windows.Forms.TabPage();
            this.lbSec = new System.Windows.Forms.Label();
            this.txtBuzzer = new System.Windows.Forms.TextBox();
            this.lbAlmBuzzer = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tbEvent.SuspendLayout();
            this.tbSummary.SuspendLayout();
            this.tbAbout.SuspendLayout();
            this.tbAI.SuspendLayout();
            this.tbConfiguration.SuspendLayout();
            this.tbDO.SuspendLayout();
            this.panelDO.SuspendLayout();
            this.tabAI.SuspendLayout();
            this.tbAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 458);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(843, 24);
            // 
            // txtLLimitTempF
            // 
            this.txtLLimitTempF.Location = new System.Drawing.Point(284, 172);
            this.txtLLimitTempF.Name = "txtLLimitTempF";
            this.txtLLimitTempF.Size = new System.Drawing.Size(82, 23);
            this.txtLLimitTempF.TabIndex = 154;
            this.txtLLimitTempF.Tag = "LoTF";
            this.txtLLimitTempF.TextChanged += new System.EventHandler(this.TempFToC);
            // 
            // tbWDT
            // 
            this.tbWDT.Location = new System.Drawing.Point(4, 25);
            this.tbWDT.Name = "tbWDT";
            this.tbWDT.Size = new System.Drawing.Size(830, 382);
            this.tbWDT.Text = "Host WDT";
            // 
            // cboModeTempF
            // 
            this.cboModeTempF.Items.AddRange(new object[] {
            "Disable",
            "Momentary",
            "Latch"});
            this.cboModeTempF.Location = new System.Drawing.Point(189, 172);
            this.cboModeTempF.Name = "cboModeTempF";
            this.cboModeTempF.Size = new System.Drawing.Size(91, 23);
            this.cboModeTempF.TabIndex = 153;
            this.cboModeTempF.SelectedIndexChanged += new System.EventHandler(this.cboModeTempF_SelectedIndexChanged);
            // 
            // txtHLimitTempF
            // 
            this.txtHLimitTempF.Location = new System.Drawing.Point(372, 171);
            this.txtHLimitTempF.Name = "txtHLimitTempF";
            this.txtHLimitTempF.Size = new System.Drawing.Size(82, 23);
            this.txtHLimitTempF.TabIndex = 152;
            this.txtHLimitTempF.Tag = "HiTF";
            this.txtHLimitTempF.TextChanged += new System.EventHandler(this.TempFToC);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHumidityUp);
            this.panel1.Controls.Add(this.btnHumidityDown);
            this.panel1.Controls.Add(this.txtHumidityOffset);
            this.panel1.Controls.Add(this.btnTemperatureUp);
            this.panel1.Controls.Add(this.btnTemperatureDown);
            this.panel1.Controls.Add(this.txtTemperatureOffset);
            this.panel1.Controls.Add(this.rdo1th);
            this.panel1.Controls.Add(this.rdo1);
            this.panel1.Controls.Add(this.lbDegree);
            this.panel1.Location = new System.Drawing.Point(329, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(143, 160);
            // 
            // btnHumidityUp
            // 
            this.btnHumidityUp.Location = new System.Drawing.Point(15, 50);
            this.btnHumidityUp.Name = "btnHumidityUp";
            this.btnHumidityUp.Size = new System.Drawing.Size(21, 23);
            this.btnHumidityUp.TabIndex = 10;
            this.btnHumidityUp.Text = "+";
            this.btnHumidityUp.Click += new System.EventHandler(this.btnHumidityUp_Click);
            // 
            // btnHumidityDown
            // 
            this.btnHumidityDown.Location = new System.Drawing.Point(36, 50);
            this.btnHumidityDown.Name = "btnHumidityDown";
            this.btnHumidityDown.Size = new System.Drawing.Size(21, 23);
            this.btnHumidityDown.TabIndex = 11;
            this.btnHumidityDown.Text = "-";
            this.btnHumidityDown.Click += new System.EventHandler(this.btnHumidityDown_Click);
            // 
            // txtHumidityOffset
            // 
            this.txtHumidityOffset.Location = new System.Drawing.Point(57, 50);
            this.txtHumidityOffset.Name = "txtHumidityOffset";
            this.txtHumidityOffset.Size = new System.Drawing.Size(59, 23);
            this.txtHumidityOffset.TabIndex = 12;
            // 
            // btnTemperatureUp
            // 
            this.btnTemperatureUp.Location = new System.Drawing.Point(15, 86);
            this.btnTemperatureUp.Name = "btnTemperatureUp";
            this.btnTemperatureUp.Size = new System.Drawing.Size(21, 23);
            this.btnTemperatureUp.TabIndex = 13;
            this.btnTemperatureUp.Text = "+";
            this.btnTemperatureUp.Click += new System.EventHandler(this.btnTemperatureUp_Click);
            // 
            // btnTemperatureDown
            // 
            this.btnTemperatureDown.Location = new System.Drawing.Point(36, 86);
            this.btnTemperatureDown.Name = "btnTemperatureDown";
            this.btnTemperatureDown.Size = new System.Drawing.Size(21, 23);
            this.btnTemperatureDown.TabIndex = 14;
            this.btnTemperatureDown.Text = "-";
            this.btnTemperatureDown.Click += new System.EventHandler(this.btnTemperatureDown_Click);
            // 
            // txtTemperatureOffset
            // 
            this.txtTemperatureOffset.Location = new System.Drawing.Point(57, 86);
            this.txtTemperatureOffset.Name = "txtTemperatureOffset";
            this.txtTemperatureOffset.Size = new System.Drawing.Size(59, 23);
            this.txtTemperatureOffset.TabIndex = 15;
            // 
            // rdo1th
            // 
            this.rdo1th.Location = new System.Drawing.Point(63, 21);
            this.rdo1th.Name = "rdo1th";
            this.rdo1th.Size = new System.Drawing.Size(48, 19);
            this.rdo1th.TabIndex = 6;
            this.rdo1th.TabStop = false;
            this.rdo1th.Text = "0.1";
            // 
            // rdo1
            // 
            this.rdo1.Checked = true;
            this.rdo1.Location = new System.Drawing.Point(13, 21);
            this.rdo1.Name = "rdo1";
            this.rdo1.Size = new System.Drawing.Size(44, 19);
            this.rdo1.TabIndex = 5;
            this.rdo1.Text = "1";
            // 
            // lbDegree
            // 
            this.lbDegree.Location = new System.Drawing.Point(14, 3);
            this.lbDegree.Name = "lbDegree";
            this.lbDegree.Size = new System.Drawing.Size(108, 19);
            this.lbDegree.Text = "Degree of offset";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 19);
            this.label13.Text = "Humidity (%)";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 219);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(173, 19);
            this.label14.Text = "Dew Point Temperature (C)";
            // 
            // lbO2ppm
            // 
            this.lbO2ppm.Location = new System.Drawing.Point(12, 28);
            this.lbO2ppm.Name = "lbO2ppm";
            this.lbO2ppm.Size = new System.Drawing.Size(94, 19);
            this.lbO2ppm.Text = "O2 (ppm)";
            // 
            // tbBlueTooth
            // 
            this.tbBlueTooth.Location = new System.Drawing.Point(4, 25);
            this.tbBlueTooth.Name = "tbBlueTooth";
            this.tbBlueTooth.Size = new System.Drawing.Size(830, 382);
            this.tbBlueTooth.Text = "Blue Tooth ";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 147);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(158, 19);
            this.label15.Text = "Temperature (C)";
            // 
            // txtLLimitHumid
            // 
            this.txtLLimitHumid.Location = new System.Drawing.Point(284, 100);
            this.txtLLimitHumid.Name = "txtLLimitHumid";
            this.txtLLimitHumid.Size = new System.Drawing.Size(82, 23);
            this.txtLLimitHumid.TabIndex = 146;
            // 
            // cboModeDewC
            // 
            this.cboModeDewC.Items.AddRange(new object[] {
            "Disable",
            "Momentary",
            "Latch"});
            this.cboModeDewC.Location = new System.Drawing.Point(191, 215);
            this.cboModeDewC.Name = "cboModeDewC";
            this.cboModeDewC.Size = new System.Drawing.Size(91, 23);
            this.cboModeDewC.TabIndex = 144;
            this.cboModeDewC.SelectedIndexChanged += new System.EventHandler(this.cboModeDewC_SelectedIndexChanged);
            // 
            // txtHLimitDewC
            // 
            this.txtHLimitDewC.Location = new System.Drawing.Point(374, 213);
            this.txtHLimitDewC.Name = "txtHLimitDewC";
            this.txtHLimitDewC.Size = new System.Drawing.Size(82, 23);
            this.txtHLimitDewC.TabIndex = 143;
            this.txtHLimitDewC.Tag = "HiDC";
            this.txtHLimitDewC.TextChanged += new System.EventHandler(this.TempCToF);
            // 
            // lbLAlarmTempF
            // 
            this.lbLAlarmTempF.BackColor = System.Drawing.Color.Red;
            this.lbLAlarmTempF.Location = new System.Drawing.Point(478, 231);
            this.lbLAlarmTempF.Name = "lbLAlarmTempF";
            this.lbLAlarmTempF.Size = new System.Drawing.Size(69, 23);
            // 
            // txtLLimitDewC
            // 
            this.txtLLimitDewC.Location = new System.Drawing.Point(286, 213);
            this.txtLLimitDewC.Name = "txtLLimitDewC";
            this.txtLLimitDewC.Size = new System.Drawing.Size(82, 23);
            this.txtLLimitDewC.TabIndex = 142;
            this.txtLLimitDewC.Tag = "LoDC";
            this.txtLLimitDewC.TextChanged += new System.EventHandler(this.TempCToF);
            // 
            // btnLClearTempF
            // 
            this.btnLClearTempF.Location = new System.Drawing.Point(553, 231);
            this.btnLClearTempF.Name = "btnLClearTempF";
            this.btnLClearTempF.Size = new System.Drawing.Size(88, 23);
            this.btnLClearTempF.TabIndex = 254;
            this.btnLClearTempF.Tag = "TemperatureF";
            this.btnLClearTempF.Text = "Clear Latch";
            this.btnLClearTempF.Click += new System.EventHandler(this.Clear_Low_Latch);
            // 
            // txtLLimitTempC
            // 
            this.txtLLimitTempC.Location = new System.Drawing.Point(284, 143);
            this.txtLLimitTempC.Name = "txtLLimitTempC";
            this.txtLLimitTempC.Size = new System.Drawing.Size(82, 23);
            this.txtLLimitTempC.TabIndex = 138;
            this.txtLLimitTempC.Tag = "LoTC";
            this.txtLLimitTempC.TextChanged += new System.EventHandler(this.TempCToF);
            // 
            // cboModeHumid
            // 
            this.cboModeHumid.Items.AddRange(new object[] {
            "Disable",
            "Momentary",
            "Latch"});
            this.cboModeHumid.Location = new System.Drawing.Point(189, 99);
            this.cboModeHumid.Name = "cboModeHumid";
            this.cboModeHumid.Size = new System.Drawing.Size(91, 23);
            this.cboModeHumid.TabIndex = 136;
            // 
            // txtHLimitHumid
            // 
            this.txtHLimitHumid.Location = new System.Drawing.Point(372, 99);
            this.txtHLimitHumid.Name = "txtHLimitHumid";
            this.txtHLimitHumid.Size = new System.Drawing.Size(82, 23);
            this.txtHLimitHumid.TabIndex = 135;
            // 
            // cboModeTempC
            // 
            this.cboModeTempC.Items.AddRange(new object[] {
            "Disable",
            "Momentary",
            "Latch"});
            this.cboModeTempC.Location = new System.Drawing.Point(189, 143);
            this.cboModeTempC.Name = "cboModeTempC";
            this.cboModeTempC.Size = new System.Drawing.Size(91, 23);
            this.cboModeTempC.TabIndex = 132;
            this.cboModeTempC.SelectedIndexChanged += new System.EventHandler(this.cboModeTempC_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.btnO2_Up_Offset);
            this.panel4.Controls.Add(this.btnO2_Down_Offset);
            this.panel4.Controls.Add(this.txtO2Offset);
            this.panel4.Controls.Add(this.radioButton1);
            this.panel4.Controls.Add(this.rdo10);
            this.panel4.Location = new System.Drawing.Point(329, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(143, 105);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 19);
            this.label2.Text = "Degree of offset";
            // 
            // btnO2_Up_Offset
            // 
            this.btnO2_Up_Offset.Location = new System.Drawing.Point(14, 43);
            this.btnO2_Up_Offset.Name = "btnO2_Up_Offset";
            this.btnO2_Up_Offset.Size = new System.Drawing.Size(21, 23);
            this.btnO2_Up_Offset.TabIndex = 206;
            this.btnO2_Up_Offset.Tag = "0";
            this.btnO2_Up_Offset.Text = "+";
            this.btnO2_Up_Offset.Click += new System.EventHandler(this.SetO2Offset);
            // 
            // btnO2_Down_Offset
            // 
            this.btnO2_Down_Offset.Location = new System.Drawing.Point(35, 43);
            this.btnO2_Down_Offset.Name = "btnO2_Down_Offset";
            this.btnO2_Down_Offset.Size = new System.Drawing.Size(21, 23);
            this.btnO2_Down_Offset.TabIndex = 207;
            this.btnO2_Down_Offset.Tag = "1";
            this.btnO2_Down_Offset.Text = "-";
            this.btnO2_Down_Offset.Click += new System.EventHandler(this.SetO2Offset);
            // 
            // txtO2Offset
            // 
            this.txtO2Offset.Location = new System.Drawing.Point(56, 43);
            this.txtO2Offset.Name = "txtO2Offset";
            this.txtO2Offset.Size = new System.Drawing.Size(59, 23);
            this.txtO2Offset.TabIndex = 208;
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(62, 21);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(48, 19);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = false;
            this.radioButton1.Text = "0.1";
            // 
            // rdo10
            // 
            this.rdo10.Checked = true;
            this.rdo10.Location = new System.Drawing.Point(12, 21);
            this.rdo10.Name = "rdo10";
            this.rdo10.Size = new System.Drawing.Size(44, 19);
            this.rdo10.TabIndex = 5;
            this.rdo10.Text = "1";
            // 
            // txtHLimitTempC
            // 
            this.txtHLimitTempC.Location = new System.Drawing.Point(372, 142);
            this.txtHLimitTempC.Name = "txtHLimitTempC";
            this.txtHLimitTempC.Size = new System.Drawing.Size(82, 23);
            this.txtHLimitTempC.TabIndex = 131;
            this.txtHLimitTempC.Tag = "HiTC";
            this.txtHLimitTempC.TextChanged += new System.EventHandler(this.TempCToF);
            // 
            // cboModeO2
            // 
            this.cboModeO2.Items.AddRange(new object[] {
            "Disable",
            "Momentary",
            "Latch"});
            this.cboModeO2.Location = new System.Drawing.Point(189, 28);
            this.cboModeO2.Name = "cboModeO2";
            this.cboModeO2.Size = new System.Drawing.Size(91, 23);
            this.cboModeO2.TabIndex = 128;
            // 
            // txtLLimitO2
            // 
            this.txtLLimitO2.Location = new System.Drawing.Point(284, 28);
            this.txtLLimitO2.Name = "txtLLimitO2";
            this.txtLLimitO2.Size = new System.Drawing.Size(82, 23);
            this.txtLLimitO2.TabIndex = 127;
            // 
            // btnSetAlarm
            // 
            this.btnSetAlarm.Location = new System.Drawing.Point(623, 334);
            this.btnSetAlarm.Name = "btnSetAlarm";
            this.btnSetAlarm.Size = new System.Drawing.Size(175, 28);
            this.btnSetAlarm.TabIndex = 126;
            this.btnSetAlarm.Text = "Set Alarm Configurations";
            this.btnSetAlarm.Click += new System.EventHandler(this.btnSetAlarm_Click);
            // 
            // lbLowLimit
            // 
            this.lbLowLimit.Location = new System.Drawing.Point(286, 5);
            this.lbLowLimit.Name = "lbLowLimit";
            this.lbLowLimit.Size = new System.Drawing.Size(77, 20);
            this.lbLowLimit.Text = "Low Limit";
            this.lbLowLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbAlarmMode
            // 
            this.lbAlarmMode.Location = new System.Drawing.Point(189, 5);
            this.lbAlarmMode.Name = "lbAlarmMode";
            this.lbAlarmMode.Size = new System.Drawing.Size(83, 20);
            this.lbAlarmMode.Text = "Alarm Mode";
            this.lbAlarmMode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHighLimit
            // 
            this.lbHighLimit.Location = new System.Drawing.Point(372, 5);
            this.lbHighLimit.Name = "lbHighLimit";
            this.lbHighLimit.Size = new System.Drawing.Size(77, 20);
            this.lbHighLimit.Text = "High Limit";
            this.lbHighLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbLogger
            // 
            this.tbLogger.Location = new System.Drawing.Point(4, 25);
            this.tbLogger.Name = "tbLogger";
            this.tbLogger.Size = new System.Drawing.Size(830, 382);
            this.tbLogger.Text = "Data Logger";
            // 
            // txtAITempF
            // 
            this.txtAITempF.Location = new System.Drawing.Point(193, 235);
            this.txtAITempF.Name = "txtAITempF";
            this.txtAITempF.Size = new System.Drawing.Size(99, 23);
            this.txtAITempF.TabIndex = 249;
            // 
            // btnShowCmd
            // 
            this.btnShowCmd.Location = new System.Drawing.Point(449, 345);
            this.btnShowCmd.Name = "btnShowCmd";
            this.btnShowCmd.Size = new System.Drawing.Size(138, 25);
            this.btnShowCmd.TabIndex = 128;
            this.btnShowCmd.Text = "Export Commands";
            this.btnShowCmd.Click += new System.EventHandler(this.btnShowCmd_Click);
            // 
            // ckLogOption
            // 
            this.ckLogOption.Location = new System.Drawing.Point(231, 344);
            this.ckLogOption.Name = "ckLogOption";
            this.ckLogOption.Size = new System.Drawing.Size(172, 25);
            this.ckLogOption.TabIndex = 114;
            this.ckLogOption.Text = "Log All Commands";
            // 
            // btnSaveEvent
            // 
            this.btnSaveEvent.Location = new System.Drawing.Point(3, 345);
            this.btnSaveEvent.Name = "btnSaveEvent";
            this.btnSaveEvent.Size = new System.Drawing.Size(204, 25);
            this.btnSaveEvent.TabIndex = 113;
            this.btnSaveEvent.Text = "Save to path\\log_report\\";
            this.btnSaveEvent.Click += new System.EventHandler(this.btnSaveEvent_Click);
            // 
            // btnHClearTempF
            // 
            this.btnHClearTempF.Location = new System.Drawing.Point(729, 231);
            this.btnHClearTempF.Name = "btnHClearTempF";
            this.btnHClearTempF.Size = new System.Drawing.Size(88, 23);
            this.btnHClearTempF.TabIndex = 253;
            this.btnHClearTempF.Tag = "TemperatureF";
            this.btnHClearTempF.Text = "Clear Latch";
            this.btnHClearTempF.Click += new System.EventHandler(this.Clear_High_Latch);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(7, 235);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(159, 19);
            this.label7.Text = "Temperature (F)";
            // 
            // tbEvent
            // 
            this.tbEvent.Controls.Add(this.btnShowCmd);
            this.tbEvent.Controls.Add(this.ckLogOption);
            this.tbEvent.Controls.Add(this.btnSaveEvent);
            this.tbEvent.Controls.Add(this.lstEvent);
            this.tbEvent.Controls.Add(this.btnClear);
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
            this.lstEvent.TabIndex = 109;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(603, 344);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(102, 25);
            this.btnClear.TabIndex = 107;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lbLAlarmDewF
            // 
            this.lbLAlarmDewF.BackColor = System.Drawing.Color.Red;
            this.lbLAlarmDewF.Location = new System.Drawing.Point(478, 307);
            this.lbLAlarmDewF.Name = "lbLAlarmDewF";
            this.lbLAlarmDewF.Size = new System.Drawing.Size(69, 23);
            // 
            // lbHAlarmTempF
            // 
            this.lbHAlarmTempF.BackColor = System.Drawing.Color.Red;
            this.lbHAlarmTempF.Location = new System.Drawing.Point(654, 231);
            this.lbHAlarmTempF.Name = "lbHAlarmTempF";
            this.lbHAlarmTempF.Size = new System.Drawing.Size(69, 23);
            // 
            // tbSummary
            // 
            this.tbSummary.Controls.Add(this.btnCmdConfig);
            this.tbSummary.Controls.Add(this.label5);
            this.tbSummary.Controls.Add(this.btnRefresh);
            this.tbSummary.Controls.Add(this.label1);
            this.tbSummary.Controls.Add(this.lstFile);
            this.tbSummary.Controls.Add(this.lstIO);
            this.tbSummary.Location = new System.Drawing.Point(4, 25);
            this.tbSummary.Name = "tbSummary";
            this.tbSummary.Size = new System.Drawing.Size(830, 382);
            this.tbSummary.Text = "Summary";
            // 
            // btnCmdConfig
            // 
            this.btnCmdConfig.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnCmdConfig.Location = new System.Drawing.Point(105, 352);
            this.btnCmdConfig.Name = "btnCmdConfig";
            this.btnCmdConfig.Size = new System.Drawing.Size(237, 27);
            this.btnCmdConfig.TabIndex = 146;
            this.btnCmdConfig.Text = "save to path\\cmd_config\\";
            this.btnCmdConfig.Click += new System.EventHandler(this.btnCmdConfig_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(399, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(224, 22);
            this.label5.Text = "Configurations loaded from file";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Location = new System.Drawing.Point(8, 352);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 28);
            this.btnRefresh.TabIndex = 144;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 22);
            this.label1.Text = "Configurations loaded from module";
            // 
            // lstFile
            // 
            this.lstFile.Location = new System.Drawing.Point(395, 27);
            this.lstFile.Name = "lstFile";
            this.lstFile.Size = new System.Drawing.Size(432, 322);
            this.lstFile.TabIndex = 143;
            // 
            // lstIO
            // 
            this.lstIO.Location = new System.Drawing.Point(3, 27);
            this.lstIO.Name = "lstIO";
            this.lstIO.Size = new System.Drawing.Size(386, 322);
            this.lstIO.TabIndex = 142;
            // 
            // btnLClearDewF
            // 
            this.btnLClearDewF.Location = new System.Drawing.Point(553, 307);
            this.btnLClearDewF.Name = "btnLClearDewF";
            this.btnLClearDewF.Size = new System.Drawing.Size(88, 23);
            this.btnLClearDewF.TabIndex = 238;
            this.btnLClearDewF.Tag = "DewF";
            this.btnLClearDewF.Text = "Clear Latch";
            this.btnLClearDewF.Click += new System.EventHandler(this.Clear_Low_Latch);
            // 
            // tbAbout
            // 
            this.tbAbout.Controls.Add(this.lstAbout);
            this.tbAbout.Location = new System.Drawing.Point(4, 25);
            this.tbAbout.Name = "tbAbout";
            this.tbAbout.Size = new System.Drawing.Size(830, 382);
            this.tbAbout.Text = "About";
            // 
            // lstAbout
            // 
            this.lstAbout.Location = new System.Drawing.Point(11, 8);
            this.lstAbout.Name = "lstAbout";
            this.lstAbout.Size = new System.Drawing.Size(803, 322);
            this.lstAbout.TabIndex = 0;
            // 
            // lbHAlarmDewF
            // 
            this.lbHAlarmDewF.BackColor = System.Drawing.Color.Red;
            this.lbHAlarmDewF.Location = new System.Drawing.Point(654, 307);
            this.lbHAlarmDewF.Name = "lbHAlarmDewF";
            this.lbHAlarmDewF.Size = new System.Drawing.Size(69, 23);
            // 
            // btnHClearDewF
            // 
            this.btnHClearDewF.Location = new System.Drawing.Point(729, 307);
            this.btnHClearDewF.Name = "btnHClearDewF";
            this.btnHClearDewF.Size = new System.Drawing.Size(88, 23);
            this.btnHClearDewF.TabIndex = 237;
            this.btnHClearDewF.Tag = "DewF";
            this.btnHClearDewF.Text = "Clear Latch";
            this.btnHClearDewF.Click += new System.EventHandler(this.Clear_High_Latch);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(3, 418);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(126, 28);
            this.btnExit.TabIndex = 136;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtAIDewF
            // 
            this.txtAIDewF.Location = new System.Drawing.Point(193, 303);
            this.txtAIDewF.Name = "txtAIDewF";
            this.txtAIDewF.Size = new System.Drawing.Size(99, 23);
            this.txtAIDewF.TabIndex = 236;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 19);
            this.label4.Text = "Dew Point Temperature (F)";
            // 
            // lbLAlarmDewC
            // 
            this.lbLAlarmDewC.BackColor = System.Drawing.Color.Red;
            this.lbLAlarmDewC.Location = new System.Drawing.Point(478, 274);
            this.lbLAlarmDewC.Name = "lbLAlarmDewC";
            this.lbLAlarmDewC.Size = new System.Drawing.Size(69, 23);
            // 
            // btnLClearDewC
            // 
            this.btnLClearDewC.Location = new System.Drawing.Point(553, 274);
            this.btnLClearDewC.Name = "btnLClearDewC";
            this.btnLClearDewC.Size = new System.Drawing.Size(88, 23);
            this.btnLClearDewC.TabIndex = 183;
            this.btnLClearDewC.Tag = "DewC";
            this.btnLClearDewC.Text = "Clear Latch";
            this.btnLClearDewC.Click += new System.EventHandler(this.Clear_Low_Latch);
            // 
            // lbLAlarmHumid
            // 
            this.lbLAlarmHumid.BackColor = System.Drawing.Color.Red;
            this.lbLAlarmHumid.Location = new System.Drawing.Point(478, 170);
            this.lbLAlarmHumid.Name = "lbLAlarmHumid";
            this.lbLAlarmHumid.Size = new System.Drawing.Size(69, 23);
            // 
            // btnLClearHumid
            // 
            this.btnLClearHumid.Location = new System.Drawing.Point(553, 169);
            this.btnLClearHumid.Name = "btnLClearHumid";
            this.btnLClearHumid.Size = new System.Drawing.Size(88, 23);
            this.btnLClearHumid.TabIndex = 182;
            this.btnLClearHumid.Tag = "Humidity";
            this.btnLClearHumid.Text = "Clear Latch";
            this.btnLClearHumid.Click += new System.EventHandler(this.Clear_Low_Latch);
            // 
            // lbLAlarmTempC
            // 
            this.lbLAlarmTempC.BackColor = System.Drawing.Color.Red;
            this.lbLAlarmTempC.Location = new System.Drawing.Point(478, 202);
            this.lbLAlarmTempC.Name = "lbLAlarmTempC";
            this.lbLAlarmTempC.Size = new System.Drawing.Size(69, 23);
            // 
            // btnHClearHumid
            // 
            this.btnHClearHumid.Location = new System.Drawing.Point(729, 169);
            this.btnHClearHumid.Name = "btnHClearHumid";
            this.btnHClearHumid.Size = new System.Drawing.Size(88, 23);
            this.btnHClearHumid.TabIndex = 154;
            this.btnHClearHumid.Tag = "Humidity";
            this.btnHClearHumid.Text = "Clear Latch";
            this.btnHClearHumid.Click += new System.EventHandler(this.Clear_High_Latch);
            // 
            // btnLClearO2
            // 
            this.btnLClearO2.Location = new System.Drawing.Point(553, 47);
            this.btnLClearO2.Name = "btnLClearO2";
            this.btnLClearO2.Size = new System.Drawing.Size(88, 23);
            this.btnLClearO2.TabIndex = 152;
            this.btnLClearO2.Tag = "O2";
            this.btnLClearO2.Text = "Clear Latch";
            this.btnLClearO2.Click += new System.EventHandler(this.Clear_Low_Latch);
            // 
            // btnLClearTempC
            // 
            this.btnLClearTempC.Location = new System.Drawing.Point(553, 202);
            this.btnLClearTempC.Name = "btnLClearTempC";
            this.btnLClearTempC.Size = new System.Drawing.Size(88, 23);
            this.btnLClearTempC.TabIndex = 181;
            this.btnLClearTempC.Tag = "TemperatureC";
            this.btnLClearTempC.Text = "Clear Latch";
            this.btnLClearTempC.Click += new System.EventHandler(this.Clear_Low_Latch);
            // 
            // lbLAlm
            // 
            this.lbLAlm.Location = new System.Drawing.Point(478, 8);
            this.lbLAlm.Name = "lbLAlm";
            this.lbLAlm.Size = new System.Drawing.Size(76, 19);
            this.lbLAlm.Text = "Low Alarm ";
            // 
            // lbHAlarmDewC
            // 
            this.lbHAlarmDewC.BackColor = System.Drawing.Color.Red;
            this.lbHAlarmDewC.Location = new System.Drawing.Point(654, 274);
            this.lbHAlarmDewC.Name = "lbHAlarmDewC";
            this.lbHAlarmDewC.Size = new System.Drawing.Size(69, 23);
            // 
            // btnHClearDewC
            // 
            this.btnHClearDewC.Location = new System.Drawing.Point(729, 274);
            this.btnHClearDewC.Name = "btnHClearDewC";
            this.btnHClearDewC.Size = new System.Drawing.Size(88, 23);
            this.btnHClearDewC.TabIndex = 155;
            this.btnHClearDewC.Tag = "DewC";
            this.btnHClearDewC.Text = "Clear Latch";
            this.btnHClearDewC.Click += new System.EventHandler(this.Clear_High_Latch);
            // 
            // lbHAlarmHumid
            // 
            this.lbHAlarmHumid.BackColor = System.Drawing.Color.Red;
            this.lbHAlarmHumid.Location = new System.Drawing.Point(654, 170);
            this.lbHAlarmHumid.Name = "lbHAlarmHumid";
            this.lbHAlarmHumid.Size = new System.Drawing.Size(69, 23);
            // 
            // lbHAlarmTempC
            // 
            this.lbHAlarmTempC.BackColor = System.Drawing.Color.Red;
            this.lbHAlarmTempC.Location = new System.Drawing.Point(654, 202);
            this.lbHAlarmTempC.Name = "lbHAlarmTempC";
            this.lbHAlarmTempC.Size = new System.Drawing.Size(69, 23);
            // 
            // btnHClearTempC
            // 
            this.btnHClearTempC.Location = new System.Drawing.Point(729, 202);
            this.btnHClearTempC.Name = "btnHClearTempC";
            this.btnHClearTempC.Size = new System.Drawing.Size(88, 23);
            this.btnHClearTempC.TabIndex = 153;
            this.btnHClearTempC.Tag = "TemperatureC";
            this.btnHClearTempC.Text = "Clear Latch";
            this.btnHClearTempC.Click += new System.EventHandler(this.Clear_High_Latch);
            // 
            // txtLLimitDewF
            // 
            this.txtLLimitDewF.Location = new System.Drawing.Point(286, 244);
            this.txtLLimitDewF.Name = "txtLLimitDewF";
            this.txtLLimitDewF.Size = new System.Drawing.Size(82, 23);
            this.txtLLimitDewF.TabIndex = 155;
            this.txtLLimitDewF.Tag = "LoDF";
            this.txtLLimitDewF.TextChanged += new System.EventHandler(this.TempFToC);
            // 
            // txtHLimitDewF
            // 
            this.txtHLimitDewF.Location = new System.Drawing.Point(374, 244);
            this.txtHLimitDewF.Name = "txtHLimitDewF";
            this.txtHLimitDewF.Size = new System.Drawing.Size(82, 23);
            this.txtHLimitDewF.TabIndex = 156;
            this.txtHLimitDewF.Tag = "HiDF";
            this.txtHLimitDewF.TextChanged += new System.EventHandler(this.TempFToC);
            // 
            // cboModeDewF
            // 
            this.cboModeDewF.Items.AddRange(new object[] {
            "Disable",
            "Momentary",
            "Latch"});
            this.cboModeDewF.Location = new System.Drawing.Point(191, 244);
            this.cboModeDewF.Name = "cboModeDewF";
            this.cboModeDewF.Size = new System.Drawing.Size(91, 23);
            this.cboModeDewF.TabIndex = 157;
            this.cboModeDewF.SelectedIndexChanged += new System.EventHandler(this.cboModeDewF_SelectedIndexChanged);
            // 
            // cKDO3
            // 
            this.cKDO3.Location = new System.Drawing.Point(75, 79);
            this.cKDO3.Name = "cKDO3";
            this.cKDO3.Size = new System.Drawing.Size(26, 22);
            this.cKDO3.TabIndex = 92;
            this.cKDO3.Tag = "3";
            this.cKDO3.Click += new System.EventHandler(this.WriteDOBit);
            // 
            // lbDO3
            // 
            this.lbDO3.Location = new System.Drawing.Point(19, 82);
            this.lbDO3.Name = "lbDO3";
            this.lbDO3.Size = new System.Drawing.Size(37, 22);
            this.lbDO3.Text = "DO3";
            // 
            // cKDO2
            // 
            this.cKDO2.Location = new System.Drawing.Point(75, 57);
            this.cKDO2.Name = "cKDO2";
            this.cKDO2.Size = new System.Drawing.Size(26, 22);
            this.cKDO2.TabIndex = 89;
            this.cKDO2.Tag = "2";
            this.cKDO2.Click += new System.EventHandler(this.WriteDOBit);
            // 
            // tbAI
            // 
            this.tbAI.Controls.Add(this.panel1);
            this.tbAI.Controls.Add(this.panel4);
            this.tbAI.Controls.Add(this.lbLAlarmTempF);
            this.tbAI.Controls.Add(this.btnLClearTempF);
            this.tbAI.Controls.Add(this.lbHAlarmTempF);
            this.tbAI.Controls.Add(this.btnHClearTempF);
            this.tbAI.Controls.Add(this.txtAITempF);
            this.tbAI.Controls.Add(this.label7);
            this.tbAI.Controls.Add(this.lbLAlarmDewF);
            this.tbAI.Controls.Add(this.btnLClearDewF);
            this.tbAI.Controls.Add(this.lbHAlarmDewF);
            this.tbAI.Controls.Add(this.btnHClearDewF);
            this.tbAI.Controls.Add(this.txtAIDewF);
            this.tbAI.Controls.Add(this.label4);
            this.tbAI.Controls.Add(this.lbLAlarmDewC);
            this.tbAI.Controls.Add(this.btnLClearDewC);
            this.tbAI.Controls.Add(this.lbLAlarmHumid);
            this.tbAI.Controls.Add(this.btnLClearHumid);
            this.tbAI.Controls.Add(this.lbLAlarmTempC);
            this.tbAI.Controls.Add(this.btnLClearTempC);
            this.tbAI.Controls.Add(this.lbLAlm);
            this.tbAI.Controls.Add(this.lbHAlarmDewC);
            this.tbAI.Controls.Add(this.btnHClearDewC);
            this.tbAI.Controls.Add(this.lbHAlarmHumid);
            this.tbAI.Controls.Add(this.btnHClearHumid);
            this.tbAI.Controls.Add(this.lbHAlarmTempC);
            this.tbAI.Controls.Add(this.btnHClearTempC);
            this.tbAI.Controls.Add(this.btnLClearO2);
            this.tbAI.Controls.Add(this.lbLAlarmO2);
            this.tbAI.Controls.Add(this.lbHAlm);
            this.tbAI.Controls.Add(this.picDTF);
            this.tbAI.Controls.Add(this.txtAIHumid);
            this.tbAI.Controls.Add(this.picTF);
            this.tbAI.Controls.Add(this.picDT);
            this.tbAI.Controls.Add(this.lbHumidity);
            this.tbAI.Controls.Add(this.txtAIDewC);
            this.tbAI.Controls.Add(this.lbDew);
            this.tbAI.Controls.Add(this.picT);
            this.tbAI.Controls.Add(this.txtAITempC);
            this.tbAI.Controls.Add(this.label3);
            this.tbAI.Controls.Add(this.lbO2);
            this.tbAI.Controls.Add(this.txtAIO2);
            this.tbAI.Location = new System.Drawing.Point(4, 25);
            this.tbAI.Name = "tbAI";
            this.tbAI.Size = new System.Drawing.Size(830, 382);
            this.tbAI.Text = "AI";
            // 
            // lbLAlarmO2
            // 
            this.lbLAlarmO2.BackColor = System.Drawing.Color.Red;
            this.lbLAlarmO2.Location = new System.Drawing.Point(478, 47);
            this.lbLAlarmO2.Name = "lbLAlarmO2";
            this.lbLAlarmO2.Size = new System.Drawing.Size(69, 23);
            // 
            // lbHAlm
            // 
            this.lbHAlm.Location = new System.Drawing.Point(647, 8);
            this.lbHAlm.Name = "lbHAlm";
            this.lbHAlm.Size = new System.Drawing.Size(76, 19);
            this.lbHAlm.Text = "High Alarm ";
            // 
            // picDTF
            // 
            this.picDTF.Image = ((System.Drawing.Image)(resources.GetObject("picDTF.Image")));
            this.picDTF.Location = new System.Drawing.Point(293, 303);
            this.picDTF.Name = "picDTF";
            this.picDTF.Size = new System.Drawing.Size(23, 23);
            this.picDTF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtAIHumid
            // 
            this.txtAIHumid.Location = new System.Drawing.Point(193, 170);
            this.txtAIHumid.Name = "txtAIHumid";
            this.txtAIHumid.Size = new System.Drawing.Size(99, 23);
            this.txtAIHumid.TabIndex = 7;
            // 
            // picTF
            // 
            this.picTF.Image = ((System.Drawing.Image)(resources.GetObject("picTF.Image")));
            this.picTF.Location = new System.Drawing.Point(293, 235);
            this.picTF.Name = "picTF";
            this.picTF.Size = new System.Drawing.Size(23, 23);
            this.picTF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picDT
            // 
            this.picDT.Image = ((System.Drawing.Image)(resources.GetObject("picDT.Image")));
            this.picDT.Location = new System.Drawing.Point(293, 274);
            this.picDT.Name = "picDT";
            this.picDT.Size = new System.Drawing.Size(23, 23);
            this.picDT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lbHumidity
            // 
            this.lbHumidity.Location = new System.Drawing.Point(9, 174);
            this.lbHumidity.Name = "lbHumidity";
            this.lbHumidity.Size = new System.Drawing.Size(90, 19);
            this.lbHumidity.Text = "Humidity (%)";
            // 
            // txtAIDewC
            // 
            this.txtAIDewC.Location = new System.Drawing.Point(193, 274);
            this.txtAIDewC.Name = "txtAIDewC";
            this.txtAIDewC.Size = new System.Drawing.Size(99, 23);
            this.txtAIDewC.TabIndex = 8;
            // 
            // lbDew
            // 
            this.lbDew.Location = new System.Drawing.Point(11, 278);
            this.lbDew.Name = "lbDew";
            this.lbDew.Size = new System.Drawing.Size(176, 19);
            this.lbDew.Text = "Dew Point Temperature (C)";
            // 
            // picT
            // 
            this.picT.Image = ((System.Drawing.Image)(resources.GetObject("picT.Image")));
            this.picT.Location = new System.Drawing.Point(293, 206);
            this.picT.Name = "picT";
            this.picT.Size = new System.Drawing.Size(23, 23);
            this.picT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtAITempC
            // 
            this.txtAITempC.Location = new System.Drawing.Point(193, 206);
            this.txtAITempC.Name = "txtAITempC";
            this.txtAITempC.Size = new System.Drawing.Size(99, 23);
            this.txtAITempC.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 206);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 19);
            this.label3.Text = "Temperature (C)";
            // 
            // lbO2
            // 
            this.lbO2.Location = new System.Drawing.Point(7, 47);
            this.lbO2.Name = "lbO2";
            this.lbO2.Size = new System.Drawing.Size(94, 19);
            this.lbO2.Text = "O2 (ppm)";
            // 
            // txtAIO2
            // 
            this.txtAIO2.Location = new System.Drawing.Point(193, 47);
            this.txtAIO2.Name = "txtAIO2";
            this.txtAIO2.Size = new System.Drawing.Size(99, 23);
            this.txtAIO2.TabIndex = 82;
            // 
            // lbDO2
            // 
            this.lbDO2.Location = new System.Drawing.Point(19, 60);
            this.lbDO2.Name = "lbDO2";
            this.lbDO2.Size = new System.Drawing.Size(37, 22);
            this.lbDO2.Text = "DO2";
            // 
            // cKDO1
            // 
            this.cKDO1.Location = new System.Drawing.Point(75, 35);
            this.cKDO1.Name = "cKDO1";
            this.cKDO1.Size = new System.Drawing.Size(26, 22);
            this.cKDO1.TabIndex = 86;
            this.cKDO1.Tag = "1";
            this.cKDO1.Click += new System.EventHandler(this.WriteDOBit);
            // 
            // lbDO1
            // 
            this.lbDO1.Location = new System.Drawing.Point(19, 38);
            this.lbDO1.Name = "lbDO1";
            this.lbDO1.Size = new System.Drawing.Size(37, 22);
            this.lbDO1.Text = "DO1";
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(586, 297);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(224, 28);
            this.btnSetting.TabIndex = 112;
            this.btnSetting.Text = "Set Module Configurations";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // cKDO0
            // 
            this.cKDO0.Location = new System.Drawing.Point(75, 13);
            this.cKDO0.Name = "cKDO0";
            this.cKDO0.Size = new System.Drawing.Size(26, 22);
            this.cKDO0.TabIndex = 83;
            this.cKDO0.Tag = "0";
            this.cKDO0.Click += new System.EventHandler(this.WriteDOBit);
            // 
            // lbDO0
            // 
            this.lbDO0.Location = new System.Drawing.Point(19, 16);
            this.lbDO0.Name = "lbDO0";
            this.lbDO0.Size = new System.Drawing.Size(37, 22);
            this.lbDO0.Text = "DO0";
            // 
            // rdo_SA
            // 
            this.rdo_SA.Location = new System.Drawing.Point(233, 200);
            this.rdo_SA.Name = "rdo_SA";
            this.rdo_SA.Size = new System.Drawing.Size(165, 23);
            this.rdo_SA.TabIndex = 79;
            this.rdo_SA.Text = "Read Safe Value";
            // 
            // rdo_PO
            // 
            this.rdo_PO.Location = new System.Drawing.Point(235, 182);
            this.rdo_PO.Name = "rdo_PO";
            this.rdo_PO.Size = new System.Drawing.Size(165, 19);
            this.rdo_PO.TabIndex = 78;
            this.rdo_PO.Text = "Read Power ON Value";
            // 
            // tbConfiguration
            // 
            this.tbConfiguration.Controls.Add(this.lbBase);
            this.tbConfiguration.Controls.Add(this.btnSetting);
            this.tbConfiguration.Location = new System.Drawing.Point(4, 25);
            this.tbConfiguration.Name = "tbConfiguration";
            this.tbConfiguration.Size = new System.Drawing.Size(830, 382);
            this.tbConfiguration.Text = "Configuration";
            // 
            // lbBase
            // 
            this.lbBase.BackColor = System.Drawing.Color.White;
            this.lbBase.Location = new System.Drawing.Point(586, 270);
            this.lbBase.Name = "lbBase";
            this.lbBase.Size = new System.Drawing.Size(135, 24);
            // 
            // tbDO
            // 
            this.tbDO.Controls.Add(this.panelDO);
            this.tbDO.Location = new System.Drawing.Point(4, 25);
            this.tbDO.Name = "tbDO";
            this.tbDO.Size = new System.Drawing.Size(830, 382);
            this.tbDO.Text = "DO";
            // 
            // panelDO
            // 
            this.panelDO.Controls.Add(this.cKDO3);
            this.panelDO.Controls.Add(this.lbDO3);
            this.panelDO.Controls.Add(this.cKDO2);
            this.panelDO.Controls.Add(this.lbDO2);
            this.panelDO.Controls.Add(this.cKDO1);
            this.panelDO.Controls.Add(this.lbDO1);
            this.panelDO.Controls.Add(this.cKDO0);
            this.panelDO.Controls.Add(this.lbDO0);
            this.panelDO.Controls.Add(this.rdo_SA);
            this.panelDO.Controls.Add(this.rdo_PO);
            this.panelDO.Controls.Add(this.rdo_DO);
            this.panelDO.Controls.Add(this.btnSafeValue);
            this.panelDO.Controls.Add(this.btnPowerOn);
            this.panelDO.Location = new System.Drawing.Point(18, 12);
            this.panelDO.Name = "panelDO";
            this.panelDO.Size = new System.Drawing.Size(498, 250);
            // 
            // rdo_DO
            // 
            this.rdo_DO.Checked = true;
            this.rdo_DO.Location = new System.Drawing.Point(235, 161);
            this.rdo_DO.Name = "rdo_DO";
            this.rdo_DO.Size = new System.Drawing.Size(84, 20);
            this.rdo_DO.TabIndex = 77;
            this.rdo_DO.Text = "Read DO";
            // 
            // btnSafeValue
            // 
            this.btnSafeValue.Location = new System.Drawing.Point(19, 197);
            this.btnSafeValue.Name = "btnSafeValue";
            this.btnSafeValue.Size = new System.Drawing.Size(166, 26);
            this.btnSafeValue.TabIndex = 76;
            this.btnSafeValue.Text = "Set [Safe Value]";
            this.btnSafeValue.Click += new System.EventHandler(this.btnSafeValue_Click);
            // 
            // btnPowerOn
            // 
            this.btnPowerOn.Location = new System.Drawing.Point(19, 161);
            this.btnPowerOn.Name = "btnPowerOn";
            this.btnPowerOn.Size = new System.Drawing.Size(166, 26);
            this.btnPowerOn.TabIndex = 75;
            this.btnPowerOn.Text = "Set [Power On Value]";
            this.btnPowerOn.Click += new System.EventHandler(this.btnPowerOn_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabAI
            // 
            this.tabAI.Controls.Add(this.tbConfiguration);
            this.tabAI.Controls.Add(this.tbAI);
            this.tabAI.Controls.Add(this.tbAlarm);
            this.tabAI.Controls.Add(this.tbDO);
            this.tabAI.Controls.Add(this.tbWDT);
            this.tabAI.Controls.Add(this.tbBlueTooth);
            this.tabAI.Controls.Add(this.tbLogger);
            this.tabAI.Controls.Add(this.tbEvent);
            this.tabAI.Controls.Add(this.tbSummary);
            this.tabAI.Controls.Add(this.tbAbout);
            this.tabAI.Location = new System.Drawing.Point(3, 3);
            this.tabAI.Name = "tabAI";
            this.tabAI.SelectedIndex = 0;
            this.tabAI.Size = new System.Drawing.Size(838, 411);
            this.tabAI.TabIndex = 135;
            // 
            // tbAlarm
            // 
            this.tbAlarm.Controls.Add(this.lbSec);
            this.tbAlarm.Controls.Add(this.txtBuzzer);
            this.tbAlarm.Controls.Add(this.lbAlmBuzzer);
            this.tbAlarm.Controls.Add(this.label8);
            this.tbAlarm.Controls.Add(this.label9);
            this.tbAlarm.Controls.Add(this.cboModeDewF);
            this.tbAlarm.Controls.Add(this.txtHLimitDewF);
            this.tbAlarm.Controls.Add(this.txtLLimitDewF);
            this.tbAlarm.Controls.Add(this.txtLLimitTempF);
            this.tbAlarm.Controls.Add(this.cboModeTempF);
            this.tbAlarm.Controls.Add(this.txtHLimitTempF);
            this.tbAlarm.Controls.Add(this.label13);
            this.tbAlarm.Controls.Add(this.label14);
            this.tbAlarm.Controls.Add(this.label15);
            this.tbAlarm.Controls.Add(this.lbO2ppm);
            this.tbAlarm.Controls.Add(this.txtLLimitHumid);
            this.tbAlarm.Controls.Add(this.cboModeDewC);
            this.tbAlarm.Controls.Add(this.txtHLimitDewC);
            this.tbAlarm.Controls.Add(this.txtLLimitDewC);
            this.tbAlarm.Controls.Add(this.txtLLimitTempC);
            this.tbAlarm.Controls.Add(this.cboModeHumid);
            this.tbAlarm.Controls.Add(this.txtHLimitHumid);
            this.tbAlarm.Controls.Add(this.cboModeTempC);
            this.tbAlarm.Controls.Add(this.txtHLimitTempC);
            this.tbAlarm.Controls.Add(this.cboModeO2);
            this.tbAlarm.Controls.Add(this.txtLLimitO2);
            this.tbAlarm.Controls.Add(this.btnSetAlarm);
            this.tbAlarm.Controls.Add(this.lbLowLimit);
            this.tbAlarm.Controls.Add(this.lbAlarmMode);
            this.tbAlarm.Controls.Add(this.lbHighLimit);
            this.tbAlarm.Location = new System.Drawing.Point(4, 25);
            this.tbAlarm.Name = "tbAlarm";
            this.tbAlarm.Size = new System.Drawing.Size(830, 382);
            this.tbAlarm.Text = "Alarm";
            // 
            // lbSec
            // 
            this.lbSec.Location = new System.Drawing.Point(284, 287);
            this.lbSec.Name = "lbSec";
            this.lbSec.Size = new System.Drawing.Size(79, 19);
            this.lbSec.Text = "0~250 Sec";
            // 
            // txtBuzzer
            // 
            this.txtBuzzer.Location = new System.Drawing.Point(193, 283);
            this.txtBuzzer.Name = "txtBuzzer";
            this.txtBuzzer.Size = new System.Drawing.Size(75, 23);
            this.txtBuzzer.TabIndex = 187;
            // 
            // lbAlmBuzzer
            // 
            this.lbAlmBuzzer.Location = new System.Drawing.Point(12, 287);
            this.lbAlmBuzzer.Name = "lbAlmBuzzer";
            this.lbAlmBuzzer.Size = new System.Drawing.Size(94, 19);
            this.lbAlmBuzzer.Text = "Alarm Buzzer";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 19);
            this.label8.Text = "Dew Point Temperature (F)";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 19);
            this.label9.Text = "Temperature (F)";
            // 
            // frm1050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(843, 482);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabAI);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm1050";
            this.Text = "frm1050";
            this.Load += new System.EventHandler(this.frm1050_Load);
            this.Activated += new System.EventHandler(this.frm1050_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm1050_Closing);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tbEvent.ResumeLayout(false);
            this.tbSummary.ResumeLayout(false);
            this.tbAbout.ResumeLayout(false);
            this.tbAI.ResumeLayout(false);
            this.tbConfiguration.ResumeLayout(false);
            this.tbDO.ResumeLayout(false);
            this.panelDO.ResumeLayout(false);
            this.tabAI.ResumeLayout(false);
            this.tbAlarm.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
        #endregion
    }
}
