// Stand-ins for the host program's SDK (the configuration program that loads these plug-ins,
// which cannot be had here): the plug-in interface, the connection object CIO with its command
// tables and configuration lists, events, shared flags, UI language files and log files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using IOModule;

namespace LANNOTRA
{
	public interface IPlugin
	{
		void Execute(CIO io, bool ifOffline, bool show);
		void SaveOffline();
		void DoRefresh();
		uint Update();
		bool CanShutDown();
		void Shutdown();
		void OnExceptionMessage(string exceptionSource, string msg);
		void OnConfigEvent(int grade, string title, string message);
		void OnUpdateMessage(string msg);
		CIO GetIO();
		bool CanUpdate();
	}

	public class DCONReg
	{
		public string cmdName;
		public string cmd;
		public string rec;
		public short recStatus;
	}

	/// <summary>A row of the Modbus table: the same columns as a DCON row.</summary>
	public class ModbusReg : DCONReg
	{
	}

	public class CmdDebug
	{
		public string name;

		public CmdDebug(string name)
		{
			this.name = name;
		}
	}

	/// <summary>The host's connection to one module.</summary>
	public class CIO
	{
		public Module module;
		public bool isOffline;
		public bool isRemote;
		public int wantSetProtocol;
		public int useProtocol;
		public byte FF;
		public bool updateFinished = true;
		public bool quit;
		public bool hasFinishFirstUpdate;
		public int operateMode;
		public List<string> offlineTitleList = new List<string>();
		public List<string> offlineCmdList = new List<string>();
		public List<string> cmdDescList = new List<string>();
		public List<string> modGETTitleList = new List<string>();
		public List<string> tempTitleList = new List<string>();
		public List<string> tempDescList = new List<string>();
		public bool LangSaved;
		public List<string> uiName = new List<string>();
		public List<string> uiValue = new List<string>();
		public double oneLoopTime;

		/// <summary>Where the host hears of each command sent: grade, command name, reply.</summary>
		public event Action<int, string, string> ConfigEvent;

		List<DCONReg> dconTable = new List<DCONReg>();
		List<ModbusReg> modbusTable = new List<ModbusReg>();

		public CIO(Module module, int protocol)
		{
			this.module = module;
			useProtocol = protocol;
			wantSetProtocol = protocol;
			// the module answers on the protocol it is found on; Wi-Fi/BLE (2) is not one of its own
			if (protocol < 2)
				module.protocol = protocol;
			FF = module.format;
		}

		public double GetTicks()
		{
			return Environment.TickCount;
		}

		public string GetCmd(string title, ref int index)
		{
			index = offlineTitleList.IndexOf(title);
			return index < 0 ? "" : offlineCmdList[index];
		}

		/// <summary>Keeps one setting as title = command (for the offline .ini) and its description.</summary>
		public void Keep(string title, string cmd, string desc)
		{
			int index = offlineTitleList.IndexOf(title);
			if (index < 0)
			{
				// a loaded file gets an empty line for each title it lacks, so its lists stay
				// aligned with the module's, index by index, as the host's Modbus table is
				if (operateMode == 1)
				{
					tempTitleList.Add(title);
					tempDescList.Add("");
				}
				offlineTitleList.Add(title);
				modGETTitleList.Add(title);
				offlineCmdList.Add(cmd);
				cmdDescList.Add(desc);
			}
			else
			{
				offlineCmdList[index] = cmd;
				cmdDescList[index] = desc;
			}
		}

		/// <summary>Records a command sent to the module, one row per command, and tells the host.</summary>
		public void Sent(string name, string cmd, string rec)
		{
			module.Contact();
			if (useProtocol < 1)
			{
				dconTable.RemoveAll(r => r.cmd == cmd);
				dconTable.Add(new DCONReg { cmdName = name, cmd = cmd, rec = rec });
			}
			else
			{
				modbusTable.RemoveAll(r => r.cmd == cmd);
				modbusTable.Add(new ModbusReg { cmdName = name, cmd = cmd, rec = rec });
			}
			if (ConfigEvent != null)
				ConfigEvent(0, name, rec);
		}

		public List<DCONReg> ShowDCONTable()
		{
			return new List<DCONReg>(dconTable);
		}

		public List<ModbusReg> ShowModbusTable()
		{
			return new List<ModbusReg>(modbusTable);
		}

		public void LogProtocol(string line)
		{
			string path = Path.Combine(Document.searchResultPath, "log_report");
			Directory.CreateDirectory(path);
			File.AppendAllText(Path.Combine(path, Utility.Utility.ToIOParameter(this) + ".log"), line + Environment.NewLine);
		}

		public void SaveIOSummary()
		{
			List<string> lines = new List<string>();
			lines.Add("VERSION = " + module.Firmware);
			for (int n = 0; n < offlineTitleList.Count; n++)
				lines.Add(offlineTitleList[n] + " = " + cmdDescList[n]);
			Log log = new Log(Path.Combine(Document.searchResultPath, "cmd_config"), Utility.Utility.ToIOParameter(this) + ".txt");
			log.OpenOverwrite("[" + module.ID + "]");
			log.Overwrite(lines);
		}

