// Stand-ins for the host SDK's configuration user controls: each shows and edits what it names on
// the module stand-in (CIO.module) and passes every command through AIProtocol.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LANNOTRA;

namespace LANNOTRA
{
	/// <summary>Layout of the controls (label and field rows) and the command of one setting.</summary>
	internal static class CtrlUi
	{
		public static T Row<T>(Control parent, string label, T c, ref int y) where T : Control
		{
			parent.Controls.Add(new Label { Text = label, Location = new Point(8, y + 3), AutoSize = true });
			c.Location = new Point(130, y);
			parent.Controls.Add(c);
			y += 28;
			return c;
		}

		public static Button AddButton(Control parent, string text, int x, int y, EventHandler click)
		{
			Button b = new Button { Text = text, Location = new Point(x, y), AutoSize = true };
			b.Click += click;
			parent.Controls.Add(b);
			return b;
		}

		public static NumericUpDown Number(int min, int max)
		{
			return new NumericUpDown { Minimum = min, Maximum = max, Width = 80 };
		}

		public static ComboBox Combo(params object[] items)
		{
			ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
			c.Items.AddRange(items);
			return c;
		}

		public static void Fit(Control c)
		{
			// each child control is named after its field, so it can be found by name like a designer control
			foreach (System.Reflection.FieldInfo f in c.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
			{
				Control child = f.GetValue(c) as Control;
				if (child != null && child.Name == "")
					child.Name = f.Name;
			}
			int w = 0, h = 0;
			foreach (Control child in c.Controls)
			{
				w = Math.Max(w, child.Right);
				h = Math.Max(h, child.Bottom);
			}
			c.Size = new Size(w + 4, h + 4);
		}

		public static short Set(CIO io, string name, string title, string op, int register, double value, string desc)
		{
			return AIProtocol.Setting(io, new CmdDebug(name), title, op, register, -1, value, desc);
		}
	}
}

namespace ConfigCtrl
{
	/// <summary>Address, baud rate, protocol, checksum, parity and response delay of the module.</summary>
	public class ConfigCtrl : UserControl
	{
		static readonly int[] bauds = new int[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
		static readonly string[] protocols = new string[] { "DCON", "Modbus RTU" };
		static readonly string[] parities = new string[] { "None", "Even", "Odd" };
		CIO io;
		NumericUpDown nudAddress, nudDelay;
		ComboBox cboBaud, cboProtocol, cboParity;
		CheckBox ckChecksum;

		public ConfigCtrl(CIO io, bool offline, bool parity, bool delay, bool modbusEngineer, bool typeCode)
		{
			this.io = io;
			int y = 8;
			nudAddress = CtrlUi.Row(this, "Address", CtrlUi.Number(1, 247), ref y);
			cboBaud = CtrlUi.Row(this, "Baud Rate", CtrlUi.Combo(Array.ConvertAll(bauds, b => (object)b)), ref y);
			cboProtocol = CtrlUi.Row(this, "Protocol", CtrlUi.Combo(protocols), ref y);
			ckChecksum = CtrlUi.Row(this, "Checksum", new CheckBox { Text = "Enable", AutoSize = true }, ref y);
			if (parity)
				cboParity = CtrlUi.Row(this, "Parity", CtrlUi.Combo(parities), ref y);
			if (delay)
				nudDelay = CtrlUi.Row(this, "Response Delay (ms)", CtrlUi.Number(0, 255), ref y);
			CtrlUi.Fit(this);
			Fill();
		}

		void Fill()
		{
			IOModule.Module m = io.module;
			nudAddress.Value = m.address;
			cboBaud.SelectedIndex = Array.IndexOf(bauds, m.baudRate);
			cboProtocol.SelectedIndex = m.protocol;
			ckChecksum.Checked = m.checksum;
			CtrlUi.Set(io, "GetAddress", "Address", "AD", 2000, m.address, m.address.ToString("X2"));
			CtrlUi.Set(io, "GetBaudRate", "Baud Rate", "BR", 2001, m.baudRate, m.baudRate.ToString());
			CtrlUi.Set(io, "GetProtocol", "Protocol", "PT", 2002, m.protocol, protocols[m.protocol]);
			CtrlUi.Set(io, "GetChecksum", "Checksum", "CK", 2003, m.checksum ? 1 : 0, m.checksum ? "Enable" : "Disable");
			if (cboParity != null)
			{
				cboParity.SelectedIndex = m.parity;
				CtrlUi.Set(io, "GetParity", "Parity", "PA", 2004, m.parity, parities[m.parity]);
			}
			if (nudDelay != null)
			{
				nudDelay.Value = m.delay;
				CtrlUi.Set(io, "GetResponseDelay", "Response Delay", "RD", 2005, m.delay, m.delay + " ms");
			}
		}

		public void GetConfig(ref CIO io, ref byte TT, ref byte FF)
		{
			this.io = io;
			Fill();
			FF = io.module.format;
			io.FF = FF;
		}

		/// <summary>Returns 1 when the address, baud rate or protocol changed: the module must be searched again.</summary>
		public short UpdateModuleConfig(ref CIO io, byte flag)
		{
			this.io = io;
			IOModule.Module m = io.module;
			int address = (int)nudAddress.Value;
			int baud = cboBaud.SelectedIndex < 0 ? m.baudRate : bauds[cboBaud.SelectedIndex];
			int protocol = cboProtocol.SelectedIndex;
			bool protocolChanged = protocol != m.protocol;
			bool changed = address != m.address || baud != m.baudRate || protocolChanged;
			m.checksum = ckChecksum.Checked;
			CtrlUi.Set(io, "SetChecksum", "Checksum", "CK", 2003, m.checksum ? 1 : 0, m.checksum ? "Enable" : "Disable");
			if (cboParity != null)
			{
				m.parity = cboParity.SelectedIndex;
				CtrlUi.Set(io, "SetParity", "Parity", "PA", 2004, m.parity, parities[m.parity]);
			}
			if (nudDelay != null)
			{
				m.delay = (int)nudDelay.Value;
				CtrlUi.Set(io, "SetResponseDelay", "Response Delay", "RD", 2005, m.delay, m.delay + " ms");
			}
			CtrlUi.Set(io, "SetBaudRate", "Baud Rate", "BR", 2001, baud, baud.ToString());
			CtrlUi.Set(io, "SetProtocol", "Protocol", "PT", 2002, protocol, protocols[protocol]);
			CtrlUi.Set(io, "SetAddress", "Address", "AD", 2000, address, address.ToString("X2"));
			m.baudRate = baud;
			m.protocol = protocol;
			m.address = address;
			if (protocolChanged)
				io.wantSetProtocol = protocol;
			return (short)(changed ? 1 : 0);
		}

		public void UpdateHardwareConfigUI(bool hardwareConfig)
		{
			foreach (Control c in Controls)
				if (!(c is Label))
					c.Enabled = !hardwareConfig;
		}
	}
}

namespace WDTCtrl
{
	/// <summary>The host watchdog: enable, timeout and status.</summary>
	public class WDTCtrl : UserControl
	{
		CIO io;
		CheckBox ckWDT;
		NumericUpDown nudTimeout;
		Button btnSetWDT;
		Label lbWDTStatus;

