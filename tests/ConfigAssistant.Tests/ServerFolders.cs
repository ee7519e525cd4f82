using System;
using System.IO;
using Xunit;

// The forms share the working directory and the display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Neurotec.ConfigAssistant.Tests
{
	// A temporary working folder laid out as the program expects: each named server folder
	// holds the stand-in exe and the .conf file from stubs/.
	sealed class ServerFolders : IDisposable
	{
		/// <summary>
		/// Captured before the constructor changes it, so Dispose can restore it.
		/// </summary>
		readonly string previous = Directory.GetCurrentDirectory();
		public readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public ServerFolders(params string[] servers)
		{
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string server in servers)
			{
				Directory.CreateDirectory(Path.Combine(Root, server));
				File.Copy(Path.Combine(bin, "ServerStandIn.exe"), Path.Combine(Root, server, server + ".exe"));
				File.Copy(Path.Combine(bin, server + ".conf"), Path.Combine(Root, server, server + ".conf"));
			}
			// Needed when no server is named; otherwise the folder already exists.
			Directory.CreateDirectory(Root);
			Directory.SetCurrentDirectory(Root);
		}

		public void Dispose()
		{
			// Restored first, because Windows cannot delete a process's current directory.
			Directory.SetCurrentDirectory(previous);
			Directory.Delete(Root, true);
		}
	}
}
