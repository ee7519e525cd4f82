// Stand-in for the real NServer, NClusterServer and NClusterNode, which can't be had here.
// The same program is laid out under each of the three names. Started in its folder,
// it appends one line naming itself and its working directory to started.log, then exits.
using System;
using System.IO;
using System.Reflection;
namespace Neurotec.ConfigAssistant.Stubs
{
	static class ServerStandIn
	{
		static void Main()
		{
			string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
			File.AppendAllText("started.log", name + " started in " + Directory.GetCurrentDirectory() + Environment.NewLine);
		}
	}
}
