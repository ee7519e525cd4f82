/*
 * Lets a user edit, save and launch one of three server setups from a single window, with a radio
 * button picking the mode. Each mode loads its config objects from a .conf file in a mode-specific
 * subfolder of the working directory and shows them in one or two property grids. It also keeps a
 * cloned snapshot of each object so that edits can be detected. Switching mode, reloading, running
 * or closing first goes through saveConfig, which may prompt, write the file and refresh the
 * snapshots. Preset menu items overwrite database fields of the object shown in a grid, and
 * setupWindow rearranges the grids whenever the mode or a grid value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
namespace Neurotec.ConfigAssistant
{
	/// <summary>
	/// Every handler works only on the fields that belong to currMode, because loadConfig sets the
	/// other modes' configs to null.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// These folder names are relative, so every path built from them resolves against the
		/// process's current directory. btnRun_Click changes that directory only for the launch and
		/// then restores it.
		/// </summary>
		private const string servConfDir = "NClusterServer";
		private const string nodeConfDir = "NClusterNode";
		private const string simpleServConfDir = "NServer";
		/// <summary>
		/// Each working config is paired with a prev* clone taken after load or save, and
		/// haveChanges compares each pair. The pairs in use are server and bnode for ClusterServer,
		/// node for ClusterNode, and simpServ and simpNode for Server.
		/// </summary>
		private NClusterServerConfig serverConf;
		private NClusterServerConfig prevServerConf;
		private BroadcastingNodeConfig bnodeConf;
		private BroadcastingNodeConfig prevBNodeConf;
		private NClusterNodeConfig nodeConf;
		private NClusterNodeConfig prevNodeConf;
		private SimpleServerConfig simpServConf;
		private SimpleServerConfig prevSimpServConf;
		private SimpleNodeConfig simpNodeConf;
		private SimpleNodeConfig prevSimpNodeConf;
		/// <summary>
		/// Backing field for currMode; it starts at ClusterServer, the enum's first value, before
		/// any radio button is checked.
		/// </summary>
		private ConfigMode _currMode;
		/// <summary>
		/// After the user resizes, these remember the visible panel's height so that setupWindow
		/// can give the other layout the same height when it swaps.
		/// </summary>
		private bool _sizeWasChanged;
		private int _heightChanged;
		/// <summary>
		/// The grid that last received focus, whose selected property btnDefault_Click resets. It
		/// stays null until some grid is entered.
		/// </summary>
		private PropertyGrid prevActiveGrid;
		private IContainer components;
		private PropertyGrid propertyGrid1;
		private PropertyGrid propertyGrid2;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private SplitContainer splitContainer1;
		private Button btnExit;
		private Button btnDefault;
		private Button btnDefaultAll;
		private Button btnApply;
		private GroupBox groupBox3;
		private PropertyGrid propertyGrid3;
		private Button btnReload;
		private RadioButton rbClusterServer;
		private RadioButton rbClusterNode;
		private RadioButton rbServer;
		private GroupBox groupBox4;
		private Button btnRun;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem presetsToolStripMenuItem;
		private ToolStripMenuItem serverDatabaseDefaultsToolStripMenuItem;
		private ToolStripMenuItem oracleToolStripMenuItem;
		private ToolStripMenuItem microsoftSQLServerToolStripMenuItem;
		private ToolStripMenuItem mySQLToolStripMenuItem;
		private ToolStripMenuItem nodeDatabaseDefaultsToolStripMenuItem;
		private ToolStripMenuItem microsoftSQLServerNodeToolStripMenuItem;
		private ToolStripMenuItem sQLiteNodeToolStripMenuItem;
		private ToolStripMenuItem microsoftAccessToolStripMenuItem;
		private ToolStripMenuItem mySQLNodeToolStripMenuItem;
		private ToolStripMenuItem memoryDrvToolStripMenuItem;
		private ToolTip toolTip;
		private ToolStripMenuItem sQLiteToolStripMenuItem;
		private ToolStripMenuItem postgreSQLToolStripMenuItem;
		private ToolStripMenuItem postgreSQLNodeToolStripMenuItem;
		private ToolStripMenuItem odbcToolStripMenuItem;
		private ToolStripMenuItem odbcNodeToolStripMenuItem;
		/// <summary>
		/// Resolves to NClusterServer\NClusterServer.conf. The Server and Node sections of the
		/// cluster server both live in this one file.
		/// </summary>
		private string servConfFileName
		{
			get
			{
				return Path.Combine(servConfDir, "NClusterServer.conf");
			}
		}
		/// <summary>
		/// The Server mode also keeps both of its sections, Server and Node, in this single file.
		/// </summary>
		private string simpServConfFileName
		{
			get
			{
				return Path.Combine(simpleServConfDir, "NServer.conf");
			}
		}
		private string nodeConfFileName
		{
			get
			{
				return Path.Combine(nodeConfDir, "NClusterNode.conf");
			}
		}
		/// <summary>
		/// btnRun_Click splits these exe paths into a folder to switch into and a bare file name to
		/// start.
		/// </summary>
		private string servExeFileName
		{
			get
			{
				return Path.Combine(servConfDir, "NClusterServer.exe");
			}
		}
		private string simpServExeFileName
		{
			get
			{
				return Path.Combine(simpleServConfDir, "NServer.exe");
			}
		}
		private string nodeExeFileName
		{
			get
			{
				return Path.Combine(nodeConfDir, "NClusterNode.exe");
			}
		}
		/// <summary>
		/// Setting the mode only relabels the Run button; callers must call loadConfig afterwards
		/// to rebuild the configs and grids.
		/// </summary>
		private ConfigMode currMode
		{
			get
			{
				return this._currMode;
			}
			set
			{
				this._currMode = value;
				switch (value)
				{
				case ConfigMode.ClusterServer:
					this.btnRun.Text = "Run (NClusterServer)";
					break;
				case ConfigMode.ClusterNode:
					this.btnRun.Text = "Run (NClusterNode)";
					break;
				case ConfigMode.Server:
					this.btnRun.Text = "Run (NServer)";
					break;
				}
			}
		}
		/// <summary>
		/// The first loadConfig runs in the default ClusterServer mode. Checking a radio button
		/// then raises its CheckedChanged, which asks to save only if something changed and loads
		/// the chosen mode again. If neither cluster folder exists, only the Server mode stays
		/// selectable.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			this.loadConfig();
			if (!Directory.Exists(servConfDir) && !Directory.Exists(nodeConfDir))
			{
				this.rbClusterServer.Enabled = false;
				this.rbClusterNode.Enabled = false;
				this.rbServer.Checked = true;
				return;
			}
			this.rbClusterServer.Checked = true;
		}
		/// <summary>
		/// Rebuilds the configs for currMode: it clears all ten fields, applies defaults, overlays
		/// values read from the file, snapshots the result and then relayouts the window. Any
		/// unsaved edits are discarded, so callers run saveConfig first.
		/// </summary>
		private void loadConfig()
		{
			this.serverConf = (this.prevServerConf = null);
			this.bnodeConf = (this.prevBNodeConf = null);
			this.nodeConf = (this.prevNodeConf = null);
			this.simpServConf = (this.prevSimpServConf = null);
			this.simpNodeConf = (this.prevSimpNodeConf = null);
			string confDir = string.Empty;
			switch (this.currMode)
			{
			case ConfigMode.ClusterServer:
				this.serverConf = new NClusterServerConfig();
				this.bnodeConf = new BroadcastingNodeConfig();
				this.serverConf.defaultProperties();
				this.bnodeConf.defaultProperties();
				confDir = Path.GetDirectoryName(this.servConfFileName);
				// With a folder in the path, for example NClusterServer\NClusterServer.conf giving
				// NClusterServer, the read is attempted when that folder exists. Only a bare file
				// name with an empty directory part makes the test check the file itself.
				if ((confDir == string.Empty) ? File.Exists(this.servConfFileName) : Directory.Exists(confDir))
				{
					this.serverConf.readConfig("Server", this.servConfFileName);
					this.bnodeConf.readConfig("Node", this.servConfFileName);
				}
				// Snapshots are cloned after defaults and file values are applied, so a freshly
				// loaded config counts as unchanged.
				this.prevServerConf = (this.serverConf.Clone() as NClusterServerConfig);
				this.prevBNodeConf = (this.bnodeConf.Clone() as BroadcastingNodeConfig);
				this.groupBox1.Text = "Server configuration";
				this.groupBox2.Text = "Node configuration (when broadcasting)";
				this.groupBox3.Text = this.groupBox1.Text;
				break;
			case ConfigMode.ClusterNode:
				this.nodeConf = new NClusterNodeConfig();
				this.nodeConf.defaultProperties();
				confDir = Path.GetDirectoryName(this.nodeConfFileName);
				if ((confDir == string.Empty) ? File.Exists(this.nodeConfFileName) : Directory.Exists(confDir))
				{
					this.nodeConf.readConfig("Node", this.nodeConfFileName);
				}
				this.prevNodeConf = (this.nodeConf.Clone() as NClusterNodeConfig);
				// ClusterNode uses only groupBox3, so the two split-panel captions are cleared.
				this.groupBox1.Text = "";
				this.groupBox2.Text = "";
				this.groupBox3.Text = "Node configuration";
				break;
			case ConfigMode.Server:
				// The server object is created as NServerConfig but is stored, cloned and cast as
				// SimpleServerConfig elsewhere.
				this.simpServConf = new NServerConfig();
				this.simpNodeConf = new SimpleNodeConfig();
				this.simpServConf.defaultProperties();
				this.simpNodeConf.defaultProperties();
				confDir = Path.GetDirectoryName(this.simpServConfFileName);
				if ((confDir == string.Empty) ? File.Exists(this.simpServConfFileName) : Directory.Exists(confDir))
				{
					this.simpServConf.readConfig("Server", this.simpServConfFileName);
					this.simpNodeConf.readConfig("Node", this.simpServConfFileName);
				}
				this.prevSimpServConf = (this.simpServConf.Clone() as SimpleServerConfig);
				this.prevSimpNodeConf = (this.simpNodeConf.Clone() as SimpleNodeConfig);
				this.groupBox1.Text = "Server configuration";
				this.groupBox2.Text = "Built-in matcher configuration";
				this.groupBox3.Text = "";
				break;
			}
			this.setupWindow();
		}
		/// <summary>
		/// Chooses between the split container, which holds two grids, and groupBox3, which holds
		/// one grid. It binds the current configs to the grids and shows only the preset menus that
		/// fit. It runs after every load and after any grid value change, because BroadcastConfig
		/// decides the cluster-server layout.
		/// </summary>
		private void setupWindow()
		{
			Config obj = null;
			Config nodeObj = null;
			bool twoGrids = false;
			switch (this.currMode)
			{
			case ConfigMode.ClusterServer:
				twoGrids = this.serverConf.BroadcastConfig;
				obj = this.serverConf;
				nodeObj = this.bnodeConf;
				this.nodeDatabaseDefaultsToolStripMenuItem.Visible = this.serverConf.BroadcastConfig;
				break;
			case ConfigMode.ClusterNode:
				twoGrids = false;
				obj = this.nodeConf;
				nodeObj = null;
				break;
			case ConfigMode.Server:
				twoGrids = true;
				obj = this.simpServConf;
				nodeObj = this.simpNodeConf;
				break;
			}
			// Keeps the height constant across a layout swap. After a user resize, the recorded
			// height wins. Otherwise the newly shown panel copies the other one, for example a
			// splitContainer1 height of 504 is given to groupBox3 when switching to one grid.
			if (this._sizeWasChanged)
			{
				if (twoGrids)
				{
					this.splitContainer1.Height = this._heightChanged;
				}
				else
				{
					this.groupBox3.Height = this._heightChanged;
				}
			}
			else
			{
				if (twoGrids)
				{
					this.splitContainer1.Height = this.groupBox3.Height;
				}
				else
				{
					this.groupBox3.Height = this.splitContainer1.Height;
				}
			}
			if (twoGrids)
			{
				// The hidden panel is anchored only top-left so that it does not stretch with the
				// form. The visible panel is anchored on all sides so that it follows resizing.
				this.groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
				this.splitContainer1.Width = this.groupBox4.Width;
				this.groupBox3.Visible = false;
				this.splitContainer1.Visible = true;
				this.propertyGrid1.SelectedObject = obj;
				this.propertyGrid2.SelectedObject = nodeObj;
				this.splitContainer1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			}
			else
			{
				this.splitContainer1.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
				// groupBox3 is moved onto the split container's position, so whichever panel is
				// visible occupies the same spot.
				this.groupBox3.Left = this.splitContainer1.Left;
				this.groupBox3.Top = this.splitContainer1.Top;
				this.splitContainer1.Visible = false;
				this.groupBox3.Visible = true;
				this.propertyGrid3.SelectedObject = obj;
				this.groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			}
			this.serverDatabaseDefaultsToolStripMenuItem.Visible = (this.currMode != ConfigMode.ClusterNode);
			// The node presets appear in ClusterNode and Server mode, and in ClusterServer mode
			// only while BroadcastConfig is on, which is when propertyGrid2 is shown.
			this.nodeDatabaseDefaultsToolStripMenuItem.Visible = ((this.currMode == ConfigMode.ClusterServer) ? this.serverConf.BroadcastConfig : true);
		}
		/// <summary>
		/// Compares each working config of the current mode with its snapshot using the type's !=
		/// operator. A mode with no matching case reports no changes.
		/// </summary>
		private bool haveChanges()
		{
			switch (this.currMode)
			{
			case ConfigMode.ClusterServer:
				return this.prevServerConf != this.serverConf || this.prevBNodeConf != this.bnodeConf;
			case ConfigMode.ClusterNode:
				return this.prevNodeConf != this.nodeConf;
			case ConfigMode.Server:
				return this.prevSimpNodeConf != this.simpNodeConf || this.prevSimpServConf != this.simpServConf;
			default:
				return false;
			}
		}
		/// <summary>
		/// Writes the current mode's sections and re-snapshots each config right after it is
		/// written. If the Node write throws, the Server snapshot already matches what was written.
		/// </summary>
		private void doSaveConfig()
		{
			switch (this.currMode)
			{
			case ConfigMode.ClusterServer:
				this.serverConf.writeConfig("Server", this.servConfFileName);
				this.prevServerConf = (this.serverConf.Clone() as NClusterServerConfig);
				// The node config is updated from the server config before its own section is
				// written, so the Node section reflects the server values just saved.
				this.bnodeConf.updateCfgFile(this.serverConf);
				this.bnodeConf.writeConfig("Node", this.servConfFileName);
				this.prevBNodeConf = (this.bnodeConf.Clone() as BroadcastingNodeConfig);
				return;
			case ConfigMode.ClusterNode:
				this.nodeConf.writeConfig("Node", this.nodeConfFileName);
				this.prevNodeConf = (this.nodeConf.Clone() as NClusterNodeConfig);
				return;
			case ConfigMode.Server:
				this.simpServConf.writeConfig("Server", this.simpServConfFileName);
				this.prevSimpServConf = (this.simpServConf.Clone() as SimpleServerConfig);
				this.simpNodeConf.updateCfgFile(this.simpServConf);
				this.simpNodeConf.writeConfig("Node", this.simpServConfFileName);
				this.prevSimpNodeConf = (this.simpNodeConf.Clone() as SimpleNodeConfig);
				return;
			default:
				return;
			}
		}
		/// <summary>
		/// Saves with a prompt first, and Cancel aborts the launch. The exe's folder becomes the
		/// current directory so that the started process inherits it as its working directory. The
		/// finally block restores the original directory even if the launch fails.
		/// </summary>
		private void btnRun_Click(object sender, EventArgs e)
		{
			string currentDirectory = Directory.GetCurrentDirectory();
			if (!this.saveConfig(true, false))
			{
				return;
			}
			try
			{
				try
				{
					switch (this.currMode)
					{
					case ConfigMode.ClusterServer:
						Directory.SetCurrentDirectory(Path.GetDirectoryName(this.servExeFileName));
						Process.Start(Path.GetFileName(this.servExeFileName));
						break;
					case ConfigMode.ClusterNode:
						Directory.SetCurrentDirectory(Path.GetDirectoryName(this.nodeExeFileName));
						Process.Start(Path.GetFileName(this.nodeExeFileName));
						break;
					case ConfigMode.Server:
					{
						// Only this branch makes the folder absolute before switching into it; the
						// others pass the relative folder name.
						string directoryName = Path.GetDirectoryName(Path.GetFullPath(this.simpServExeFileName));
						string fileName = Path.GetFileName(this.simpServExeFileName);
						Directory.SetCurrentDirectory(directoryName);
						Process.Start(fileName);
						break;
					}
					}
				}
				catch (Exception ex)
				{
					// A failed launch is reported in a message box and goes no further; the
					// directory is still restored below.
					MessageBox.Show("Failed to run application. Error description: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			finally
			{
				Directory.SetCurrentDirectory(currentDirectory);
			}
		}
		/// <summary>
		/// Hooked to both Resize and ResizeEnd. It repeats setupWindow's two-grid rule to find the
		/// visible panel and records its height. Any exception is ignored, which leaves the
		/// previous record in place.
		/// </summary>
		private void MainForm_ResizeEnd(object sender, EventArgs e)
		{
			try
			{
				bool twoGrids = false;
				switch (this._currMode)
				{
				case ConfigMode.ClusterServer:
					twoGrids = this.serverConf.BroadcastConfig;
					break;
				case ConfigMode.ClusterNode:
					twoGrids = false;
					break;
				case ConfigMode.Server:
					twoGrids = true;
					break;
				}
				this._heightChanged = ((!twoGrids) ? this.groupBox3.Height : this.splitContainer1.Height);
				this._sizeWasChanged = true;
			}
			catch
			{
			}
		}
		/// <summary>
		/// These three Enter handlers track focus so the Default button knows which grid to act on.
		/// </summary>
		private void propertyGrid1_Enter(object sender, EventArgs e)
		{
			this.prevActiveGrid = this.propertyGrid1;
		}
		private void propertyGrid2_Enter(object sender, EventArgs e)
		{
			this.prevActiveGrid = this.propertyGrid2;
		}
		private void propertyGrid3_Enter(object sender, EventArgs e)
		{
			this.prevActiveGrid = this.propertyGrid3;
		}
		private void btnExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Application.Exit raises FormClosing, so any prompt to save still happens in
		/// MainForm_FormClosing.
		/// </summary>
		private void saveAndExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Apply always writes, even when nothing changed, and then confirms with a message box.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			this.saveConfig(false, true);
		}
		/// <summary>
		/// The form stays open if the user cancels the save prompt or if saving fails.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.saveConfig(true, false))
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// With ask set: if there are no changes it returns true without writing; otherwise Yes
		/// saves, No returns true unsaved, and Cancel returns false. Without ask it always saves.
		/// It returns false only on Cancel or on a write error, and callers treat false as a signal
		/// to stop.
		/// </summary>
		private bool saveConfig(bool ask, bool notifysaved)
		{
			if (ask && this.haveChanges())
			{
				DialogResult dialogResult = MessageBox.Show("Configuration was changed. Do you want to save changes?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dialogResult == DialogResult.Cancel)
				{
					return false;
				}
				if (dialogResult == DialogResult.No)
				{
					return true;
				}
			}
			else
			{
				if (ask)
				{
					return true;
				}
			}
			try
			{
				this.doSaveConfig();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to save configuration. Error description: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (notifysaved)
			{
				MessageBox.Show("Configuration saved.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			return true;
		}
		/// <summary>
		/// Shared by all three grids. Any edit re-runs setupWindow, so toggling BroadcastConfig
		/// immediately switches between one and two grids.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			this.setupWindow();
		}
		/// <summary>
		/// Reloading throws away in-memory edits, so the user is offered a save first; Cancel keeps
		/// the current values.
		/// </summary>
		private void btnReload_Click(object sender, EventArgs e)
		{
			if (this.saveConfig(true, false))
			{
				this.loadConfig();
			}
		}
		/// <summary>
		/// Passes the selected grid row's label to defaultProperty as the property name and then
		/// repaints that grid. Nothing happens until a grid has been focused.
		/// </summary>
		private void btnDefault_Click(object sender, EventArgs e)
		{
			if (this.prevActiveGrid != null)
			{
				Config config = (Config)this.prevActiveGrid.SelectedObject;
				config.defaultProperty(this.prevActiveGrid.SelectedGridItem.Label);
				this.prevActiveGrid.Refresh();
			}
		}
		/// <summary>
		/// Skips empty grids and any object that is not a Config.
		/// </summary>
		private void doDefaultConfig(object o)
		{
			if (o == null || !(o is Config))
			{
				return;
			}
			((Config)o).defaultProperties();
		}
		/// <summary>
		/// Resets every object currently held by any of the three grids, visible or not, and then
		/// repaints them all.
		/// </summary>
		private void btnDefaultAll_Click(object sender, EventArgs e)
		{
			this.doDefaultConfig(this.propertyGrid1.SelectedObject);
			this.doDefaultConfig(this.propertyGrid2.SelectedObject);
			this.doDefaultConfig(this.propertyGrid3.SelectedObject);
			this.refreshGrids();
		}
		/// <summary>
		/// Reacts only to the button becoming checked, not to the one being unchecked. If the save
		/// prompt is cancelled, the mode and loaded configs stay as they were.
		/// </summary>
		private void rbClusterServer_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbClusterServer.Checked)
			{
				if (!this.saveConfig(true, false))
				{
					return;
				}
				this.currMode = ConfigMode.ClusterServer;
				this.loadConfig();
			}
		}
		private void rbClusterNode_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbClusterNode.Checked)
			{
				if (!this.saveConfig(true, false))
				{
					return;
				}
				this.currMode = ConfigMode.ClusterNode;
				this.loadConfig();
			}
		}
		private void rbServer_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbServer.Checked)
			{
				if (!this.saveConfig(true, false))
				{
					return;
				}
				this.currMode = ConfigMode.Server;
				this.loadConfig();
			}
		}
		private void refreshGrids()
		{
			this.propertyGrid1.Refresh();
			this.propertyGrid2.Refresh();
			this.propertyGrid3.Refresh();
		}
		/// <summary>
		/// In ClusterNode mode the node config sits in propertyGrid3, and in the other modes it
		/// sits in propertyGrid2. The cast requires that object to be a SimpleNodeConfig.
		/// </summary>
		private SimpleNodeConfig getNodeCfg()
		{
			if (this.currMode == ConfigMode.ClusterNode)
			{
				return (SimpleNodeConfig)this.propertyGrid3.SelectedObject;
			}
			return (SimpleNodeConfig)this.propertyGrid2.SelectedObject;
		}
		/// <summary>
		/// Picks by grid visibility rather than by mode, because cluster-server mode without
		/// broadcasting shows its server config in propertyGrid3.
		/// </summary>
		private SimpleServerConfig getServerCfg()
		{
			if (this.propertyGrid3.Visible)
			{
				return (SimpleServerConfig)this.propertyGrid3.SelectedObject;
			}
			return (SimpleServerConfig)this.propertyGrid1.SelectedObject;
		}
		/// <summary>
		/// Each preset handler overwrites the database fields of the shown config and repaints the
		/// grids. Nothing is written to disk until a save, and haveChanges then decides whether a
		/// prompt appears.
		/// </summary>
		private void sQLiteNodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "sqlite_node_drv";
			nodeCfg.DBHost = "localhost";
			nodeCfg.DBDatabase = "node_db";
			nodeCfg.DBPassword = "none";
			nodeCfg.DBTable = "node_tbl";
			nodeCfg.DBUser = "node";
			nodeCfg.DBColumnNameHash = "node_hash";
			nodeCfg.DBColumnNameId = "node_id";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		private void microsoftSQLServerNodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "mssql_node_drv";
			nodeCfg.DBHost = "Provider=SQLNCLI;Server=COMPUTERNAME\\SQLEXPRESS;Database=userdb;Trusted_Connection=yes;";
			nodeCfg.DBDatabase = nodeCfg.DBPassword = nodeCfg.DBTable = "node_tbl";
			nodeCfg.DBUser = "node";
			nodeCfg.DBColumnNameHash = "node_hash";
			nodeCfg.DBColumnNameId = "node_id";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		private void microsoftAccessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "msaccess_node_drv";
			nodeCfg.DBHost = "localhost";
			nodeCfg.DBDatabase = "c:\\db1.mdb";
			nodeCfg.DBPassword = "";
			nodeCfg.DBTable = "node_tbl";
			nodeCfg.DBUser = "node";
			nodeCfg.DBColumnNameHash = "node_hash";
			nodeCfg.DBColumnNameId = "node_id";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		private void mySQLNodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "mysql_node_drv";
			nodeCfg.DBHost = "localhost";
			nodeCfg.DBDatabase = "node_db";
			nodeCfg.DBPassword = "node";
			nodeCfg.DBTable = "node_tbl";
			nodeCfg.DBUser = "node";
			nodeCfg.DBColumnNameHash = "node_hash";
			nodeCfg.DBColumnNameId = "node_id";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		private void memoryDrvToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "memory_node_drv";
			// The chained assignment sets all seven text fields to the same empty string in one
			// statement.
			nodeCfg.DBDatabase = nodeCfg.DBHost = nodeCfg.DBPassword = nodeCfg.DBTable = nodeCfg.DBUser = nodeCfg.DBColumnNameHash = nodeCfg.DBColumnNameId = "";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		/// <summary>
		/// Server presets change only the SQL fields listed here and leave the other server
		/// settings untouched.
		/// </summary>
		private void oracleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleServerConfig serverCfg = this.getServerCfg();
			serverCfg.SQLDatabase = "//127.0.0.1/XE";
			serverCfg.SQLDriverName = "oracle_drv";
			serverCfg.SQLHost = "";
			serverCfg.SQLPassword = "HR";
			serverCfg.SQLServerPort = 0;
			serverCfg.SQLUser = "HR";
			serverCfg.SQLDBUpdateQueryPattern = "select * from usertbl where \"dbid\" = '@id@'";
			this.refreshGrids();
		}
		private void microsoftSQLServerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleServerConfig serverCfg = this.getServerCfg();
			serverCfg.SQLDatabase = "userdb";
			serverCfg.SQLDriverName = "mssql_drv";
			serverCfg.SQLHost = "Provider=SQLNCLI;Server=COMPUTERNAME\\SQLEXPRESS;Database=userdb;Trusted_Connection=yes;";
			serverCfg.SQLPassword = "userdb";
			serverCfg.SQLServerPort = 0;
			serverCfg.SQLUser = "userdb";
			serverCfg.SQLDBUpdateQueryPattern = "select * from usertbl where dbid = '@id@'";
			this.refreshGrids();
		}
		private void mySQLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleServerConfig serverCfg = this.getServerCfg();
			serverCfg.SQLDatabase = "userdb";
			serverCfg.SQLDriverName = "mysql_drv";
			serverCfg.SQLHost = "localhost";
			serverCfg.SQLPassword = "userdb";
			serverCfg.SQLServerPort = 0;
			serverCfg.SQLUser = "userdb";
			serverCfg.SQLDBUpdateQueryPattern = "select * from usertbl where dbid = '@id@'";
			this.refreshGrids();
		}
		private void sQLiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleServerConfig serverCfg = this.getServerCfg();
			serverCfg.SQLDatabase = "database.db";
			serverCfg.SQLDriverName = "sqlite_drv";
			serverCfg.SQLHost = "";
			serverCfg.SQLPassword = "";
			serverCfg.SQLServerPort = 0;
			serverCfg.SQLUser = "";
			serverCfg.SQLDBUpdateQueryPattern = "select * from usertbl where dbid = '@id@'";
			this.refreshGrids();
		}
		private void postgreSQLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleServerConfig serverCfg = this.getServerCfg();
			serverCfg.SQLDatabase = "userdb";
			serverCfg.SQLDriverName = "postgres_drv";
			serverCfg.SQLHost = "localhost";
			serverCfg.SQLPassword = "userdb";
			serverCfg.SQLServerPort = 0;
			serverCfg.SQLUser = "userdb";
			serverCfg.SQLDBUpdateQueryPattern = "select * from usertbl where dbid = '@id@'";
			this.refreshGrids();
		}
		private void postgreSQLNodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "postgres_node_drv";
			nodeCfg.DBHost = "localhost";
			nodeCfg.DBDatabase = "node_db";
			nodeCfg.DBPassword = "node";
			nodeCfg.DBTable = "node_tbl";
			nodeCfg.DBUser = "node";
			nodeCfg.DBColumnNameHash = "node_hash";
			nodeCfg.DBColumnNameId = "node_id";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		private void odbcToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleServerConfig serverCfg = this.getServerCfg();
			serverCfg.SQLDatabase = string.Empty;
			serverCfg.SQLDriverName = "odbc_drv";
			serverCfg.SQLHost = "DSN:=dsn;UID=userid;PWD=pass";
			serverCfg.SQLPassword = string.Empty;
			serverCfg.SQLServerPort = 0;
			serverCfg.SQLUser = string.Empty;
			serverCfg.SQLDBUpdateQueryPattern = "select * from usertbl where dbid = '@id@'";
			this.refreshGrids();
		}
		private void odbcNodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SimpleNodeConfig nodeCfg = this.getNodeCfg();
			nodeCfg.SQLModuleName = "odbc_node_drv";
			nodeCfg.DBHost = "DSN=dsn;UID=userid;PWD=pass";
			nodeCfg.DBDatabase = "node_db";
			nodeCfg.DBPassword = string.Empty;
			nodeCfg.DBTable = "node_tbl";
			nodeCfg.DBUser = string.Empty;
			nodeCfg.DBColumnNameHash = "node_hash";
			nodeCfg.DBColumnNameId = "node_id";
			nodeCfg.DBServerPort = 0;
			nodeCfg.AlgFileName = "NBiometrics";
			this.refreshGrids();
		}
		/// <summary>
		/// Disposes the components container, which owns the tooltip, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and lays out all controls and wires their events. All three grids share one
		/// PropertyValueChanged handler, and both Resize and ResizeEnd go to MainForm_ResizeEnd.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
			this.propertyGrid1 = new PropertyGrid();
			this.propertyGrid2 = new PropertyGrid();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.splitContainer1 = new SplitContainer();
			this.btnExit = new Button();
			this.btnDefault = new Button();
			this.btnDefaultAll = new Button();
			this.btnApply = new Button();
			this.groupBox3 = new GroupBox();
			this.propertyGrid3 = new PropertyGrid();
			this.btnReload = new Button();
			this.rbClusterServer = new RadioButton();
			this.rbClusterNode = new RadioButton();
			this.rbServer = new RadioButton();
			this.groupBox4 = new GroupBox();
			this.btnRun = new Button();
			this.menuStrip1 = new MenuStrip();
			this.presetsToolStripMenuItem = new ToolStripMenuItem();
			this.serverDatabaseDefaultsToolStripMenuItem = new ToolStripMenuItem();
			this.microsoftSQLServerToolStripMenuItem = new ToolStripMenuItem();
			this.mySQLToolStripMenuItem = new ToolStripMenuItem();
			this.oracleToolStripMenuItem = new ToolStripMenuItem();
			this.postgreSQLToolStripMenuItem = new ToolStripMenuItem();
			this.sQLiteToolStripMenuItem = new ToolStripMenuItem();
			this.nodeDatabaseDefaultsToolStripMenuItem = new ToolStripMenuItem();
			this.memoryDrvToolStripMenuItem = new ToolStripMenuItem();
			this.microsoftAccessToolStripMenuItem = new ToolStripMenuItem();
			this.microsoftSQLServerNodeToolStripMenuItem = new ToolStripMenuItem();
			this.mySQLNodeToolStripMenuItem = new ToolStripMenuItem();
			this.sQLiteNodeToolStripMenuItem = new ToolStripMenuItem();
			this.postgreSQLNodeToolStripMenuItem = new ToolStripMenuItem();
			this.toolTip = new ToolTip(this.components);
			this.odbcToolStripMenuItem = new ToolStripMenuItem();
			this.odbcNodeToolStripMenuItem = new ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.propertyGrid1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.propertyGrid1.Location = new System.Drawing.Point(6, 19);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(319, 479);
			this.propertyGrid1.TabIndex = 1;
			this.propertyGrid1.Enter += new EventHandler(this.propertyGrid1_Enter);
			this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			this.propertyGrid2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.propertyGrid2.Location = new System.Drawing.Point(6, 19);
			this.propertyGrid2.Name = "propertyGrid2";
			this.propertyGrid2.Size = new System.Drawing.Size(325, 479);
			this.propertyGrid2.TabIndex = 2;
			this.propertyGrid2.Enter += new EventHandler(this.propertyGrid2_Enter);
			this.propertyGrid2.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			this.groupBox1.Controls.Add(this.propertyGrid1);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(333, 504);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Server configuration";
			this.groupBox2.Controls.Add(this.propertyGrid2);
			this.groupBox2.Dock = DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(337, 504);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Node configuration (when broadcasting)";
			this.splitContainer1.Location = new System.Drawing.Point(12, 80);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer1.Size = new System.Drawing.Size(674, 504);
			this.splitContainer1.SplitterDistance = 333;
			this.splitContainer1.TabIndex = 5;
			this.btnExit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnExit.Location = new System.Drawing.Point(618, 621);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(68, 23);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "E&xit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			this.btnDefault.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnDefault.Location = new System.Drawing.Point(12, 592);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(148, 23);
			this.btnDefault.TabIndex = 7;
			this.btnDefault.Text = "&Default Selected Property";
			this.toolTip.SetToolTip(this.btnDefault, "Default Selected Property depends on what was chosen in Present meniu");
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Click += new EventHandler(this.btnDefault_Click);
			this.btnDefaultAll.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btnDefaultAll.Location = new System.Drawing.Point(12, 621);
			this.btnDefaultAll.Name = "btnDefaultAll";
			this.btnDefaultAll.Size = new System.Drawing.Size(148, 23);
			this.btnDefaultAll.TabIndex = 8;
			this.btnDefaultAll.Text = "Default All Properties";
			this.toolTip.SetToolTip(this.btnDefaultAll, "Default All Properties depends on what was chosen on Present meniu");
			this.btnDefaultAll.UseVisualStyleBackColor = true;
			this.btnDefaultAll.Click += new EventHandler(this.btnDefaultAll_Click);
			this.btnApply.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnApply.Location = new System.Drawing.Point(618, 592);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(68, 23);
			this.btnApply.TabIndex = 9;
			this.btnApply.Text = "&Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new EventHandler(this.btnApply_Click);
			this.groupBox3.Controls.Add(this.propertyGrid3);
			this.groupBox3.Location = new System.Drawing.Point(224, 589);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(337, 543);
			this.groupBox3.TabIndex = 11;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Server";
			this.propertyGrid3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.propertyGrid3.Location = new System.Drawing.Point(6, 19);
			this.propertyGrid3.Name = "propertyGrid3";
			this.propertyGrid3.Size = new System.Drawing.Size(325, 518);
			this.propertyGrid3.TabIndex = 2;
			this.propertyGrid3.Enter += new EventHandler(this.propertyGrid3_Enter);
			this.propertyGrid3.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			this.btnReload.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnReload.Location = new System.Drawing.Point(502, 592);
			this.btnReload.Name = "btnReload";
			this.btnReload.Size = new System.Drawing.Size(110, 23);
			this.btnReload.TabIndex = 12;
			this.btnReload.Text = "Reload";
			this.btnReload.UseVisualStyleBackColor = true;
			this.btnReload.Click += new EventHandler(this.btnReload_Click);
			this.rbClusterServer.AutoSize = true;
			this.rbClusterServer.Location = new System.Drawing.Point(17, 19);
			this.rbClusterServer.Name = "rbClusterServer";
			this.rbClusterServer.Size = new System.Drawing.Size(89, 17);
			this.rbClusterServer.TabIndex = 13;
			this.rbClusterServer.TabStop = true;
			this.rbClusterServer.Text = "Cluster server";
			this.rbClusterServer.UseVisualStyleBackColor = true;
			this.rbClusterServer.CheckedChanged += new EventHandler(this.rbClusterServer_CheckedChanged);
			this.rbClusterNode.AutoSize = true;
			this.rbClusterNode.Location = new System.Drawing.Point(112, 19);
			this.rbClusterNode.Name = "rbClusterNode";
			this.rbClusterNode.Size = new System.Drawing.Size(84, 17);
			this.rbClusterNode.TabIndex = 14;
			this.rbClusterNode.TabStop = true;
			this.rbClusterNode.Text = "Cluster node";
			this.rbClusterNode.UseVisualStyleBackColor = true;
			this.rbClusterNode.CheckedChanged += new EventHandler(this.rbClusterNode_CheckedChanged);
			this.rbServer.AutoSize = true;
			this.rbServer.Location = new System.Drawing.Point(202, 19);
			this.rbServer.Name = "rbServer";
			this.rbServer.Size = new System.Drawing.Size(56, 17);
			this.rbServer.TabIndex = 15;
			this.rbServer.TabStop = true;
			this.rbServer.Text = "Server";
			this.rbServer.UseVisualStyleBackColor = true;
			this.rbServer.CheckedChanged += new EventHandler(this.rbServer_CheckedChanged);
			this.groupBox4.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox4.Controls.Add(this.rbClusterServer);
			this.groupBox4.Controls.Add(this.rbServer);
			this.groupBox4.Controls.Add(this.rbClusterNode);
			this.groupBox4.Location = new System.Drawing.Point(12, 27);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(674, 47);
			this.groupBox4.TabIndex = 16;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Configure";
			this.btnRun.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnRun.Location = new System.Drawing.Point(502, 621);
			this.btnRun.Name = "btnRun";
			this.btnRun.Size = new System.Drawing.Size(110, 23);
			this.btnRun.TabIndex = 17;
			this.btnRun.Text = "Run";
			this.btnRun.UseVisualStyleBackColor = true;
			this.btnRun.Click += new EventHandler(this.btnRun_Click);
			this.menuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.presetsToolStripMenuItem
			});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(698, 24);
			this.menuStrip1.TabIndex = 18;
			this.menuStrip1.Text = "menuStrip1";
			this.presetsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.serverDatabaseDefaultsToolStripMenuItem,
				this.nodeDatabaseDefaultsToolStripMenuItem
			});
			this.presetsToolStripMenuItem.Name = "presetsToolStripMenuItem";
			this.presetsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.presetsToolStripMenuItem.Text = "Presets";
			this.serverDatabaseDefaultsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.microsoftSQLServerToolStripMenuItem,
				this.mySQLToolStripMenuItem,
				this.oracleToolStripMenuItem,
				this.postgreSQLToolStripMenuItem,
				this.sQLiteToolStripMenuItem,
				this.odbcToolStripMenuItem
			});
			this.serverDatabaseDefaultsToolStripMenuItem.Name = "serverDatabaseDefaultsToolStripMenuItem";
			this.serverDatabaseDefaultsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.serverDatabaseDefaultsToolStripMenuItem.Text = "Server database defaults";
			this.microsoftSQLServerToolStripMenuItem.Name = "microsoftSQLServerToolStripMenuItem";
			this.microsoftSQLServerToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.microsoftSQLServerToolStripMenuItem.Text = "Microsoft SQL Server";
			this.microsoftSQLServerToolStripMenuItem.Click += new EventHandler(this.microsoftSQLServerToolStripMenuItem_Click);
			this.mySQLToolStripMenuItem.Name = "mySQLToolStripMenuItem";
			this.mySQLToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.mySQLToolStripMenuItem.Text = "MySQL";
			this.mySQLToolStripMenuItem.Click += new EventHandler(this.mySQLToolStripMenuItem_Click);
			this.oracleToolStripMenuItem.Name = "oracleToolStripMenuItem";
			this.oracleToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.oracleToolStripMenuItem.Text = "Oracle";
			this.oracleToolStripMenuItem.Click += new EventHandler(this.oracleToolStripMenuItem_Click);
			this.postgreSQLToolStripMenuItem.Name = "postgreSQLToolStripMenuItem";
			this.postgreSQLToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.postgreSQLToolStripMenuItem.Text = "PostgreSQL";
			this.postgreSQLToolStripMenuItem.Click += new EventHandler(this.postgreSQLToolStripMenuItem_Click);
			this.sQLiteToolStripMenuItem.Name = "sQLiteToolStripMenuItem";
			this.sQLiteToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.sQLiteToolStripMenuItem.Text = "SQLite";
			this.sQLiteToolStripMenuItem.Click += new EventHandler(this.sQLiteToolStripMenuItem_Click);
			this.nodeDatabaseDefaultsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.memoryDrvToolStripMenuItem,
				this.microsoftAccessToolStripMenuItem,
				this.microsoftSQLServerNodeToolStripMenuItem,
				this.mySQLNodeToolStripMenuItem,
				this.sQLiteNodeToolStripMenuItem,
				this.postgreSQLNodeToolStripMenuItem,
				this.odbcNodeToolStripMenuItem
			});
			this.nodeDatabaseDefaultsToolStripMenuItem.Name = "nodeDatabaseDefaultsToolStripMenuItem";
			this.nodeDatabaseDefaultsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.nodeDatabaseDefaultsToolStripMenuItem.Text = "Node database defaults";
			this.memoryDrvToolStripMenuItem.Name = "memoryDrvToolStripMenuItem";
			this.memoryDrvToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.memoryDrvToolStripMenuItem.Text = "Memory Database Driver";
			this.memoryDrvToolStripMenuItem.Click += new EventHandler(this.memoryDrvToolStripMenuItem_Click);
			this.microsoftAccessToolStripMenuItem.Name = "microsoftAccessToolStripMenuItem";
			this.microsoftAccessToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.microsoftAccessToolStripMenuItem.Text = "Microsoft Access";
			this.microsoftAccessToolStripMenuItem.Click += new EventHandler(this.microsoftAccessToolStripMenuItem_Click);
			this.microsoftSQLServerNodeToolStripMenuItem.Name = "microsoftSQLServerNodeToolStripMenuItem";
			this.microsoftSQLServerNodeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.microsoftSQLServerNodeToolStripMenuItem.Text = "Microsoft SQL Server";
			this.microsoftSQLServerNodeToolStripMenuItem.Click += new EventHandler(this.microsoftSQLServerNodeToolStripMenuItem_Click);
			this.mySQLNodeToolStripMenuItem.Name = "mySQLNodeToolStripMenuItem";
			this.mySQLNodeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.mySQLNodeToolStripMenuItem.Text = "MySQL";
			this.mySQLNodeToolStripMenuItem.Click += new EventHandler(this.mySQLNodeToolStripMenuItem_Click);
			this.sQLiteNodeToolStripMenuItem.Name = "sQLiteNodeToolStripMenuItem";
			this.sQLiteNodeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.sQLiteNodeToolStripMenuItem.Text = "SQLite";
			this.sQLiteNodeToolStripMenuItem.Click += new EventHandler(this.sQLiteNodeToolStripMenuItem_Click);
			this.postgreSQLNodeToolStripMenuItem.Name = "postgreSQLNodeToolStripMenuItem";
			this.postgreSQLNodeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.postgreSQLNodeToolStripMenuItem.Text = "PostgreSQL";
			this.postgreSQLNodeToolStripMenuItem.Click += new EventHandler(this.postgreSQLNodeToolStripMenuItem_Click);
			this.odbcToolStripMenuItem.Name = "odbcToolStripMenuItem";
			this.odbcToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.odbcToolStripMenuItem.Text = "Odbc";
			this.odbcToolStripMenuItem.Click += new EventHandler(this.odbcToolStripMenuItem_Click);
			this.odbcNodeToolStripMenuItem.Name = "odbcNodeToolStripMenuItem";
			this.odbcNodeToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.odbcNodeToolStripMenuItem.Text = "Odbc";
			this.odbcNodeToolStripMenuItem.Click += new EventHandler(this.odbcNodeToolStripMenuItem_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(698, 656);
			this.Controls.Add(this.btnRun);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.btnReload);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnDefaultAll);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(540, 380);
			this.Name = "MainForm";
			this.Text = "Configuration Assistant";
			this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
			this.Resize += new EventHandler(this.MainForm_ResizeEnd);
			this.ResizeEnd += new EventHandler(this.MainForm_ResizeEnd);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Selects which configs, files, grids and executable the form works with. ClusterServer is
		/// the value 0, which makes it the default before any radio button is checked.
		/// </summary>
		private enum ConfigMode
		{
			ClusterServer,
			ClusterNode,
			Server
		}
	}
}
