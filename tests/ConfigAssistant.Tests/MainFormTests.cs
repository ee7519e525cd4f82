/*
 * Drives MainForm in-process against temporary server folders. The tests check which mode the form
 * starts in, how the radio buttons swap the configuration objects in the three property grids,
 * which Presets menus are shown, how BroadcastConfig moves the cluster server into the split view,
 * what Close does with unsaved changes, and that Run starts the mode's server. Helpers find
 * controls by name, walk menus by text, reach grid items by label, replay an edit so the grid's
 * change event fires, and answer modal forms from a timer.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Neurotec.ConfigAssistant.Tests
{
	public class MainFormTests
	{
		static T Find<T>(Form form, string name) where T : Control
		{
			// The search covers nested controls; if no control has that name, indexing the empty
			// array throws.
			return (T)form.Controls.Find(name, true)[0];
		}

		static ToolStripMenuItem Menu(Form form, params string[] texts)
		{
			ToolStripItemCollection items = form.MainMenuStrip.Items;
			ToolStripMenuItem item = null;
			foreach (string text in texts)
			{
				// At each level, the last item with a matching text wins, and its drop-down
				// becomes the next level to search.
				foreach (ToolStripItem i in items)
					if (i.Text == text)
						item = (ToolStripMenuItem)i;
				items = item.DropDownItems;
			}
			return item;
		}

		static GridItem Item(PropertyGrid grid, string label)
		{
			// This climbs from the selected item to the root and then scans one level of
			// categories, so only top-level properties in a categorized grid are found.
			GridItem root = grid.SelectedGridItem;
			while (root.Parent != null)
				root = root.Parent;
			foreach (GridItem category in root.GridItems)
				foreach (GridItem item in category.GridItems)
					if (item.Label == label)
						return item;
			return null;
		}

		// Sets a value as the grid does after an edit, so that PropertyValueChanged runs.
		static void Edit(PropertyGrid grid, string label, object value)
		{
			GridItem item = Item(grid, label);
			// The old value is captured before the change so the event args carry the value from
			// before the edit.
			object old = item.Value;
			item.PropertyDescriptor.SetValue(grid.SelectedObject, value);
			// The grid raises PropertyValueChanged from its protected OnPropertyValueChanged, so
			// reflection calls it just as an edit made in the grid would.
			typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
				.Invoke(grid, new object[] { new PropertyValueChangedEventArgs(item, old) });
		}

		// Answers the message boxes as they open, in turn, with the given results.
		static System.Windows.Forms.Timer Answer(params DialogResult[] answers)
		{
			Queue<DialogResult> queue = new Queue<DialogResult>(answers);
			// A Windows Forms timer ticks on the UI thread's message loop, which keeps pumping
			// while a modal form runs its own loop.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// Each tick answers at most one modal form. Setting DialogResult closes that form
				// and becomes ShowDialog's result. Once the queue is empty, later forms stay open.
				foreach (Form box in Application.OpenForms)
					if (box.Modal && queue.Count > 0)
					{
						box.DialogResult = queue.Dequeue();
						break;
					}
			};
			timer.Start();
			// The caller disposes the timer with using, which stops the ticks.
			return timer;
		}

		[Fact]
		public void StartsInServerModeWithTheFileInItsGrids()
		{
			// Only the NServer folder exists, so the cluster options are disabled and server mode
			// is chosen.
			using (new ServerFolders("NServer"))
			using (MainForm form = new MainForm())
			{
				Assert.True(Find<RadioButton>(form, "rbServer").Checked);
				Assert.False(Find<RadioButton>(form, "rbClusterServer").Enabled);
				Assert.False(Find<RadioButton>(form, "rbClusterNode").Enabled);
				Assert.Equal("nserver.db", ((SimpleServerConfig)Find<PropertyGrid>(form, "propertyGrid1").SelectedObject).SQLDatabase);
				Assert.Equal("nserver_node_db", ((SimpleNodeConfig)Find<PropertyGrid>(form, "propertyGrid2").SelectedObject).DBDatabase);
				// The heights are checked after Show, once the form has been laid out.
				form.Show();
				Assert.True(Find<PropertyGrid>(form, "propertyGrid1").Height > 0);
				Assert.True(Find<PropertyGrid>(form, "propertyGrid2").Height > 0);
			}
		}

		[Fact]
		public void SwitchesModeWithTheRadioButtons()
		{
			// With all three folders present, the form starts in cluster server mode.
			using (new ServerFolders("NServer", "NClusterServer", "NClusterNode"))
			using (MainForm form = new MainForm())
			{
				Button run = Find<Button>(form, "btnRun");
				Assert.True(Find<RadioButton>(form, "rbClusterServer").Checked);
				Assert.Equal("Run (NClusterServer)", run.Text);
				// The value 3 differs from the default of 2, so it was read from the folder's conf
				// file.
				Assert.Equal(3, ((NClusterServerConfig)Find<PropertyGrid>(form, "propertyGrid3").SelectedObject).NodeCount);

				// Setting Checked raises CheckedChanged synchronously, so grid3 already holds the
				// node configuration on the next line.
				Find<RadioButton>(form, "rbClusterNode").Checked = true;
				NClusterNodeConfig node = (NClusterNodeConfig)Find<PropertyGrid>(form, "propertyGrid3").SelectedObject;
				Assert.Equal(27250, node.ServerPort);
				Assert.Equal("cluster_node_tbl", node.DBTable);
				Assert.Equal("Run (NClusterNode)", run.Text);

				Find<RadioButton>(form, "rbServer").Checked = true;
				Assert.Equal("nserver.db", ((SimpleServerConfig)Find<PropertyGrid>(form, "propertyGrid1").SelectedObject).SQLDatabase);
				Assert.Equal("Run (NServer)", run.Text);
			}
		}

		[Fact]
		public void PresetsFillTheShownConfigurationAndShowByMode()
		{
			using (new ServerFolders("NServer", "NClusterServer", "NClusterNode"))
			using (MainForm form = new MainForm())
			{
				form.Show();
				ToolStripMenuItem serverPresets = Menu(form, "Presets", "Server database defaults");
				ToolStripMenuItem nodePresets = Menu(form, "Presets", "Node database defaults");
				// Cluster server mode shows only the server presets, node mode shows only the node
				// presets, and server mode shows both.
				Assert.True(serverPresets.Available);
				Assert.False(nodePresets.Available);

				Find<RadioButton>(form, "rbClusterNode").Checked = true;
				Assert.False(serverPresets.Available);
				Assert.True(nodePresets.Available);

				Find<RadioButton>(form, "rbServer").Checked = true;
				Assert.True(serverPresets.Available);
				Assert.True(nodePresets.Available);
				// PerformClick runs the nested item's handler even while its menu is closed.
				Menu(form, "Presets", "Server database defaults", "MySQL").PerformClick();
				SimpleServerConfig server = (SimpleServerConfig)Find<PropertyGrid>(form, "propertyGrid1").SelectedObject;
				Assert.Equal("mysql_drv", server.SQLDriverName);
				Assert.Equal("userdb", server.SQLDatabase);
				Menu(form, "Presets", "Node database defaults", "Memory Database Driver").PerformClick();
				SimpleNodeConfig node = (SimpleNodeConfig)Find<PropertyGrid>(form, "propertyGrid2").SelectedObject;
				Assert.Equal("memory_node_drv", node.SQLModuleName);
				// The memory driver preset leaves the database name empty.
				Assert.Equal("", node.DBDatabase);
			}
		}

		[Fact]
		public void BroadcastConfigSwitchesTheClusterServerView()
		{
			using (new ServerFolders("NClusterServer"))
			using (MainForm form = new MainForm())
			{
				form.Show();
				PropertyGrid single = Find<PropertyGrid>(form, "propertyGrid3");
				NClusterServerConfig server = (NClusterServerConfig)single.SelectedObject;
				Assert.False(Find<SplitContainer>(form, "splitContainer1").Visible);

				// The edit goes through the grid so that the form's PropertyValueChanged handler
				// reacts to it.
				Edit(single, "BroadcastConfig", true);
				Assert.True(Find<SplitContainer>(form, "splitContainer1").Visible);
				Assert.False(Find<GroupBox>(form, "groupBox3").Visible);
				// The same object moves into grid1, and the node side gets its own broadcasting
				// configuration.
				Assert.Same(server, Find<PropertyGrid>(form, "propertyGrid1").SelectedObject);
				Assert.IsType<BroadcastingNodeConfig>(Find<PropertyGrid>(form, "propertyGrid2").SelectedObject);
				Assert.True(Menu(form, "Presets", "Node database defaults").Available);

				// Clearing the flag from grid1 switches the form back to the single grid.
				Edit(Find<PropertyGrid>(form, "propertyGrid1"), "BroadcastConfig", false);
				Assert.False(Find<SplitContainer>(form, "splitContainer1").Visible);
				Assert.True(Find<GroupBox>(form, "groupBox3").Visible);
				Assert.False(Menu(form, "Presets", "Node database defaults").Available);
			}
		}

		[Fact]
		public void ExitWithNothingChangedCloses()
		{
			using (new ServerFolders("NServer"))
			using (MainForm form = new MainForm())
			{
				form.Show();
				// With nothing changed, Close raises no prompt, and closing a non-modal form
				// disposes it.
				form.Close();
				Assert.True(form.IsDisposed);
			}
		}

		[Fact]
		public void ExitWhenSavingFailsStaysOpenWithTheChanges()
		{
			// The timer is created before the form and disposed after it, so it is running while
			// Close shows its boxes.
			using (new ServerFolders("NClusterNode"))
			using (Answer(DialogResult.Yes, DialogResult.OK))
			using (MainForm form = new MainForm())
			{
				form.Show();
				Menu(form, "Presets", "Server database defaults", "MySQL").PerformClick();
				form.Close();
				// The close was cancelled, so the form survives and the preset's value is still in
				// the grid.
				Assert.False(form.IsDisposed);
				Assert.Equal("mysql_drv", ((NClusterServerConfig)Find<PropertyGrid>(form, "propertyGrid3").SelectedObject).SQLDriverName);
			}
		}

		[Fact]
		public void RunStartsTheModesServerInItsFolder()
		{
			using (ServerFolders folders = new ServerFolders("NServer", "NClusterServer", "NClusterNode"))
			using (MainForm form = new MainForm())
			{
				form.Show();
				Find<RadioButton>(form, "rbClusterNode").Checked = true;
				Find<Button>(form, "btnRun").PerformClick();
				// The program started in the mode's folder writes started.log there, because that
				// folder is its working directory.
				string log = Path.Combine(folders.Root, "NClusterNode", "started.log");
				// The server runs as a separate process, so the test polls for up to 300 × 100 ms,
				// which is 30 seconds.
				for (int i = 0; i < 300 && !File.Exists(log); i++)
					Thread.Sleep(100);
				Assert.StartsWith("NClusterNode started in ", File.ReadAllText(log));
				// Starting the server must leave the test's own working directory unchanged.
				Assert.Equal(folders.Root, Directory.GetCurrentDirectory());
			}
		}
	}
}