		public WDTCtrl(CIO io, bool offline)
		{
			this.io = io;
			int y = 8;
			ckWDT = CtrlUi.Row(this, "", new CheckBox { Text = "Enable Host Watchdog", AutoSize = true }, ref y);
			nudTimeout = CtrlUi.Row(this, "Timeout (s)", CtrlUi.Number(1, 255), ref y);
			btnSetWDT = CtrlUi.AddButton(this, "Set Host WDT", 130, y, btnSetWDT_Click);
			y += 36;
			lbWDTStatus = CtrlUi.Row(this, "Status", new Label { AutoSize = true }, ref y);
			CtrlUi.Fit(this);
			GetWDTConfig();
		}

		void btnSetWDT_Click(object sender, EventArgs e)
		{
			IOModule.Module m = io.module;
			m.wdtEnabled = ckWDT.Checked;
			m.wdtTimeout = (int)nudTimeout.Value;
			m.wdtTimedOut = false;
			CtrlUi.Set(io, "SetHostWDT", "Host WDT", "WE", 2010, m.wdtEnabled ? 1 : 0, m.wdtEnabled ? "Enable" : "Disable");
			CtrlUi.Set(io, "SetHostWDTTimeout", "Host WDT Timeout", "WT", 2011, m.wdtTimeout, m.wdtTimeout + " Sec");
			AIProtocol.Read(io, new CmdDebug("ClearHostWDTStatus"), "WC", 2012, -1, "OK");
			UpdateWDT();
		}

		public void GetWDTConfig()
		{
			IOModule.Module m = io.module;
			ckWDT.Checked = m.wdtEnabled;
			nudTimeout.Value = m.wdtTimeout;
			CtrlUi.Set(io, "GetHostWDT", "Host WDT", "WE", 2010, m.wdtEnabled ? 1 : 0, m.wdtEnabled ? "Enable" : "Disable");
			CtrlUi.Set(io, "GetHostWDTTimeout", "Host WDT Timeout", "WT", 2011, m.wdtTimeout, m.wdtTimeout + " Sec");
		}

