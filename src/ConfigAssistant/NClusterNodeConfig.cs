/*
 * Extends BroadcastingNodeConfig with the settings a node uses to reach its server by broadcast.
 * All four Broadcasting properties are plain fields behind get/set, with no validation here.
 * BroadcastConfig is the switch, and the port, address and group describe that broadcast.
 */
using System.ComponentModel;

namespace Neurotec.ConfigAssistant
{
	[DefaultProperty("Name")]
	public class NClusterNodeConfig : BroadcastingNodeConfig
	{
		bool _BroadcastConfig;
		/// <summary>
		/// If broadcasting_config is enabled, nodes see server through broadcasting and configure themselves automatically
		/// </summary>
		[Description("")]
		[DefaultValue(false)]
		[Category("Broadcasting")]
		public bool BroadcastConfig
		{
			get
			{
				return _BroadcastConfig;
			}
			set
			{
				_BroadcastConfig = value;
			}
		}
		ushort _BroadcastConfigPort;
		/// <summary>
		/// The cast keeps the default a ushort, so the editor can match it against the stored port.
		/// </summary>
		[Category("Broadcasting")]
		[DefaultValue((object)(ushort)25187)]
		[Description("")]
		public ushort BroadcastConfigPort
		{
			get
			{
				return _BroadcastConfigPort;
			}
			set
			{
				_BroadcastConfigPort = value;
			}
		}
		string _BroadcastAddr;
		[Description("")]
		[DefaultValue("255.255.255.255")]
		[Category("Broadcasting")]
		public string BroadcastAddr
		{
			get
			{
				return _BroadcastAddr;
			}
			set
			{
				_BroadcastAddr = value;
			}
		}
		string _BroadcastServerGroup;
		[Description("")]
		[DefaultValue("default")]
		[Category("Broadcasting")]
		public string BroadcastServerGroup
		{
			get
			{
				return _BroadcastServerGroup;
			}
			set
			{
				_BroadcastServerGroup = value;
			}
		}
	}
}
