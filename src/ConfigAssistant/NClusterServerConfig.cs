using System.ComponentModel;

namespace Neurotec.ConfigAssistant
{
	/// <summary>
	/// Every public property here and in the base classes is read, written and compared by name
	/// through reflection. Renaming one changes its key in the file, and existing lines under the
	/// old name stay unmatched.
	/// </summary>
	[DefaultProperty("Name")]
	public class NClusterServerConfig : SimpleServerConfig
	{
		/// <summary>
		/// ushort: a file value above 65535, or a negative one, fails to parse, and the property
		/// keeps its previous value.
		/// </summary>
		private ushort _JoinListenPort;
		/// <summary>
		/// Port on wich server listens for node requests to join the cluster.
		/// </summary>
		[Category("Server")]
		[Description("Port on wich server listens for node requests to join the cluster.")]
		[DefaultValue((object)(ushort)27247)]
		public ushort JoinListenPort
		{
			get
			{
				return _JoinListenPort;
			}
			set
			{
				_JoinListenPort = value;
			}
		}
		private string _JoinListenAddr;
		/// <summary>
		/// In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.
		/// </summary>
		[Description("In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.")]
		[DefaultValue("0.0.0.0")]
		[Category("Server")]
		public string JoinListenAddr
		{
			get
			{
				return _JoinListenAddr;
			}
			set
			{
				_JoinListenAddr = value;
			}
		}
		private ushort _NodeCheckInterval;
		/// <summary>
		/// the cluster is synchronized with the nodes every so many seconds.
		/// </summary>
		[Description("")]
		[Category("Server")]
		[DefaultValue((object)(ushort)3)]
		public ushort NodeCheckInterval
		{
			get
			{
				return _NodeCheckInterval;
			}
			set
			{
				_NodeCheckInterval = value;
			}
		}
		private ushort _NodeCount;
		/// <summary>
		/// When so many nodes cluster automatically.
		/// </summary>
		[DefaultValue((object)(ushort)2)]
		[Category("Server")]
		[Description("Cluster starts automatically when this number of nodes join cluster.")]
		public ushort NodeCount
		{
			get
			{
				return _NodeCount;
			}
			set
			{
				_NodeCount = value;
			}
		}
		private ushort _SpareCount;
		/// <summary>
		/// Number of spare nodes.
		/// </summary>
		[Description("Number of spare nodes (0 - disabled).")]
		[DefaultValue((object)(ushort)0)]
		[Category("Server")]
		public ushort SpareCount
		{
			get
			{
				return _SpareCount;
			}
			set
			{
				_SpareCount = value;
			}
		}
		private string _SQLDBHashQueryPattern;
		/// <summary>
		/// Database query pattern for fast search by hash values. Provides required data to hashing algorithm.
		/// </summary>
		[Category("Server")]
		[DefaultValue("select * from usertbl where hash_name=@hash@")]
		[Description("Hash query pattern.")]
		public string SQLDBHashQueryPattern
		{
			get
			{
				return _SQLDBHashQueryPattern;
			}
			set
			{
				_SQLDBHashQueryPattern = value;
			}
		}
		/// <summary>
		/// Saved as 1 or 0. On reading, any value other than "0" counts as true.
		/// </summary>
		private bool _BroadcastConfig;
		/// <summary>
		/// If broadcasting_config is enabled, nodes see server through broadcasting and configure themselves automatically.
		/// </summary>
		[Description("When broadcasting is enabled, nodes are configured on server.")]
		[Category("Broadcasting")]
		[DefaultValue(false)]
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
		private ushort _BroadcastConfigPort;
		[Category("Broadcasting")]
		[Description("")]
		[DefaultValue((object)(ushort)25187)]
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
		private string _BroadcastServerGroup;
		[Description("")]
		[Category("Broadcasting")]
		[DefaultValue("default")]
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
