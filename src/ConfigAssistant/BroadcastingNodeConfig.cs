/*
 * Adds server, monitor and logging settings to SimpleNodeConfig for editing in a property grid.
 * Each property is a plain get/set over its own field with no checks. The attributes only tell the
 * editor how to group, reset and describe a property. DefaultValue never assigns the field, so
 * strings start null and ports start at 0 until set.
 */
using System.ComponentModel;

namespace Neurotec.ConfigAssistant
{
	[DefaultProperty("Name")]
	public class BroadcastingNodeConfig : SimpleNodeConfig
	{
		string _ServerAddr;
		[Category("Server")]
		[DefaultValue("127.0.0.1")]
		[Description("")]
		public string ServerAddr
		{
			get
			{
				return _ServerAddr;
			}
			set
			{
				_ServerAddr = value;
			}
		}
		ushort _ServerPort;
		/// <summary>
		/// The (object)(ushort) cast picks the object overload so the default is stored as a
		/// ushort; an int 27247 would never equal the property's ushort value, so the grid would
		/// always treat it as changed.
		/// </summary>
		[Category("Server")]
		[Description("")]
		[DefaultValue((object)(ushort)27247)]
		public ushort ServerPort
		{
			get
			{
				return _ServerPort;
			}
			set
			{
				_ServerPort = value;
			}
		}
		string _MonitorAddr;
		[DefaultValue("127.0.0.1")]
		[Description("")]
		[Category("Server")]
		public string MonitorAddr
		{
			get
			{
				return _MonitorAddr;
			}
			set
			{
				_MonitorAddr = value;
			}
		}
		ushort _MonitorPort;
		[Description("")]
		[Category("Server")]
		[DefaultValue((object)(ushort)28015)]
		public ushort MonitorPort
		{
			get
			{
				return _MonitorPort;
			}
			set
			{
				_MonitorPort = value;
			}
		}

		private ushort _RemoteLoggerPort;
		/// <summary>
		/// Port on wich RemoteLogger lisetens for RemoteLogger's messages.
		/// </summary>
		/// <remarks>
		/// To enable Remote Logger you also must enable one of the options for the DefaultLogDest parameter. Those options end with: ...remotelogger...
		/// </remarks>
		[DefaultValue((object)(ushort)27759)]
		[Description("")]
		[Category("Logging")]
		public ushort RemoteLoggerPort
		{
			get
			{
				return _RemoteLoggerPort;
			}
			set
			{
				_RemoteLoggerPort = value;
			}
		}

		private string _RemoteLoggerAddr;
		[Description("")]
		[DefaultValue("localhost")]
		[Category("Logging")]
		public string RemoteLoggerAddr
		{
			get
			{
				return _RemoteLoggerAddr;
			}
			set
			{
				_RemoteLoggerAddr = value;
			}
		}
		private string _LogFileName;
		/// <summary>
		/// log file name.
		/// </summary>
		[Description("")]
		[DefaultValue("node.log")]
		[Category("Logging")]
		public string LogFileName
		{
			get
			{
				return _LogFileName;
			}
			set
			{
				_LogFileName = value;
			}
		}
		private LogMethod _DefaultLogDest;
		/// <summary>
		/// The enum default goes through the object overload boxed as a LogMethod, so it matches
		/// the property's type with no cast.
		/// </summary>
		[Category("Logging")]
		[Description("")]
		[DefaultValue(LogMethod.stdout)]
		public LogMethod DefaultLogDest
		{
			get
			{
				return _DefaultLogDest;
			}
			set
			{
				_DefaultLogDest = value;
			}
		}
	}
}
