/*
 * Tests drive the frmDL103x and IoMonitorForm dialogs against a simulated module made by
 * Host.CreateIO, and check the module's state and the dialog's controls after each action. Every
 * test opens its form through Shown, which pumps the message loop so load handlers have run before
 * the body looks at any control. Controls are looked up by name with Find, and the offset rows in
 * Gas and HumidTemp drive StepEach. StepEach relies on every offset starting at zero and being
 * stepped back to zero, so its sum check can prove that only one row moved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Example;
using LANNOTRA;
using Xunit;

namespace Tests
{
	/// <summary>frmDL103x and IoMonitorForm, opened as the example host opens them.</summary>
	public class DialogTests
	{
		// up button, down button, box, module offset key
		static readonly string[][] Gas =
		{
			new[] { "btnTVOC_Up_Offset", "btnTVOC_Down_Offset", "txtTVOCOffset", "TVOC" },
			new[] { "btnHCHO_Up_Offset", "btnHCHO_Down_Offset", "txtHCHOOffset", "HCHO" },
			new[] { "btnPM_Up_Offset", "btnPM_Down_Offset", "txtPMOffset", "PM2.5" },
			new[] { "btnPM1_Up_Offset", "btnPM1_Down_Offset", "txtPM1Offset", "PM1" },
			new[] { "btnPM10_Up_Offset", "btnPM10_Down_Offset", "txtPM10Offset", "PM10" },
			new[] { "btnCO2_Up_Offset", "btnCO2_Down_Offset", "txtCO2Offset", "CO2" },
			new[] { "btnCO_Up_Offset", "btnCO_Down_Offset", "txtCOOffset", "CO" },
		};
		/// <summary>
		/// These two rows are kept apart from Gas because rdo01th steps them by a tenth and their
		/// boxes show two decimals, while rdo10 is tested on the Gas rows alone.
		/// </summary>
		static readonly string[][] HumidTemp =
		{
			new[] { "btnHumidityUp", "btnHumidityDown", "txtHumidityOffset", "Humidity" },
			new[] { "btnTemperatureUp", "btnTemperatureDown", "txtTemperatureOffset", "Temperature" },
		};

		/// <summary>
		/// Searches child containers too and takes the first match, so a missing name throws on the
		/// [0] index and a control of another type throws on the cast.
		/// </summary>
		static T Find<T>(Form f, string name) where T : Control
		{
			return (T)f.Controls.Find(name, true)[0];
		}

		static void Shown<T>(T f, Action<T> body) where T : Form
		{
			try
			{
				// Show and then pump, so the Load handlers fill the boxes before the body reads
				// them.
				f.Show();
				Ui.Pump();
				body(f);
			}
			finally
			{
				// A body may already have closed the form, and a closed form that was shown
				// modelessly is disposed, so Close is called only if the form is still alive.
				if (!f.IsDisposed)
					f.Close();
				// Pumping lets the closing handlers run before Dispose.
				Ui.Pump();
				f.Dispose();
			}
		}

		/// <summary>Clicks up then down on each row; only that row's offset moves, by step, and its box shows the module's value.</summary>
		static void StepEach(Form f, CIO io, string[][] rows, double step)
		{
			// Each row must end with its offset back at 0; otherwise the sum check on the next row
			// also counts what this row left behind.
			foreach (string[] r in rows)
			{
				TextBox box = Find<TextBox>(f, r[2]);
				Ui.Click(Find<Button>(f, r[0]));
				// With a step of 1, one up click takes the offset from 0 to 1, and the box must
				// then show that same value.
				Assert.Equal(step, io.module.Offset(r[3]), 6);
				Assert.Equal(io.module.Offset(r[3]), Convert.ToDouble(box.Text), 6);
				// The sum over all nine keys equals step only if no other row's offset moved.
				Assert.Equal(step, Gas.Concat(HumidTemp).Sum(o => io.module.Offset(o[3])), 6);
				Ui.Click(Find<Button>(f, r[1]));
				// The down click must undo the up click exactly, both in the module and in the
				// box.
				Assert.Equal(0, io.module.Offset(r[3]), 6);
				Assert.Equal(0, Convert.ToDouble(box.Text), 6);
			}
		}

		[Fact]
		public void DL103xLoadFillsEveryOffsetBoxFromTheModule()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			string[] keys = { "TVOC", "HCHO", "PM2.5", "PM1", "PM10", "CO2", "CO", "Humidity", "Temperature" };
			// The values follow the keys order, which is also the row order of Gas followed by
			// HumidTemp, so boxes and expected texts line up one to one.
			double[] values = { 5, 6, 7, 8, 9, 11, 12, 1.5, -2.25 };
			for (int n = 0; n < keys.Length; n++)
				io.module.offsets[keys[n]] = values[n];
			Shown(new frmDL103x(io, false), f =>
			{
				string[] boxes = Gas.Concat(HumidTemp).Select(r => Find<TextBox>(f, r[2]).Text).ToArray();
				// Gas boxes show whole numbers, while humidity and temperature show two decimals:
				// 1.5 becomes "1.50".
				Assert.Equal(new[] { "5", "6", "7", "8", "9", "11", "12", "1.50", "-2.25" }, boxes);
			});
		}

		[Fact]
		public void DL103xPlusMinusStepsEachOffsetInTheModule()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			// With no step radio button clicked, every row moves by 1.
			Shown(new frmDL103x(io, false), f => StepEach(f, io, Gas.Concat(HumidTemp).ToArray(), 1));
		}

		[Fact]
		public void DL103xStepOnAnEmptyOrTextOffsetBoxSendsNothingAndLowersTheWaitFlag()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			Shown(new frmDL103x(io, false), f =>
			{
				foreach (string[] r in Gas.Concat(HumidTemp))
				{
					// The CO box gets the text "x" and every other box is left empty, so both
					// unreadable cases are covered.
					Find<TextBox>(f, r[2]).Text = r[2] == "txtCOOffset" ? "x" : "";
					Ui.Click(Find<Button>(f, r[0]));
					Ui.Click(Find<Button>(f, r[1]));
					Assert.Equal(0, io.module.Offset(r[3]), 6);
					// After the rejected clicks the wait flag must be lowered again; a flag left
					// raised would hold up later commands.
					Assert.False(Var.waitFlag);
				}
			});
		}

		[Fact]
		public void DL103xStep10MovesEveryGasOffsetByTen()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			Shown(new frmDL103x(io, false), f =>
			{
				// rdo10 has to be checked before StepEach, so that every gas click moves by 10.
				Ui.Click(Find<RadioButton>(f, "rdo10"));
				Assert.True(Find<RadioButton>(f, "rdo10").Checked);
				StepEach(f, io, Gas, 10);
			});
		}

		[Fact]
		public void DL103xFineStepMovesHumidityAndTemperatureByATenth()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			Shown(new frmDL103x(io, false), f =>
			{
				Ui.Click(Find<RadioButton>(f, "rdo01th"));
				Assert.True(Find<RadioButton>(f, "rdo01th").Checked);
				StepEach(f, io, HumidTemp, 0.1);
			});
		}

		[Fact]
		public void DL103xBuzzerOffHidesTheDuration()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			Shown(new frmDL103x(io, false), f =>
			{
				ComboBox cbo = Find<ComboBox>(f, "cboBuzzer");
				// Index 1 turns the buzzer off, and the duration box and its seconds label hide.
				// Index 0 shows them again, and each change is pumped so the handler runs before
				// the check.
				cbo.SelectedIndex = 1;
				Ui.Pump();
				Assert.False(Find<TextBox>(f, "txtBuzzer").Visible);
				Assert.False(Find<Label>(f, "lbSec").Visible);
				cbo.SelectedIndex = 0;
				Ui.Pump();
				Assert.True(Find<TextBox>(f, "txtBuzzer").Visible);
				Assert.True(Find<Label>(f, "lbSec").Visible);
			});
		}

		[Fact]
		public void DL103xClearLatchClearsOnlyThatChannelsLowLatch()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			string[] buttons = { "btnLClearHumid", "btnLClearTempC", "btnLClearTempF", "btnLClearDewC", "btnLClearDewF" };
			Shown(new frmDL103x(io, false), f =>
			{
				for (int n = 0; n < buttons.Length; n++)
				{
					// Every latch is set before each click, so the check sees only what that one
					// button cleared.
					for (int ch = 0; ch < io.module.aiCh; ch++)
						io.module.latchLow[ch] = io.module.latchHigh[ch] = true;
					Ui.Click(Find<Button>(f, buttons[n]));
					for (int ch = 0; ch < io.module.aiCh; ch++)
						Assert.True(io.module.latchLow[ch] == (ch != n + 2), buttons[n] + " latchLow[" + ch + "]");
					Assert.True(io.module.latchHigh.All(h => h));
				}
			});
		}

		[Fact]
		public void DL103xTypedLimitsKeepTheirTextAndConvertTheirTwin()
		{
			CIO io = Host.CreateIO("DL103x", 0);
			Shown(new frmDL103x(io, false), f =>
			{
				// The typed box keeps the text as typed ("25"), while its twin gets the converted
				// value with three integer digits and two decimals: 25 °C is 077.00 °F, and 212 °F
				// is 100.00 °C.
				Ui.Keys(Find<TextBox>(f, "txtLLimitTempC"), "25");
				Ui.Keys(Find<TextBox>(f, "txtHLimitDewF"), "212");
				string[] boxes = { "txtLLimitTempC", "txtLLimitTempF", "txtHLimitDewF", "txtHLimitDewC" };
				Assert.Equal(new[] { "25", "077.00", "212", "100.00" }, boxes.Select(b => Find<TextBox>(f, b).Text));
			});
		}

		static void SendTVOC(CIO io, double value)
		{
			// Calls the protocol directly, so the command is recorded in io without any form being
			// open.
			CmdDebug cmd = new CmdDebug("SetTVOCOffset");
			AIProtocol.Set_TVOC_Offset(io, ref cmd, value);
		}

		static void ExportShows(int protocol, string cmdText)
		{
			CIO io = Host.CreateIO("IoMonitor", protocol);
			// The command is sent before IoMonitorForm opens, so the form must list a command it
			// did not send itself.
			SendTVOC(io, 3);
			Shown(new IoMonitorForm(io), f =>
			{
				ListBox lst = Find<ListBox>(f, "lstEvent");
				// Two clicks still leave one command's four rows, so the second click does not
				// append a copy.
				Ui.Click(Find<Button>(f, "btnShowCmd"));
				Ui.Click(Find<Button>(f, "btnShowCmd"));
				Assert.Equal(new[] { "SetTVOCOffset", "cmd = " + cmdText, "rec = 3.00", "err = 0" }, lst.Items.Cast<string>());
			});
		}

		[Fact]
		public void IoMonitorExportListsTheCommandsSent()
		{
			ExportShows(0, "$01OFTVOC3.00");
		}

		[Fact]
		public void IoMonitorExportOnModbusListsTheModbusFrames()
		{
			// The offset 3 goes out as 012C, which is 300: the value in hundredths.
			ExportShows(1, "01 06 03ED 012C");
		}

		[Fact]
		public void IoMonitorRefreshShowsTheConfiguration()
		{
			CIO io = Host.CreateIO("IoMonitor", 0);
			Shown(new IoMonitorForm(io), f =>
			{
				SendTVOC(io, 3);
				// Keep records an entry with empty fields, yet Refresh lists only the TVOC line.
				io.Keep("Unset", "", "");
				Ui.Click(Find<Button>(f, "btnRefresh"));
				Assert.Equal(new[] { "TVOC Offset = 3.00" }, Find<ListBox>(f, "lstIO").Items.Cast<string>());
			});
		}

		[Fact]
		public void IoMonitorSaveWritesTheSummaryFile()
		{
			// A fresh folder under the temp path ensures cmd_config holds only the file this test
			// writes.
			Document.searchResultPath = Path.Combine(Path.GetTempPath(), "lannotra-tests", Guid.NewGuid().ToString("N"));
			CIO io = Host.CreateIO("IoMonitor", 0);
			SendTVOC(io, 3);
			Shown(new IoMonitorForm(io), f =>
			{
				Ui.Click(Find<Button>(f, "btnCmdConfig"));
				string[] files = Directory.GetFiles(Path.Combine(Document.searchResultPath, "cmd_config"));
				Assert.Single(files);
				// The saved file is a section header named after the module, a version line and
				// then the summary lines.
				Assert.Equal(new[] { "[IoMonitor]", "VERSION = 1.05", "TVOC Offset = 3.00" }, File.ReadAllLines(files[0]));
			});
		}

		[Fact]
		public void IoMonitorCelsiusAndFahrenheitFollowEachOther()
		{
			CIO io = Host.CreateIO("IoMonitor", 0);
			Shown(new IoMonitorForm(io), f =>
			{
				string[][] pairs = { new[] { "TempC", "TempF" }, new[] { "DewC", "DewF" } };
				foreach (string[] p in pairs)
				{
					Ui.Keys(Find<TextBox>(f, "txtLLimit" + p[0]), "25");
					Ui.Keys(Find<TextBox>(f, "txtHLimit" + p[0]), "100");
					Assert.Equal("077.00", Find<TextBox>(f, "txtLLimit" + p[1]).Text);
					Assert.Equal("212.00", Find<TextBox>(f, "txtHLimit" + p[1]).Text);
					Ui.Keys(Find<TextBox>(f, "txtLLimit" + p[1]), "50");
					Assert.Equal(new[] { "010.00", "50" }, new[] { Find<TextBox>(f, "txtLLimit" + p[0]).Text, Find<TextBox>(f, "txtLLimit" + p[1]).Text });
					Find<ComboBox>(f, "cboMode" + p[0]).SelectedIndex = 2;
					Assert.Equal(2, Find<ComboBox>(f, "cboMode" + p[1]).SelectedIndex);
					Find<ComboBox>(f, "cboMode" + p[1]).SelectedIndex = 1;
					Assert.Equal(1, Find<ComboBox>(f, "cboMode" + p[0]).SelectedIndex);
				}
			});
		}

		[Fact]
		public void IoMonitorEmptyingACelsiusBoxKeepsTheFahrenheitValue()
		{
			CIO io = Host.CreateIO("IoMonitor", 0);
			Shown(new IoMonitorForm(io), f =>
			{
				Ui.Keys(Find<TextBox>(f, "txtLLimitTempC"), "25");
				// Setting Text directly, rather than typing, leaves the Fahrenheit twin at 077.00
				// instead of clearing it.
				Find<TextBox>(f, "txtLLimitTempC").Text = "";
				Assert.Equal("077.00", Find<TextBox>(f, "txtLLimitTempF").Text);
			});
		}

		[Fact]
		public void IoMonitorClosingAllowsShutdown()
		{
			CIO io = Host.CreateIO("IoMonitor", 0);
			Shown(new IoMonitorForm(io), f =>
			{
				// canShutdown stays false while the form is open and becomes true only once Close
				// has been pumped through.
				Assert.False(f.canShutdown);
				f.Close();
				Ui.Pump();
				Assert.True(f.canShutdown);
			});
		}
	}
}