		/// <summary>
		/// Loads a summary file (title = description lines) to compare the module with. On Modbus
		/// the module's titles take the file's order, as the host's fixed Modbus table does.
		/// </summary>
		public void LoadCompare(string file)
		{
			foreach (string line in File.ReadAllLines(file))
			{
				int n = line.IndexOf(" = ");
				if (n > 0 && !line.StartsWith("VERSION"))
				{
					tempTitleList.Add(line.Substring(0, n));
					tempDescList.Add(line.Substring(n + 3));
				}
				else if (n > 0)
					module.configFirmware = line.Substring(n + 3);
			}
			if (useProtocol > 0)
				foreach (string title in tempTitleList)
					Keep(title, "", "");
			operateMode = 1;
		}

		public void SaveModbusPool(bool overwrite, bool onlyErrors)
		{
			SavePool("modbus_pool.txt", overwrite, onlyErrors, modbusTable.ConvertAll(r => (DCONReg)r));
		}

		public void SaveDCONPool(bool overwrite, bool onlyErrors)
		{
			SavePool("dcon_pool.txt", overwrite, onlyErrors, dconTable);
		}

		void SavePool(string fileName, bool overwrite, bool onlyErrors, List<DCONReg> rows)
		{
			List<string> lines = new List<string>();
			foreach (DCONReg r in rows)
				if (!onlyErrors || r.recStatus != 0)
					lines.Add(r.cmdName + "\t" + r.cmd + "\t" + r.rec + "\t" + r.recStatus);
			Log log = new Log(Path.Combine(Document.searchResultPath, "debug"), fileName);
			if (overwrite)
				log.OpenOverwrite("[" + module.ID + "]");
			log.Overwrite(lines);
		}
	}

	public static class EventCenter
	{
		public delegate void ProtocolChangedHandler(int protocol);
		public static event ProtocolChangedHandler ProtocolChangedEvent;
		/// <summary>Where the host hears of exceptions: source and message.</summary>
		public static event Action<string, string> ExceptionEvent;

		public static void Raise(string source, string msg)
		{
			Console.Error.WriteLine(source + ": " + msg);
			if (ExceptionEvent != null)
				ExceptionEvent(source, msg);
		}
	}

	public static class Var
	{
		public static bool waitFlag;
		/// <summary>Number of host polls running; the host counts them around each Update.</summary>
		public static int polling;
		public static string msg_CommunicationConfigInfo = "The communication settings changed. Search the module again.";
		public static string msg_CommunicationConfigError = "The communication settings could not be written.";
		public static string msg_ModbusConfigInfo = "The Modbus settings changed.";
		public static string msg_DetectInitInfo = "The module is in INIT mode.";
		public static string msg_DetectHardwareConfig = "The module uses its hardware (DIP switch) configuration.";

		/// <summary>Waits up to a second for a running poll to end.</summary>
		public static bool waitReady()
		{
			for (int n = 0; n < 100 && polling > 0; n++)
				Thread.Sleep(10);
			return polling == 0;
		}

		public static bool IsNumeric(string s)
		{
			double d;
			return double.TryParse(s, out d);
		}
	}

	/// <summary>Host files: the result folder and the UI language files (name=text, one per language).</summary>
	public static class Document
	{
		public static string searchResultPath = Environment.CurrentDirectory;
		public static string language = "English";

		public static void AddUITextToIO(string name, string text, CIO io)
		{
			io.uiName.Add(name);
			io.uiValue.Add(text);
		}

		static string LanguageFile(string lang)
		{
			string path = Path.Combine(searchResultPath, "language");
			Directory.CreateDirectory(path);
			return Path.Combine(path, lang + ".txt");
		}

		static Dictionary<string, string> Read(string lang)
		{
			Dictionary<string, string> texts = new Dictionary<string, string>();
			string file = LanguageFile(lang);
			if (File.Exists(file))
				foreach (string line in File.ReadAllLines(file))
					if (line.IndexOf('=') > 0)
						texts[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			return texts;
		}

		/// <summary>Adds the names not yet in the language file; overwrite replaces the texts of those that are.</summary>
		public static void SaveUILanguage(CIO io, string lang, List<string> names, List<string> values, bool overwrite)
		{
			Dictionary<string, string> texts = Read(lang);
			for (int n = 0; n < names.Count; n++)
				if (overwrite || !texts.ContainsKey(names[n]))
					texts[names[n]] = values[n];
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> t in texts)
				lines.Add(t.Key + "=" + t.Value);
			File.WriteAllLines(LanguageFile(lang), lines.ToArray());
		}

		/// <summary>Turns the collected name/English pairs into English/chosen-language pairs.</summary>
		public static void LoadUIText(ref CIO io)
		{
			Dictionary<string, string> texts = Read(language);
			List<string> english = new List<string>();
			List<string> translated = new List<string>();
			for (int n = 0; n < io.uiName.Count; n++)
			{
				string t;
				english.Add(io.uiValue[n]);
				translated.Add(texts.TryGetValue(io.uiName[n], out t) ? t : io.uiValue[n]);
			}
			io.uiName = english;
			io.uiValue = translated;
		}
	}

	/// <summary>A text file: a header, then lines.</summary>
	public class Log
	{
		string file;

		public Log(string path, string fileName)
		{
			Directory.CreateDirectory(path);
			file = Path.Combine(path, fileName);
		}

		public void OpenOverwrite(string header)
		{
			File.WriteAllText(file, header + Environment.NewLine);
		}

		public void Overwrite(List<string> lines)
		{
			File.AppendAllLines(file, lines);
		}
	}

	public static class OffLineIO
	{
		/// <summary>Comment lines written into the offline .ini; the iniComment control edits them.</summary>
		public static List<string> INIComment = new List<string>();
	}
}
