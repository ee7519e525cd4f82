using System.ComponentModel;

namespace Neurotec.ConfigAssistant
{
	/// <summary>
	/// Each string property has a DefaultValue, so defaultProperties leaves none of them null.
	/// readConfig, writeConfig and == all call methods on the current value and fail on null.
	/// </summary>
	[DefaultProperty("Name")]
	public class SimpleServerConfig : Config
	{
		/// <summary>
		/// Port defaults are boxed as ushort to match the property type, which SetValue requires.
		/// </summary>
		private ushort _ClientListenPort;
		[Description("Port on which server listens for client application connections.")]
		[DefaultValue((object)(ushort)25452)]
		[Category("Server")]
		public ushort ClientListenPort
		{
			get
			{
				return _ClientListenPort;
			}
			set
			{
				_ClientListenPort = value;
			}
		}
		private string _ClientListenAddr;
		/// <summary>
		/// In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.
		/// </summary>
		[Description("In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.")]
		[DefaultValue("0.0.0.0")]
		[Category("Server")]
		public string ClientListenAddr
		{
			get
			{
				return _ClientListenAddr;
			}
			set
			{
				_ClientListenAddr = value;
			}
		}
		private ushort _MonitorListenPort;
		[DefaultValue((object)(ushort)28015)]
		[Category("Server")]
		[Description("Port used by server for monitoring nodes.")]
		public ushort MonitorListenPort
		{
			get
			{
				return _MonitorListenPort;
			}
			set
			{
				_MonitorListenPort = value;
			}
		}
		private string _MonitorListenAddr;
		/// <summary>
		/// In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.
		/// </summary>
		[DefaultValue("0.0.0.0")]
		[Category("Server")]
		[Description("In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.")]
		public string MonitorListenAddr
		{
			get
			{
				return _MonitorListenAddr;
			}
			set
			{
				_MonitorListenAddr = value;
			}
		}
		private ushort _AdminListenPort;
		[DefaultValue((object)(ushort)24932), Category("Server"), Description("Port for administrating tasks (dbsplit, aglupdate...)")]
		public ushort AdminListenPort
		{
			get
			{
				return _AdminListenPort;
			}
			set
			{
				_AdminListenPort = value;
			}
		}
		private string _AdminListenAddr;
		/// <summary>
		/// In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.
		/// </summary>
		[Description("In case computer has many network interfaces. 0.0.0.0 - listen on all interfaces.")]
		[DefaultValue("0.0.0.0")]
		[Category("Server")]
		public string AdminListenAddr
		{
			get
			{
				return _AdminListenAddr;
			}
			set
			{
				_AdminListenAddr = value;
			}
		}
		/// <summary>
		/// Values above 65535 in the file fail to parse and leave the previous value.
		/// </summary>
		private ushort _MaxTaskCount;
		/// <summary>
		/// The maximum number of identification/verification tasks.
		/// </summary>
		[Category("Server")]
		[Description("")]
		[DefaultValue((object)(ushort)1000)]
		public ushort MaxTaskCount
		{
			get
			{
				return _MaxTaskCount;
			}
			set
			{
				_MaxTaskCount = value;
			}
		}
		private string _LogFileName;
		/// <summary>
		/// log file name
		/// </summary>
		[DefaultValue("server.log")]
		[Category("Logging")]
		[Description("")]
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
		/// <summary>
		/// Saved as an integer: the default stdout is 1 and stdout_file is 9. A number with no
		/// named member is kept as read.
		/// </summary>
		private LogMethod _DefaultLogMethod;
		[DefaultValue(LogMethod.stdout)]
		[Category("Logging")]
		[Description("")]
		public LogMethod DefaultLogMethod
		{
			get
			{
				return _DefaultLogMethod;
			}
			set
			{
				_DefaultLogMethod = value;
			}
		}
		/// <summary>
		/// The remotelogger options all carry the 0x10 bit: 17, 18 and 20.
		/// </summary>
		private ushort _RemoteLoggerPort;
		/// <summary>
		/// Port on wich RemoteLogger lisetens for RemoteLogger's messages.
		/// </summary>
		/// <remarks>
		/// To enable Remote Logger you also must enable one of the options for the DefaultLogMethod parameter. Those options end with: ...remotelogger...
		/// </remarks>
		[DefaultValue((object)(ushort)27759)]
		[Category("Logging")]
		[Description("")]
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
		[Category("Logging")]
		[Description("")]
		[DefaultValue("localhost")]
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
		/// <summary>
		/// The empty default is still non-null. It is written as "SQLHost = " after the prefix and
		/// read back as empty.
		/// </summary>
		private string _SQLHost;
		/// <summary>
		/// Host name or IP where database resides (e.g., localhost, server.company.com, 127.0.0.1, etc). Leave blank for Sqlite
		/// </summary>
		[DefaultValue("")]
		[Category("Database")]
		[Description("")]
		public string SQLHost
		{
			get
			{
				return _SQLHost;
			}
			set
			{
				_SQLHost = value;
			}
		}
		private string _SQLUser;
		/// <summary>
		/// User for accessing the database. Leave blank for Sqlite.
		/// </summary>
		[Category("Database")]
		[Description("")]
		[DefaultValue("")]
		public string SQLUser
		{
			get
			{
				return _SQLUser;
			}
			set
			{
				_SQLUser = value;
			}
		}
		private string _SQLPassword;
		/// <summary>
		/// Password for database access. Leave blank for Sqlite.
		/// </summary>
		[Category("Database")]
		[Description("")]
		[DefaultValue("")]
		public string SQLPassword
		{
			get
			{
				return _SQLPassword;
			}
			set
			{
				_SQLPassword = value;
			}
		}
		private string _SQLDatabase;
		/// <summary>
		/// Database name, Sqlite database resides in file and folder (e.g. database.sl3 or ../dir/database.sl3)
		/// </summary>
		[Category("Database")]
		[Description("")]
		[DefaultValue("database.db")]
		public string SQLDatabase
		{
			get
			{
				return _SQLDatabase;
			}
			set
			{
				_SQLDatabase = value;
			}
		}
		private ushort _SQLServerPort;
		/// <summary>
		/// Port number. Leave 0 for Sqlite.
		/// </summary>
		[Category("Database")]
		[Description("")]
		[DefaultValue((object)(ushort)0)]
		public ushort SQLServerPort
		{
			get
			{
				return _SQLServerPort;
			}
			set
			{
				_SQLServerPort = value;
			}
		}
		/// <summary>
		/// A value must fit on one line, because a CRLF inside it splits it into separate lines on
		/// the next read.
		/// </summary>
		private string _SQLDBQuery;
		/// <summary>
		/// Database query. All results will be splitted between all nodes.
		/// </summary>
		[Description("SQL data query. Data will be splitted to all nodes.")]
		[DefaultValue("select * from usertbl")]
		[Category("Database")]
		public string SQLDBQuery
		{
			get
			{
				return _SQLDBQuery;
			}
			set
			{
				_SQLDBQuery = value;
			}
		}
		private string _SQLDBUpdateQueryPattern;
		/// <summary>
		/// Database query pattern for updates.
		/// </summary>
		[Category("Database")]
		[Description("Data update query. Data will be updated for all nodes.")]
		[DefaultValue("select * from usertbl where dbid = '@id@'")]
		public string SQLDBUpdateQueryPattern
		{
			get
			{
				return _SQLDBUpdateQueryPattern;
			}
			set
			{
				_SQLDBUpdateQueryPattern = value;
			}
		}
		private string _DBTemplate;
		/// <summary>
		/// Field to store binary templates.
		/// </summary>
		[Description("Field to store binary templates.")]
		[DefaultValue("template")]
		[Category("Database")]
		public string DBTemplate
		{
			get
			{
				return _DBTemplate;
			}
			set
			{
				_DBTemplate = value;
			}
		}
		private string _UidName;
		/// <summary>
		/// Unique column name from database table.
		/// </summary>
		[Description("Field that uniquely identifies a template owner.")]
		[DefaultValue("dbid")]
		[Category("Database")]
		public string UidName
		{
			get
			{
				return _UidName;
			}
			set
			{
				_UidName = value;
			}
		}
		private string _SQLDriverName;
		/// <summary>
		/// Standard drivers: oracle_drv, mssql_drv, mysql_drv, sqlite_drv.
		/// </summary>
		[Category("Database")]
		[Description("Standard drivers: oracle_drv, mssql_drv, mysql_drv, sqlite_drv.")]
		[DefaultValue("sqlite_drv")]
		public string SQLDriverName
		{
			get
			{
				return _SQLDriverName;
			}
			set
			{
				_SQLDriverName = value;
			}
		}
		/// <summary>
		/// Saved as 1 or 0. Any value other than "0" reads back as true.
		/// </summary>
		private bool _EnableSessions;
		/// <summary>
		/// Enable or disable saving of sessions.
		/// </summary>
		[Description("Enable or disable saving of sessions.")]
		[DefaultValue(false)]
		[Category("Server")]
		public bool EnableSessions
		{
			get
			{
				return _EnableSessions;
			}
			set
			{
				_EnableSessions = value;
			}
		}
		private string _HashName;
		/// <summary>
		/// Hash column name.
		/// </summary>
		[Category("Server")]
		[Description("Hash column name.")]
		[DefaultValue("hash_name")]
		public string HashName
		{
			get
			{
				return _HashName;
			}
			set
			{
				_HashName = value;
			}
		}
	}
}