		public void UpdateWDT()
		{
			AIProtocol.Read(io, new CmdDebug("GetHostWDTStatus"), "WS", 2013, -1, io.module.wdtTimedOut ? "1" : "0");
			if (io.module.wdtTimedOut)
				lbWDTStatus.Text = "Host WDT Timeout";
			else
				lbWDTStatus.Text = io.module.wdtEnabled ? "Host WDT OK" : "Disabled";
		}
	}
}

namespace LogCtrl
{
	/// <summary>The module's data logger: enable, interval, record count and last record.</summary>
	public class logCtrl : UserControl
	{
		CIO io;
		CheckBox ckLog;
		NumericUpDown nudInterval;
		Button btnSetLog;
		Label lbLogStatus;

		public logCtrl(CIO io, bool offline)
		{
			this.io = io;
			int y = 8;
			ckLog = CtrlUi.Row(this, "", new CheckBox { Text = "Enable Data Logger", AutoSize = true }, ref y);
			nudInterval = CtrlUi.Row(this, "Interval (s)", CtrlUi.Number(1, 3600), ref y);
			btnSetLog = CtrlUi.AddButton(this, "Set Logger", 130, y, btnSetLog_Click);
			lbLogStatus = new Label { Location = new Point(8, y + 36), Size = new Size(420, 48) };
			Controls.Add(lbLogStatus);
			CtrlUi.Fit(this);
			IOModule.Module m = io.module;
			ckLog.Checked = m.logEnabled;
			nudInterval.Value = m.logInterval;
			CtrlUi.Set(io, "GetLogger", "Data Logger", "LE", 2020, m.logEnabled ? 1 : 0, m.logEnabled ? "Enable" : "Disable");
			CtrlUi.Set(io, "GetLogInterval", "Log Interval", "LI", 2021, m.logInterval, m.logInterval + " Sec");
		}

		void btnSetLog_Click(object sender, EventArgs e)
		{
			IOModule.Module m = io.module;
			m.LogCount();
			m.logEnabled = ckLog.Checked;
			m.logInterval = (int)nudInterval.Value;
			CtrlUi.Set(io, "SetLogger", "Data Logger", "LE", 2020, m.logEnabled ? 1 : 0, m.logEnabled ? "Enable" : "Disable");
			CtrlUi.Set(io, "SetLogInterval", "Log Interval", "LI", 2021, m.logInterval, m.logInterval + " Sec");
			UpdateLogStatus();
		}

		public void UpdateLogStatus()
		{
			IOModule.Module m = io.module;
			int count = m.LogCount();
			AIProtocol.Read(io, new CmdDebug("GetLogCount"), "LC", 2022, -1, count.ToString());
			lbLogStatus.Text = (m.logEnabled ? "Enabled" : "Disabled") + "   Records: " + count
				+ (count > 0 ? Environment.NewLine + "Last: " + m.logRecords[count - 1] : "");
		}
	}
}

namespace iniComment
{
	/// <summary>Comment lines for the offline .ini file.</summary>
	public class iniComment : UserControl
	{
		public Button btnSaveAs;
		TextBox txtComment;

		public iniComment(CIO io)
		{
			btnSaveAs = CtrlUi.AddButton(this, "Save As .ini Comment", 0, 0, btnSaveAs_Click);
			btnSaveAs.AutoSize = false;
			btnSaveAs.Size = new Size(140, 30);
			txtComment = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(146, 0), Size = new Size(240, 30) };
			txtComment.Lines = OffLineIO.INIComment.ToArray();
			Controls.Add(txtComment);
			CtrlUi.Fit(this);
		}

		void btnSaveAs_Click(object sender, EventArgs e)
		{
			OffLineIO.INIComment.Clear();
			foreach (string line in txtComment.Lines)
				if (line.Trim() != "")
					OffLineIO.INIComment.Add(line);
		}

		public void AdjustUI(Button b)
		{
			btnSaveAs.Height = b.Height;
			txtComment.Location = new Point(btnSaveAs.Right + 6, btnSaveAs.Top);
			txtComment.Height = b.Height;
			CtrlUi.Fit(this);
		}
	}
}

namespace wifiCtrl
{
	/// <summary>Wi-Fi settings: SSID, key and port.</summary>
	public class wifiConfig : UserControl
	{
		CIO io;
		TextBox txtSSID, txtKey;
		NumericUpDown nudPort;

