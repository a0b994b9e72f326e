/*
 * Three xUnit facts start plug-ins through the Host helpers or the Ui wrapper and check their form
 * afterwards. The first fact runs a plug-in without showing its form, setting an offset before
 * Execute, and follows it through its first Poll and Shutdown. The other two facts open the form
 * through Ui, either closing it by hand or changing the card's DIP switches in the before
 * callback.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Example;
using LANNOTRA;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void HiddenPluginRefreshesUpdatesAndShutsDown()
		{
			CIO io = Host.CreateIO("DL1050", 0);
			// The offset is set before Execute so the form starts out showing it, formatted to two
			// decimals as "1.50".
			io.module.offsets["O2"] = 1.5;
			IPlugin plugin = Host.CreatePlugin("DL1050");
			plugin.Execute(io, false, false);
			Host.Wire(plugin, io);
			// The form is not exposed publicly, so the test reads the private field fio by
			// reflection.
			Form form = (Form)typeof(DL_1050).GetField("fio", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plugin);
			Assert.False(form.Visible);
			Assert.Equal("1.50", form.Controls.Find("txtO2Offset", true)[0].Text);
			Assert.False(io.hasFinishFirstUpdate);
			Host.Poll(plugin);
			Assert.True(io.hasFinishFirstUpdate);
			Host.Shutdown(plugin, io);
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void ShownFormIsTitledAndClosesForShutdown()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				Assert.Equal("DL1050 Firmware[0105]", ui.form.Text);
				ui.form.Close();
				// Pumping lets the form's close handling run before the test asks whether the
				// plug-in may shut down.
				Ui.Pump();
				Assert.True(ui.plugin.CanShutDown());
			}
		}

		[Fact]
		public void ClCardShowsItsDipSwitchLabels()
		{
			// The callback sets the DIP bytes before the plug-in is created, so the configuration
			// tab is built from them.
			using (Ui ui = new Ui("CL204", 0, false, io => io.module.dip = new byte[] { 1, 0, 1, 0 }))
			{
				Assert.Contains(ui.Get<TabPage>("tbConfiguration").Controls.Cast<Control>(), c => c.Text == "DCON");
				Assert.Contains(ui.Get<TabPage>("tbConfiguration").Controls.Cast<Control>(), c => c.Text == "Hardware Configuration");
				Assert.Contains(ui.Get<TabPage>("tbConfiguration").Controls.Cast<Control>(), c => c.Text == "AA = Base + 16");
			}
		}
	}
}
