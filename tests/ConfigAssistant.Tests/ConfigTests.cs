/*
 * Checks the configuration classes against NServer.conf in a temporary working folder. Values that
 * are read, changed and saved come back equal. Saving rewrites known keys in place, keeps the
 * file's other lines and appends keys the file lacks. Defaults can be restored for one property or
 * for all of them.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Neurotec.ConfigAssistant.Tests
{
	public class ConfigTests
	{
		const string file = "NServer.conf";

		// Reads both parts of the file as MainForm.loadConfig does.
		static void Read(SimpleServerConfig server, SimpleNodeConfig node)
		{
			// Defaults come first, so keys the file lacks still hold a value, and Save later
			// writes that value out.
			server.defaultProperties();
			node.defaultProperties();
			server.readConfig("Server", file);
			node.readConfig("Node", file);
		}

		// Writes both parts as MainForm.doSaveConfig does.
		static void Save(SimpleServerConfig server, SimpleNodeConfig node)
		{
			server.writeConfig("Server", file);
			node.updateCfgFile(server);
			node.writeConfig("Node", file);
		}

		[Fact]
		public void AppliedValuesReadBack()
		{
			using (new ServerFolders())
			{
				File.WriteAllText(file, "# my comment\r\nServer.SQLUser = bob\r\nNode.DBUser = carol\r\n");
				NServerConfig server = new NServerConfig();
				SimpleNodeConfig node = new SimpleNodeConfig();
				Read(server, node);
				Assert.Equal("bob", server.SQLUser);
				Assert.Equal("carol", node.DBUser);
				server.ClientListenPort = 1234;
				server.EnableSessions = true;
				server.SQLUser = "alice";
				server.DefaultLogMethod = Config.LogMethod.syslog_file;
				node.DBUser = "dave";
				Save(server, node);

				NServerConfig serverBack = new NServerConfig();
				SimpleNodeConfig nodeBack = new SimpleNodeConfig();
				Read(serverBack, nodeBack);
				// These are distinct instances, so the test passes only if == compares settings
				// rather than references.
				Assert.True(server == serverBack);
				Assert.True(node == nodeBack);
				Assert.Equal(Config.LogMethod.syslog_file, serverBack.DefaultLogMethod);
			}
		}

		[Fact]
		public void SavingKeepsTheFilesOtherLinesAndAppendsMissingOnes()
		{
			using (new ServerFolders())
			{
				// Other.Thing belongs to neither part, Server.Unknown matches no property, and
				// ClientListenPort holds text that is not a number.
				File.WriteAllText(file, "# my comment\r\nServer.SQLUser = bob\r\nOther.Thing = 1\r\nServer.Unknown = x\r\nServer.ClientListenPort = port\r\nNode.DBUser = carol\r\n");
				NServerConfig server = new NServerConfig();
				SimpleNodeConfig node = new SimpleNodeConfig();
				Read(server, node);
				// The unparsable port leaves the default from defaultProperties in place.
				Assert.Equal(25452, server.ClientListenPort);
				server.SQLUser = "alice";
				Save(server, node);

				string[] lines = File.ReadAllText(file).Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
				// Existing lines keep their order and place; SQLUser is rewritten where it stood,
				// and the port line now holds the number.
				Assert.Equal(new string[] { "# my comment", "Server.SQLUser = alice", "Other.Thing = 1", "Server.Unknown = x", "Server.ClientListenPort = 25452", "Node.DBUser = carol" }, lines.Take(6));
				// There is exactly one such line, so the changed key was replaced and not appended
				// a second time.
				Assert.Single(lines, "Server.SQLUser = alice");
				// Keys missing from the file are appended with their default values, for the
				// server part and the node part alike.
				Assert.Single(lines, "Server.LogFileName = server.log");
				Assert.Single(lines, "Node.DBHost = localhost");
				Assert.Single(lines, "Node.EnableSessions = 0");
				// The file ends with a line break, so Split leaves an empty last element.
				Assert.Equal("", lines[lines.Length - 1]);
			}
		}

		[Fact]
		public void DefaultsResetOnePropertyOrAll()
		{
			// No folder is needed because nothing here touches a file.
			NClusterServerConfig server = new NClusterServerConfig();
			server.defaultProperties();
			// Clone keeps a snapshot of the defaults to compare against after the edits.
			NClusterServerConfig defaults = (NClusterServerConfig)server.Clone();
			server.SQLUser = "bob";
			server.NodeCount = 9;
			server.BroadcastConfig = true;
			server.DefaultLogMethod = Config.LogMethod.remote;

			// Only NodeCount returns to its default of 2; SQLUser keeps its edited value.
			server.defaultProperty("NodeCount");
			Assert.Equal(2, server.NodeCount);
			Assert.Equal("bob", server.SQLUser);

			// Every property is reset, including the bool and the enum.
			server.defaultProperties();
			Assert.True(server == defaults);
			Assert.Equal("/local", server.LicenceServer);
			Assert.Equal(Config.LogMethod.stdout, server.DefaultLogMethod);
		}
	}
}
