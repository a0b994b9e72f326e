/*
 * Ui starts a plug-in with its form shown, takes hold of that form, and lets tests find, click and
 * type into its controls. Pump and Poll keep the message loop running between steps, and Dispose
 * closes the form before shutting the plug-in down.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Example;
using LANNOTRA;

namespace Tests
{
	/// <summary>Starts a plug-in as the example host does and works its form as a user would.</summary>
	public class Ui : IDisposable
	{
		public CIO io;
		public IPlugin plugin;
		public Form form;

		public Ui(string id, int protocol = 0, bool offline = false, Action<CIO> before = null)
		{
			// Each instance gets its own new temporary folder for search results, so tests do not
			// share files.
			Document.searchResultPath = Path.Combine(Path.GetTempPath(), "lannotra-tests", Guid.NewGuid().ToString("N"));
			io = Host.CreateIO(id, protocol);
			if (before != null)
				before(io);
			plugin = Host.CreatePlugin(id);
			plugin.Execute(io, offline, true);
			Host.Wire(plugin, io);
			// The form is taken to be the last one opened, which is the one Execute has just
			// shown.
			form = Application.OpenForms[Application.OpenForms.Count - 1];
			bool activated = false;
			form.Activated += delegate { activated = true; };
			// Waits up to 300 pumps, about three seconds, for activation, then polls once so the
			// first update has run.
			for (int n = 0; n < 300 && !activated; n++)
				Pump();
			Poll();
		}

		public static void Pump()
		{
			// Messages are processed on both sides of the sleep, so anything posted during it is
			// handled too.
			Application.DoEvents();
			Thread.Sleep(10);
			Application.DoEvents();
		}

		public void Poll()
		{
			Host.Poll(plugin);
			Pump();
		}

		public T Get<T>(string name) where T : Control
		{
			// Searches nested controls and returns the first match, and it throws if there is no
			// control with that name.
			return (T)form.Controls.Find(name, true)[0];
		}

		public string Text(string name)
		{
			return Get<Control>(name).Text;
		}

		public static void Click(Control c)
		{
			// OnClick is protected, so calling it by reflection raises Click without real mouse
			// input.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
			Pump();
		}

		public void Click(string name)
		{
			Click(Get<Control>(name));
		}

		/// <summary>Shows the box's tab, focuses it, selects its text and types one key at a time at the caret.</summary>
		public static void Keys(TextBox box, string text)
		{
			TabPage page = box.Parent as TabPage;
			// The tab is selected first because Focus fails on a control that is not shown.
			if (page != null)
				((TabControl)page.Parent).SelectedTab = page;
			Pump();
			Xunit.Assert.True(box.Focus());
			box.SelectAll();
			foreach (char c in text)
				box.SelectedText = c.ToString();
			Pump();
		}

		public void Dispose()
		{
			// The test may already have closed the form.
			if (!form.IsDisposed)
				form.Close();
			Pump();
			Host.Shutdown(plugin, io);
		}
	}
}
