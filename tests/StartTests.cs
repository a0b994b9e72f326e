using System.Linq;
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
			IPlugin plugin = Host.CreatePlugin("DL1050");
			plugin.Execute(io, false, false);
			Host.Wire(plugin, io);
			Assert.Same(io, plugin.GetIO());
			Assert.Contains("O2 Offset = 0.00", io.offlineTitleList.ConvertAll(t => t + " = " + io.cmdDescList[io.offlineTitleList.IndexOf(t)]));
			Host.Poll(plugin);
			Assert.True(plugin.CanUpdate());
			Host.Shutdown(plugin, io);
		}

		[Fact]
		public void ShownFormIsTitledAndReadsTheModule()
		{
			using (Ui ui = new Ui("DL1050"))
			{
				Assert.Equal("DL1050 Firmware[0105]", ui.form.Text);
				Assert.Equal("20.90", ui.Text("txtAIO2"));
				Assert.Equal("25.00", ui.Text("txtAITempC"));
				Assert.Equal("77.00", ui.Text("txtAITempF"));
				ui.form.Close();
				Ui.Pump();
				Assert.True(ui.plugin.CanShutDown());
			}
		}

		[Fact]
		public void ClCardShowsItsDipSwitchLabels()
		{
			using (Ui ui = new Ui("CL204", 0, false, io => io.module.dip = new byte[] { 1, 0, 1, 0 }))
			{
				Assert.Contains(ui.Get<TabPage>("tbConfiguration").Controls.Cast<Control>(), c => c.Text == "DCON");
				Assert.Contains(ui.Get<TabPage>("tbConfiguration").Controls.Cast<Control>(), c => c.Text == "Hardware Configuration");
				Assert.Contains(ui.Get<TabPage>("tbConfiguration").Controls.Cast<Control>(), c => c.Text == "AA = Base + 16");
			}
		}
	}
}
