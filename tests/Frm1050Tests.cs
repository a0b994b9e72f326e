/*
 * Tests run frm1050 for a DL1050 module through the Ui helper: ui.io.module is the simulated
 * module, Poll runs one read cycle, and Click, Get and Text work the form's controls by name. The
 * optional Ui arguments choose the protocol (0 for DCON, 1 for Modbus), offline mode and a setup
 * action that runs on io before the form reads the module, so values set there appear without a
 * Poll. Values changed on the module afterwards reach the form only on the next Poll. The module's
 * defaults, O2 20.9, humidity 50 and temperature 25 °C, set the expected texts and alarm states.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LANNOTRA;
using Xunit;

namespace Tests
{
	/// <summary>frm1050's monitor, alarm, latch, DO, offset and configuration jobs, worked through the plug-in.</summary>
	public class Frm1050Tests
	{
		/// <summary>
		/// Goes through Ui.Keys, so the box sees keystrokes and its conversion handlers run just as
		/// they do for a user.
		/// </summary>
		static void Type(Ui ui, string box, string text)
		{
			Ui.Keys(ui.Get<TextBox>(box), text);
		}

		/// <summary>
		/// Setting SelectedIndex raises the change event, so the twin combo follows at once.
		/// </summary>
		static void Mode(Ui ui, string combo, int index)
		{
			ui.Get<ComboBox>(combo).SelectedIndex = index;
		}

		static Color Light(Ui ui, string label)
		{
			return ui.Get<Label>(label).BackColor;
		}

		/// <summary>The DO boxes cKDO0..cKDO3 as "1010".</summary>
		static string Boxes(Ui ui)
		{
			// Box n is character n, so bit 0 is the leftmost character: a mask of 5 reads "1010".
			string s = "";
			for (int n = 0; n < 4; n++)
				s += ui.Get<CheckBox>("cKDO" + n).Checked ? "1" : "0";
			return s;
		}

		static string[] Readings(Ui ui)
		{
			// The order is O2, humidity, temperature °C and °F, then dew point °C and °F.
			return new string[] { ui.Text("txtAIO2"), ui.Text("txtAIHumid"), ui.Text("txtAITempC"), ui.Text("txtAITempF"), ui.Text("txtAIDewC"), ui.Text("txtAIDewF") };
		}

		[Fact]
		public void MonitorShowsEveryChannelOfTheModule()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				ui.io.module.O2 = 19.5f;
				ui.io.module.humidity = 100;
				ui.io.module.temperatureC = 20;
				ui.Poll();
				// at 100 % humidity the dew point is the temperature
				Assert.Equal(new[] { "19.50", "100.00", "20.00", "68.00", "20.00", "68.00" }, Readings(ui));
			}
		}

		// Modbus: the module returns hundredths on every channel
		[Fact]
		public void ModbusReadingsAreDividedBy100()
		{
			using (Ui ui = new Ui("DL1050", 1, false, io => { io.module.humidity = 100; io.module.temperatureC = 20; }))
			{
				// No Poll is needed: the setup values are in place before the form's first read.
				// O2 shows the module's default of 20.90.
				Assert.Equal(new[] { "20.90", "100.00", "20.00", "68.00", "20.00", "68.00" }, Readings(ui));
			}
		}

		[Fact]
		public void AlarmSettingsAreWrittenAndReadBack()
		{
			using (Ui ui = new Ui("DL1050", 0, false, io => { io.module.alarmMode[1] = 2; io.module.lowLimit[1] = 10; io.module.highLimit[1] = 90; io.module.buzzer = 5; }))
			{
				Assert.Equal(2, ui.Get<ComboBox>("cboModeHumid").SelectedIndex);
				Assert.Equal(new[] { "10", "90", "5" }, new[] { ui.Text("txtLLimitHumid"), ui.Text("txtHLimitHumid"), ui.Text("txtBuzzer") });
				// The DO panel is disabled while an alarm mode is set, here humidity mode 2.
				Assert.False(ui.Get<Panel>("panelDO").Enabled);

				Mode(ui, "cboModeO2", 1);
				Type(ui, "txtLLimitO2", "19.5");
				Mode(ui, "cboModeHumid", 0);
				Mode(ui, "cboModeDewC", 2);
				Type(ui, "txtHLimitDewC", "30");
				Type(ui, "txtLLimitDewC", "5");
				Type(ui, "txtBuzzer", "12");
				ui.Click("btnSetAlarm");
				// Indexes run O2, humidity, temperature °C, °F, dew °C, °F; setting dew °C to 2
				// also set dew °F, so both end as 2.
				Assert.Equal(new short[] { 1, 0, 0, 0, 2, 2 }, ui.io.module.alarmMode);
				Assert.Equal(19.5f, ui.io.module.lowLimit[0]);
				// The dew limits are stored in both units: 5 °C is 41 °F and 30 °C is 86 °F.
				Assert.Equal(new[] { 5f, 30f, 41f, 86f }, new[] { ui.io.module.lowLimit[4], ui.io.module.highLimit[4], ui.io.module.lowLimit[5], ui.io.module.highLimit[5] });
				Assert.Equal(12, ui.io.module.buzzer);
				Assert.False(ui.Get<Panel>("panelDO").Enabled);

				// An unreadable buzzer time is rejected: the module keeps 12, the box is reset to
				// "12" and the wait flag is lowered.
				Type(ui, "txtBuzzer", "x");
				ui.Click("btnSetAlarm");
				Assert.Equal(12, ui.io.module.buzzer);
				Assert.Equal("12", ui.Text("txtBuzzer"));
				Assert.False(Var.waitFlag);

				// Setting dew °F to 0 also clears dew °C, so every mode is 0 and the DO panel is
				// enabled again.
				Mode(ui, "cboModeO2", 0);
				Mode(ui, "cboModeDewF", 0);
				ui.Click("btnSetAlarm");
				Assert.True(ui.Get<Panel>("panelDO").Enabled);
			}
		}

		[Fact]
		public void AlarmLightsAreRedWhileTheReadingIsPastItsLimit()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				Mode(ui, "cboModeHumid", 1);
				Type(ui, "txtHLimitHumid", "40");
				Mode(ui, "cboModeTempC", 1);
				Type(ui, "txtLLimitTempC", "30");
				ui.Click("btnSetAlarm");
				ui.Poll();
				// Humidity 50 is above its high limit of 40, and 25 °C is below its low limit of
				// 30; the °F low light follows the °C one.
				Assert.Equal(new[] { Color.Red, Color.White, Color.Red, Color.Red, Color.White },
					new[] { Light(ui, "lbHAlarmHumid"), Light(ui, "lbLAlarmHumid"), Light(ui, "lbLAlarmTempC"), Light(ui, "lbLAlarmTempF"), Light(ui, "lbHAlarmTempC") });

				// In mode 1 the lights go back to white as soon as the readings return inside
				// their limits.
				ui.io.module.humidity = 30;
				ui.io.module.temperatureC = 35;
				ui.Poll();
				Assert.Equal(new[] { Color.White, Color.White, Color.White },
					new[] { Light(ui, "lbHAlarmHumid"), Light(ui, "lbLAlarmTempC"), Light(ui, "lbLAlarmTempF") });
			}
		}

		// the O2 light reads the low limit (it read limitH, which O2 does not have)
		[Fact]
		public void O2LowAlarmLightsFromTheLowLimit()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				Mode(ui, "cboModeO2", 1);
				// O2 reads 20.9 by default, below 21, so its low light is red until O2 rises to
				// 22.
				Type(ui, "txtLLimitO2", "21");
				ui.Click("btnSetAlarm");
				ui.Poll();
				Assert.Equal(Color.Red, Light(ui, "lbLAlarmO2"));
				ui.io.module.O2 = 22;
				ui.Poll();
				Assert.Equal(Color.White, Light(ui, "lbLAlarmO2"));
			}
		}

		// latch: red after the reading returns, until the Clear Latch button of that limit and channel
		[Fact]
		public void LatchedLightStaysRedUntilItsOwnClearButton()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				Mode(ui, "cboModeHumid", 2);
				Type(ui, "txtHLimitHumid", "40");
				Mode(ui, "cboModeTempC", 2);
				Type(ui, "txtLLimitTempC", "30");
				ui.Click("btnSetAlarm");
				ui.Poll();
				ui.io.module.humidity = 30;
				ui.io.module.temperatureC = 35;
				// In mode 2 the lights stay red after the readings return (humidity 30,
				// temperature 35).
				ui.Poll();
				Assert.Equal(new[] { Color.Red, Color.Red, Color.Red },
					new[] { Light(ui, "lbHAlarmHumid"), Light(ui, "lbLAlarmTempC"), Light(ui, "lbLAlarmTempF") });

				// A low-latch button does not clear humidity's high light, and the °C button
				// leaves the °F light red.
				ui.Click("btnLClearHumid");
				ui.Click("btnLClearTempC");
				ui.Poll();
				Assert.Equal(new[] { Color.Red, Color.White, Color.Red },
					new[] { Light(ui, "lbHAlarmHumid"), Light(ui, "lbLAlarmTempC"), Light(ui, "lbLAlarmTempF") });

				ui.Click("btnHClearHumid");
				ui.Click("btnLClearTempF");
				ui.Poll();
				Assert.Equal(new[] { Color.White, Color.White },
					new[] { Light(ui, "lbHAlarmHumid"), Light(ui, "lbLAlarmTempF") });
			}
		}

		[Fact]
		public void DoBoxesWriteReadAndStorePowerOnAndSafeValues()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				ui.Click("cKDO0");
				ui.Click("cKDO2");
				// Box 0 and box 2 give 1 + 4 = 5.
				Assert.Equal(5, ui.io.module.DO);
				// Power-on stores 5; unchecking box 2 then leaves 1, which Safe Value stores.
				ui.Click("btnPowerOn");
				ui.Click("cKDO2");
				Assert.Equal(1, ui.io.module.DO);
				ui.Click("btnSafeValue");
				Assert.Equal(new[] { 5, 1 }, new int[] { ui.io.module.powerOn, ui.io.module.safe });

				ui.io.module.DO = 8;
				// A mask of 8 is bit 3, the last box.
				ui.Poll();
				Assert.Equal("0001", Boxes(ui));
				// Power-on view shows the stored 5 ("1010") and disables its store button; the
				// safe view shows 1 ("1000").
				ui.Click("rdo_PO");
				ui.Poll();
				Assert.Equal("1010", Boxes(ui));
				Assert.False(ui.Get<Button>("btnPowerOn").Enabled);
				ui.Click("rdo_SA");
				ui.Poll();
				Assert.Equal("1000", Boxes(ui));
			}
		}

		// Modbus writes the clicked bit only, DCON the form's whole mask
		[Fact]
		public void ModbusWritesOneDoBitDconTheWholeMask()
		{
			foreach (int protocol in new[] { 0, 1 })
				using (Ui ui = new Ui("DL1050", protocol))
				{
					ui.io.module.DO = 4; // changed on the module since the last poll
					ui.Click("cKDO0");
					// Modbus sets bit 0 on top of the module's 4, giving 5; DCON writes the form's
					// mask of 1 over it.
					Assert.Equal(protocol == 1 ? 5 : 1, ui.io.module.DO);
				}
		}

		// offline: no module to read, the written mask stands in for it
		[Fact]
		public void OfflineDoKeepsTheWrittenMask()
		{
			using (Ui ui = new Ui("DL1050", 0, true))
			{
				ui.Click("cKDO1");
				// Offline, the poll does not read the module, so clearing the module's DO leaves
				// the boxes at mask 2.
				ui.io.module.DO = 0;
				ui.Poll();
				Assert.Equal("0100", Boxes(ui));
				// The offline record for DO holds the mask as two digits.
				Assert.Equal("02", ui.io.cmdDescList[ui.io.offlineTitleList.IndexOf("DO")]);
			}
		}

		[Fact]
		public void OffsetButtonsStepAndReadBack()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				// The steps are worked out from the results: O2 starts at step 1 (0 → 1) and
				// radioButton1 makes it 0.1 (1 → 0.9). Humidity and temperature step by 1 (→ 1 and
				// → -1) until rdo1th makes it 0.1 (→ 0.9 and → -0.9).
				ui.Click("btnO2_Up_Offset");
				ui.Click("radioButton1");
				ui.Click("btnO2_Down_Offset");
				ui.Click("btnHumidityUp");
				ui.Click("btnTemperatureDown");
				ui.Click("rdo1th");
				ui.Click("btnHumidityDown");
				ui.Click("btnTemperatureUp");
				Assert.Equal(new[] { "0.90", "0.90", "-0.90" }, new[] { ui.Text("txtO2Offset"), ui.Text("txtHumidityOffset"), ui.Text("txtTemperatureOffset") });
				Assert.Equal(new[] { 0.9, 0.9, -0.9 }, new[] { ui.io.module.Offset("O2"), ui.io.module.Offset("Humidity"), ui.io.module.Offset("Temperature") });
				foreach (string box in new[] { "txtO2Offset", "txtHumidityOffset", "txtTemperatureOffset" })
					ui.Get<TextBox>(box).Text = "";
				foreach (string button in new[] { "btnO2_Up_Offset", "btnHumidityUp", "btnHumidityDown", "btnTemperatureUp", "btnTemperatureDown" })
					ui.Click(button);
				Assert.Equal(new[] { 0.9, 0.9, -0.9 }, new[] { ui.io.module.Offset("O2"), ui.io.module.Offset("Humidity"), ui.io.module.Offset("Temperature") });
				Assert.False(Var.waitFlag);
				ui.Poll();
				// Readings include the offsets: 20.90 + 0.90 = 21.80 and 50 + 0.90 = 50.90.
				Assert.Equal(new[] { "21.80", "50.90", "24.10" }, new[] { ui.Text("txtAIO2"), ui.Text("txtAIHumid"), ui.Text("txtAITempC") });
			}
		}

		[Fact]
		public void CelsiusAndFahrenheitLimitsAndModesFollowEachOther()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				// Each row gives the box typed into, the text typed, the twin box and the twin's
				// expected text. For example, 32 °F is 000.00 °C.
				string[,] pairs = {
					{ "txtLLimitTempC", "25", "txtLLimitTempF", "077.00" }, { "txtHLimitTempC", "100", "txtHLimitTempF", "212.00" },
					{ "txtLLimitDewC", "10", "txtLLimitDewF", "050.00" }, { "txtHLimitDewC", "30", "txtHLimitDewF", "086.00" },
					{ "txtLLimitTempF", "50", "txtLLimitTempC", "010.00" }, { "txtHLimitTempF", "86", "txtHLimitTempC", "030.00" },
					{ "txtLLimitDewF", "32", "txtLLimitDewC", "000.00" }, { "txtHLimitDewF", "212", "txtHLimitDewC", "100.00" } };
				for (int n = 0; n < pairs.GetLength(0); n++)
				{
					Type(ui, pairs[n, 0], pairs[n, 1]);
					Assert.Equal(new[] { pairs[n, 1], pairs[n, 3] }, new[] { ui.Text(pairs[n, 0]), ui.Text(pairs[n, 2]) });
				}

				Mode(ui, "cboModeTempC", 2);
				Mode(ui, "cboModeDewF", 1);
				// A mode set on either unit copies to the other: temperature °F follows °C, and
				// dew °C follows °F.
				Assert.Equal(new[] { 2, 1 }, new[] { ui.Get<ComboBox>("cboModeTempF").SelectedIndex, ui.Get<ComboBox>("cboModeDewC").SelectedIndex });
			}
		}

		// the summary names the protocol the module is found on; a Set that needs no new search keeps the form
		[Fact]
		public void ConfigurationSetClosesTheFormOnlyWhenTheModuleMustBeSearchedAgain()
		{
			using (Ui ui = new Ui("DL1050", 1))
			{
				Assert.Contains("Protocol = Modbus RTU", ui.Get<ListBox>("lstIO").Items.Cast<string>());
				// Pressing Set with the settings unchanged leaves the form open.
				ui.Click("btnSetting");
				Assert.False(ui.form.IsDisposed);

				ui.Get<NumericUpDown>("nudAddress").Value = 7;
				// A new address is written to the module, and the form closes because the module
				// has to be found at address 7.
				ui.Click("btnSetting");
				Assert.Equal(7, ui.io.module.address);
				Assert.True(ui.form.IsDisposed);
			}
		}

		// each poll refreshes the watchdog and data logger status
		[Fact]
		public void WatchdogAndLoggerStatusFollowThePoll()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				ui.io.module.wdtTimedOut = true;
				ui.io.module.logEnabled = true;
				ui.Poll();
				Assert.Equal("Host WDT Timeout", ui.Text("lbWDTStatus"));
				Assert.StartsWith("Enabled", ui.Text("lbLogStatus"));
			}
		}

		// A click on the AI tab page was wired to Clear_Low_Latch, which casts its sender to a Button
		[Fact]
		public void ClickOnTheAiTabPageDoesNothing()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				string status = ui.Text("statusBar");
				// The status bar text must be the same after the click, so the click changes
				// nothing there.
				ui.Click("tbAI");
				Assert.Equal(status, ui.Text("statusBar"));
			}
		}
	}
}
