/*
 * Tests cover the DL1050 form's host services: the commands log, the summary, the offline .ini
 * file, UI language loading and the debug pool saved on close. Each file the form writes goes to a
 * folder under Document.searchResultPath, and OnlyFile requires exactly one file there. Static
 * state that one test changes, Utility.Utility.Debug, OffLineIO.INIComment and Document.language,
 * is reset in a finally block so later tests start clean. The expected rows are built from io's
 * own DCON and Modbus tables, so the checks compare the form with the recorded commands and not
 * with fixed texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOTRA;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The services the DL1050 form gives the host program: the commands log, the summary, the
	/// offline .ini, the UI language and the debug command pools.
	/// </summary>
	public class HostServiceTests
	{
		static List<string> Items(Ui ui, string list)
		{
			// Items are turned into strings with ToString, so this works for any item type.
			return ui.Get<ListBox>(list).Items.Cast<object>().Select(o => o.ToString()).ToList();
		}

		static string OnlyFile(string folder)
		{
			// Single throws unless the folder holds exactly one file.
			return Directory.GetFiles(Path.Combine(Document.searchResultPath, folder)).Single();
		}

		/// <summary>The rows btnShowCmd and the debug pool are expected to hold, one command after another.</summary>
		static List<string> Rows(IEnumerable<string[]> commands)
		{
			// Each command becomes four rows, its name followed by cmd, rec and err, the same
			// layout as the ExportShows check.
			return commands.SelectMany(c => new[] { c[0], "cmd = " + c[1], "rec = " + c[2], "err = " + c[3] }).ToList();
		}

		static string[] PoolSavedOnClose(int protocol, out List<string> rows)
		{
			// The debug flag is set before the form opens and cleared in the finally block, so no
			// other test saves a pool.
			Utility.Utility.Debug = true;
			try
			{
				using (Ui ui = new Ui("DL1050", protocol))
				{
					ui.Click("btnExit");
					// The tables are read after btnExit, so the rows include every command up to
					// the close. Protocol 0 uses the DCON table and any other value the Modbus
					// table.
					rows = protocol < 1
						? ui.io.ShowDCONTable().Select(r => r.cmdName + "\t" + r.cmd + "\t" + r.rec + "\t" + r.recStatus).ToList()
						: ui.io.ShowModbusTable().Select(r => r.cmdName + "\t" + r.cmd + "\t" + r.rec + "\t" + r.recStatus).ToList();
					return File.ReadAllLines(OnlyFile("debug"));
				}
			}
			finally
			{
				Utility.Utility.Debug = false;
			}
		}

		static void WriteText(string folder, string file, params string[] lines)
		{
			// Creates the folder first, because WriteAllLines does not create missing folders.
			Directory.CreateDirectory(Path.Combine(Document.searchResultPath, folder));
			File.WriteAllLines(Path.Combine(Document.searchResultPath, folder, file), lines);
		}

		[Fact]
		public void CommandsLogListsShowsSavesAndClearsTheCommandsSent()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				Assert.Empty(Items(ui, "lstEvent"));
				ui.Get<CheckBox>("ckLogOption").Checked = true;
				// Only with ckLogOption checked does a poll add its "name==>value" line.
				ui.Poll();
				Assert.Contains("ReadAI==>20.90", Items(ui, "lstEvent"));
				ui.plugin.OnConfigEvent(4, "Host WDT Timeout", "1");
				ui.plugin.OnConfigEvent(0, "Analog Input Exceed Range", "CH1");
				// A config event shows only in the status bar, as "name==>value", and never enters
				// the event list; the last event's text stays.
				Assert.Equal("Analog Input Exceed Range==>CH1", ui.Text("statusBar"));
				Assert.DoesNotContain(Items(ui, "lstEvent"), s => s.StartsWith("Analog Input") || s.StartsWith("Host WDT Timeout"));

				ui.Click("btnShowCmd");
				List<string> rows = Rows(ui.io.ShowDCONTable().Select(r => new[] { r.cmdName, r.cmd, r.rec, r.recStatus.ToString() }));
				Assert.Contains("cmd = $01RA0", rows);
				// Show Commands replaces the log lines with the table's rows, four per command.
				Assert.Equal(rows, Items(ui, "lstEvent"));
				ui.Click("btnSaveEvent");
				Assert.Equal(rows, File.ReadAllLines(OnlyFile("log_report")));
				ui.Click("btnClear");
				Assert.Empty(Items(ui, "lstEvent"));
			}
		}

		[Fact]
		public void SummaryListsTheModuleRedrawsOnRefreshAndSavesTheConfiguration()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				// Summary lines are "title = value" pairs, taken in order from the offline title
				// and description lists.
				Assert.Equal(ui.io.offlineTitleList.Select((t, n) => t + " = " + ui.io.cmdDescList[n]), Items(ui, "lstIO"));
				Assert.Contains("O2 Offset = 0.00", Items(ui, "lstIO"));
				ui.Click("btnO2_Up_Offset");
				ui.Click("btnRefresh");
				Assert.Contains("O2 Offset = 1.00", Items(ui, "lstIO"));
				ui.Click("btnCmdConfig");
				// The saved file adds a module header and a version line above the summary lines.
				Assert.Equal(new[] { "[DL1050]", "VERSION = 1.05" }.Concat(Items(ui, "lstIO")), File.ReadAllLines(OnlyFile("cmd_config")));
			}
		}

		[Fact]
		public void SummaryComparesTheModuleWithALoadedFileAndMarksTheDifferences()
		{
			using (Ui ui = new Ui("DL1050", 0, false, io =>
			{
				// The file is written in the setup, so it is loaded before the form builds its
				// summary.
				WriteText("compare", "DL1050.txt", "[DL1050]", "VERSION = 1.04", "Unknown Setting = 5", "O2 Offset = 1.00", "Buzzer = 0 Sec");
				io.LoadCompare(Path.Combine(Document.searchResultPath, "compare", "DL1050.txt"));
			}))
			{
				// Lines the module does not have, such as "Unknown Setting", are dropped. A
				// differing value is marked ">> " in both lists, while the version line stays
				// unmarked even though 1.04 differs from 1.05.
				Assert.Equal(new[] { "VERSION = 1.05", ">> O2 Offset = 0.00", "Buzzer = 0 Sec" }, Items(ui, "lstIO"));
				Assert.Equal(new[] { "VERSION = 1.04", ">> O2 Offset = 1.00", "Buzzer = 0 Sec" }, Items(ui, "lstFile"));
				ui.Click("btnO2_Up_Offset");
				ui.Click("btnRefresh");
				// Once O2 reaches 1.00, Refresh finds it equal to the file and removes the mark.
				Assert.Equal(new[] { "VERSION = 1.05", "O2 Offset = 1.00", "Buzzer = 0 Sec" }, Items(ui, "lstIO"));
			}
		}

		[Fact]
		public void OfflineKeepsSetCommandsUnsentAndSavesThemToTheIniFile()
		{
			OffLineIO.INIComment.Add("; boiler room");
			try
			{
				using (Ui ui = new Ui("DL1050", 0, true))
				{
					Assert.Equal("DL1050 [Offline Configuration]", ui.form.Text);
					ui.Click("btnO2_Up_Offset");
					// Offline, a set command is not sent but is kept as text under its summary
					// title.
					Assert.Empty(ui.io.ShowDCONTable());
					int index = -1;
					Assert.Equal("$01OFO21.00", ui.io.GetCmd("O2 Offset", ref index));

					ui.plugin.SaveOffline();
					// The TOTAL count is written in hexadecimal, and the static comment lines go
					// under [COMMENTS].
					List<string> ini = new List<string> { "[SYSTEM]", "[COMMENTS]", "; boiler room", "TOTAL=" + ui.io.offlineCmdList.Count.ToString("X") };
					ini.AddRange(ui.io.offlineTitleList.Select((t, n) => t + "=" + ui.io.offlineCmdList[n]));
					Assert.Contains("O2 Offset=$01OFO21.00", ini);
					Assert.Equal(ini, File.ReadAllLines(Path.Combine(Document.searchResultPath, Utility.Utility.ToIOParameter(ui.io) + ".ini")));
				}
			}
			finally
			{
				OffLineIO.INIComment.Clear();
			}
		}

		[Fact]
		public void RemoteOfflineShowsTheCommentControlAndSavesItsLinesToTheIniFile()
		{
			try
			{
				using (Ui ui = new Ui("DL1050", 0, true, io => io.isRemote = true))
				{
					Assert.Equal("DL1050 Firmware[0105] [Offline Configuration]", ui.form.Text);
					Assert.True(ui.Get<Button>("btnSaveAs").Visible);
					ui.Get<TextBox>("txtComment").Lines = new[] { "site A", "rack 3" };
					ui.Click("btnSaveAs");
					ui.plugin.SaveOffline();
					string[] ini = File.ReadAllLines(Path.Combine(Document.searchResultPath, "DL1050_01_9600.ini"));
					Assert.Equal(new[] { "[COMMENTS]", "site A", "rack 3" }, ini.Skip(1).Take(3));
				}
			}
			finally
			{
				OffLineIO.INIComment.Clear();
			}
		}

		[Fact]
		public void ChosenLanguageReplacesTheFormTextsAndEnglishIsSavedFirst()
		{
			try
			{
				using (Ui ui = new Ui("DL1050", 0, false, io =>
				{
					Document.language = "French";
					// Only the listed controls are translated; btnClear keeps its English text
					// "Clear".
					WriteText("language", "French.txt", "btnExit=Quitter", "tbSummary=Sommaire", "btnRefresh=Actualiser", "lbDegree=Pas du decalage");
				}))
				{
					Assert.Equal("Quitter", ui.Text("btnExit"));
					Assert.Equal("Sommaire", ui.Text("tbSummary"));
					Assert.Equal("Actualiser", ui.Text("btnRefresh"));
					Assert.Equal("Pas du decalage", ui.Text("lbDegree"));
					Assert.Equal("Clear", ui.Text("btnClear"));
					// The English texts are written out as key=value lines while the form loads in
					// French.
					string[] english = File.ReadAllLines(Path.Combine(Document.searchResultPath, "language", "English.txt"));
					Assert.Contains("btnExit=Exit", english);
					Assert.Contains("lbDegree=Degree of offset", english);
				}
			}
			finally
			{
				Document.language = "English";
			}
		}

		[Fact]
		public void DebugSavesTheDconPoolWhenTheFormCloses()
		{
			List<string> rows;
			string[] pool = PoolSavedOnClose(0, out rows);
			Assert.Contains("ReadAI\t$01RA0\t20.90\t0", rows);
			// The pool file is a module header followed by one tab-separated line per recorded
			// command.
			Assert.Equal(new[] { "[DL1050]" }.Concat(rows), pool);
		}

		// Branches the jobs rest on

		[Fact]
		public void DebugSavesTheModbusPoolOnModbus()
		{
			List<string> rows;
			string[] pool = PoolSavedOnClose(1, out rows);
			Assert.NotEmpty(rows);
			Assert.Equal(new[] { "[DL1050]" }.Concat(rows), pool);
		}

		[Fact]
		public void ShowCommandsListsTheModbusTableOnModbus()
		{
			using (Ui ui = new Ui("DL1050", 1))
			{
				ui.Click("btnShowCmd");
				List<string> rows = Rows(ui.io.ShowModbusTable().Select(r => new[] { r.cmdName, r.cmd, r.rec, r.recStatus.ToString() }));
				Assert.NotEmpty(rows);
				Assert.Equal(rows, Items(ui, "lstEvent"));
			}
		}

		/// <summary>
		/// A Modbus session compares with a summary the same module saved earlier.
		/// </summary>
		[Fact]
		public void ModbusCompareMarksTheLinesThatDiffer()
		{
			string file;
			using (Ui first = new Ui("DL1050", 1))
			{
				// The first session saves its summary with the buzzer at 0. The second session
				// loads that file after setting the buzzer to 5, so the buzzer line is marked in
				// both lists.
				first.Click("btnCmdConfig");
				file = OnlyFile("cmd_config");
			}
			using (Ui ui = new Ui("DL1050", 1, false, io => { io.module.buzzer = 5; io.LoadCompare(file); }))
			{
				Assert.Contains(">> Buzzer = 5 Sec", Items(ui, "lstIO"));
				Assert.Contains(">> Buzzer = 0 Sec", Items(ui, "lstFile"));
			}
		}
	}
}
