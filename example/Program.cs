// The short host: does the host program's part for one module and no more. It creates the
// module stand-in and the CIO on it, creates the plug-in through IPlugin, polls it, and shuts it
// down when its window closes.
//
// Example.exe [ID] [protocol] [--offline] [--remote] [--path DIR] [--lang NAME] [--compare FILE]
//   ID        DL1050 (default), CL204, CL250, an ID with WF or BLE (protocol 2), DL103x or IoMonitor
//   protocol  0 DCON (default), 1 Modbus, 2 Wi-Fi/BLE
//   --remote  with --offline: the remote offline configuration, with comment lines for the .ini
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using IOModule;
using LANNOTRA;

namespace Example
{
	public static class Host
	{
		static readonly string settingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "module.settings");
		static DateTime settingsTime;

		[STAThread]
		public static int Main(string[] args)
		{
			string id = "DL1050";
			int protocol = 0;
			bool offline = false;
			bool remote = false;
			string compare = null;
			for (int n = 0, pos = 0; n < args.Length; n++)
			{
				if (args[n] == "--offline")
					offline = true;
				else if (args[n] == "--remote")
					remote = true;
				else if (args[n] == "--path")
					Document.searchResultPath = args[++n];
				else if (args[n] == "--lang")
					Document.language = args[++n];
				else if (args[n] == "--compare")
					compare = args[++n];
				else if (pos++ == 0)
					id = args[n];
				else
					protocol = int.Parse(args[n]);
			}
			CIO io = CreateIO(id, protocol);
			io.isRemote = remote;
			if (compare != null)
				io.LoadCompare(compare);

			if (id == "DL103x")
				Application.Run(new frmDL103x(io, offline));
			else if (id == "IoMonitor")
			{
				ReadModule(io);
				Application.Run(new IoMonitorForm(io));
			}
			else
				Run(CreatePlugin(id), io, offline);
			return 0;
		}

		public static CIO CreateIO(string id, int protocol)
		{
			Module module = new Module(id);
			ApplySettings(module);
			return new CIO(module, protocol);
		}

		public static IPlugin CreatePlugin(string id)
		{
			if (id.IndexOf("CL") >= 0)
				return new CL_204();
			return new DL_1050();
		}

		/// <summary>Commands the CIO sends reach the plug-in as grade 0 events; exceptions as exception messages.</summary>
		public static void Wire(IPlugin plugin, CIO io)
		{
			io.ConfigEvent += plugin.OnConfigEvent;
			EventCenter.ExceptionEvent += plugin.OnExceptionMessage;
		}

		public static void Unwire(IPlugin plugin, CIO io)
		{
			io.ConfigEvent -= plugin.OnConfigEvent;
			EventCenter.ExceptionEvent -= plugin.OnExceptionMessage;
		}

		/// <summary>One poll: Update while the plug-in can update and no handler holds the wait flag.</summary>
		public static void Poll(IPlugin plugin)
		{
			if (!plugin.CanUpdate() || Var.waitFlag)
				return;
			Var.polling++;
			uint ticks = plugin.Update();
			Var.polling--;
			plugin.OnUpdateMessage("Update " + ticks + " ms");
		}

		/// <summary>Waits for the plug-in to allow shutdown, then shuts it down.</summary>
		public static void Shutdown(IPlugin plugin, CIO io)
		{
			for (int n = 0; n < 100 && !plugin.CanShutDown(); n++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Unwire(plugin, io);
			plugin.Shutdown();
		}

		static void Run(IPlugin plugin, CIO io, bool offline)
		{
			plugin.Execute(io, offline, true);
			Wire(plugin, io);
			Form form = Application.OpenForms[Application.OpenForms.Count - 1];
			Timer timer = new Timer();
			timer.Interval = 500;
			timer.Tick += delegate
			{
				ApplySettings(io.module);
				Poll(plugin);
			};
			form.FormClosed += delegate
			{
				timer.Stop();
				// offline, the configuration made is saved as the .ini when the form closes
				if (offline)
					plugin.SaveOffline();
				Shutdown(plugin, io);
				Application.ExitThread();
			};
			timer.Start();
			Application.Run();
		}

		/// <summary>The host reads the channels and their alarm settings when it finds the module.</summary>
		static void ReadModule(CIO io)
		{
			CmdDebug cmd = new CmdDebug("");
			float value = 0;
			short status = 0;
			for (short ch = 0; ch < io.module.aiCh; ch++)
			{
				AIProtocol.ReadAI(io, ref cmd, ch, 0, 14, ref value, ref status);
				AIProtocol.GetAI_ChAlarmMode(io, ref cmd, ch, ref status);
				AIProtocol.GetSimpleAI_AlarmLimit(io, ref cmd, ch, 0, ref value);
				AIProtocol.GetSimpleAI_AlarmLimit(io, ref cmd, ch, 1, ref value);
			}
		}

		/// <summary>Reads module.settings (name=value per field of the module) whenever it changed.</summary>
		static void ApplySettings(Module module)
		{
			if (!File.Exists(settingsFile) || File.GetLastWriteTime(settingsFile) == settingsTime)
				return;
			settingsTime = File.GetLastWriteTime(settingsFile);
			foreach (string line in File.ReadAllLines(settingsFile))
			{
				string[] kv = line.Split('=');
				System.Reflection.FieldInfo field = kv.Length == 2 ? typeof(Module).GetField(kv[0].Trim()) : null;
				if (field == null)
					continue;
				if (field.FieldType == typeof(byte[]))
					for (int n = 0; n < kv[1].Trim().Length && n < module.dip.Length; n++)
						module.dip[n] = (byte)(kv[1].Trim()[n] - '0');
				else
					field.SetValue(module, Convert.ChangeType(kv[1].Trim(), field.FieldType, CultureInfo.InvariantCulture));
			}
		}
	}
}