		public wifiConfig(CIO io, bool offline)
		{
			this.io = io;
			int y = 8;
			txtSSID = CtrlUi.Row(this, "SSID", new TextBox { Width = 160 }, ref y);
			txtKey = CtrlUi.Row(this, "Key", new TextBox { Width = 160, PasswordChar = '*' }, ref y);
			nudPort = CtrlUi.Row(this, "Port", CtrlUi.Number(1, 65535), ref y);
			CtrlUi.Fit(this);
		}

		public void LoadConfig()
		{
			IOModule.Module m = io.module;
			txtSSID.Text = m.ssid;
			txtKey.Text = m.wifiKey;
			nudPort.Value = m.port;
			CtrlUi.Set(io, "GetSSID", "SSID", "WI", 2030, 0, m.ssid);
			CtrlUi.Set(io, "GetWiFiKey", "Wi-Fi Key", "WK", 2031, 0, new string('*', m.wifiKey.Length));
			CtrlUi.Set(io, "GetPort", "Port", "WP", 2032, m.port, m.port.ToString());
		}

		public short UpdateWiFiConfig()
		{
			IOModule.Module m = io.module;
			m.ssid = txtSSID.Text;
			m.wifiKey = txtKey.Text;
			m.port = (int)nudPort.Value;
			CtrlUi.Set(io, "SetSSID", "SSID", "WI", 2030, 0, m.ssid);
			CtrlUi.Set(io, "SetWiFiKey", "Wi-Fi Key", "WK", 2031, 0, new string('*', m.wifiKey.Length));
			CtrlUi.Set(io, "SetPort", "Port", "WP", 2032, m.port, m.port.ToString());
			return 0;
		}
	}
}

namespace pirCtrl
{
	/// <summary>The Bluetooth name of the module.</summary>
	public class bleCtrl : UserControl
	{
		CIO io;
		TextBox txtBleName;
		Button btnSetBle;

		public bleCtrl(CIO io, bool offline)
		{
			this.io = io;
			int y = 8;
			txtBleName = CtrlUi.Row(this, "BLE Name", new TextBox { Width = 160, Text = io.module.bleName }, ref y);
			btnSetBle = CtrlUi.AddButton(this, "Set Name", 130, y, btnSetBle_Click);
			CtrlUi.Fit(this);
			CtrlUi.Set(io, "GetBleName", "BLE Name", "BN", 2050, 0, io.module.bleName);
		}

		void btnSetBle_Click(object sender, EventArgs e)
		{
			io.module.bleName = txtBleName.Text;
			CtrlUi.Set(io, "SetBleName", "BLE Name", "BN", 2050, 0, io.module.bleName);
		}
	}
}

namespace dipSWCtrl
{
	/// <summary>The module's DIP switches (read only) and what they select.</summary>
	public class dipSwCtrl : UserControl
	{
		CIO io;
		Panel[] switches;
		bool[] on;

		public dipSwCtrl(CIO io, bool offline, int top, int count, Color color, bool showNumbers)
		{
			this.io = io;
			switches = new Panel[count];
			on = new bool[count];
			// 13 px a switch, switch 1 lowest: the form stacks its taller labels at these heights, each behind
			// the one added before it, so every label's text, at its top, stays uncovered
			for (int n = 0; n < count; n++)
			{
				int k = n, y = (count - 1 - n) * 13;
				if (showNumbers)
					Controls.Add(new Label { Text = (n + 1).ToString(), Location = new Point(0, y), AutoSize = true });
				switches[n] = new Panel { BackColor = color, Location = new Point(20, 1 + y), Size = new Size(40, 11) };
				switches[n].Paint += (s, e) => e.Graphics.FillRectangle(Brushes.White, on[k] ? 22 : 2, 2, 16, 7);
				Controls.Add(switches[n]);
			}
			CtrlUi.Fit(this);
			Top = top;
		}

		public int SwitchLocation(int n)
		{
			return Top + switches[n].Top;
		}

		public void UpdateDipSwich(byte[] dip, ref int addr, ref bool cfg, ref int fmt, ref int typeCode, ref bool usePriratorComm)
		{
			byte[] d = io.module.dip;
			AIProtocol.Read(io, new CmdDebug("GetDipSwitch"), "DP", 2040, -1, string.Join("", Array.ConvertAll(d, b => b.ToString())));
			for (int n = 0; n < d.Length && n < dip.Length; n++)
				dip[n] = d[n];
			for (int n = 0; n < switches.Length; n++)
			{
				on[n] = n < d.Length && d[n] == 1;
				switches[n].Invalidate();
			}
			cfg = dip[1] != 1;
		}
	}
}
