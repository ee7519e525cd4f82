/*
 * Reuses every SimpleServerConfig setting unchanged and declares no members of its own.
 */
using System.ComponentModel;

namespace Neurotec.ConfigAssistant
{
	[DefaultProperty("Name")]
	public class NServerConfig : SimpleServerConfig
	{
	}
}
