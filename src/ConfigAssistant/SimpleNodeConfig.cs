using System.ComponentModel;

namespace Neurotec.ConfigAssistant
{
	[DefaultProperty("Name")]
	public class SimpleNodeConfig : Config
	{
		private string _SQLModuleName;
		/// <summary>
		/// Standard drivers: sqlite_node_drv, mssql_node_drv, mysql_node_drv, memory_node_drv, msaccess_node_drv.
		/// </summary>
		[DefaultValue("sqlite_node_drv")]
		[Category("Database")]
		[Description("Standard drivers: sqlite_node_drv, mssql_node_drv, mysql_node_drv, memory_node_drv, msaccess_node_drv.")]
		public string SQLModuleName
		{
			get
			{
				return _SQLModuleName;
			}
			set
			{
				_SQLModuleName = value;
			}
		}
		string _DBHostField;
		/// <summary>
		/// Host name or IP where database resides (e.g., localhost, server.company.com, 127.0.0.1, etc). Leave blank for Sqlite
		/// </summary>
		[Category("Database")]
		[DefaultValue("localhost")]
		[Description("")]
		public string DBHost
		{
			get
			{
				return _DBHostField;
			}
			set
			{
				_DBHostField = value;
			}
		}
		string _DBUserField;
		/// <summary>
		/// User for accessing the database. Leave blank for Sqlite.
		/// </summary>
		[DefaultValue("node")]
		[Category("Database")]
		[Description("")]
		public string DBUser
		{
			get
			{
				return _DBUserField;
			}
			set
			{
				_DBUserField = value;
			}
		}
		string _DBPasswordField;
		/// <summary>
		/// Password for database access. Leave blank for Sqlite.
		/// </summary>
		[DefaultValue("none")]
		[Category("Database")]
		[Description("")]
		public string DBPassword
		{
			get
			{
				return _DBPasswordField;
			}
			set
			{
				_DBPasswordField = value;
			}
		}
		string _DBDatabaseField;
		/// <summary>
		/// Database name, Sqlite database resides in file and folder (e.g. database.sl3 or ../dir/database.sl3)
		/// </summary>
		[Category("Database")]
		[DefaultValue("node_db")]
		[Description("")]
		public string DBDatabase
		{
			get
			{
				return _DBDatabaseField;
			}
			set
			{
				_DBDatabaseField = value;
			}
		}
		string _DBTableField;
		[DefaultValue("node_tbl")]
		[Category("Database")]
		[Description("")]
		public string DBTable
		{
			get
			{
				return _DBTableField;
			}
			set
			{
				_DBTableField = value;
			}
		}
		ushort _DBServerPortField;
		/// <summary>
		/// Port number. Leave 0 for Sqlite.
		/// </summary>
		[DefaultValue((object)(ushort)0)]
		[Category("Database")]
		[Description("")]
		public ushort DBServerPort
		{
			get
			{
				return _DBServerPortField;
			}
			set
			{
				_DBServerPortField = value;
			}
		}
		string _DBColumnNameHashField;
		/// <summary>
		/// Column name in database where to store fast search identification information.
		/// </summary>
		[DefaultValue("node_hash")]
		[Description("")]
		[Category("Database")]
		public string DBColumnNameHash
		{
			get
			{
				return _DBColumnNameHashField;
			}
			set
			{
				_DBColumnNameHashField = value;
			}
		}
		string _DBColumnNameIdField;
		/// <summary>
		/// Column name in Datavase where to store some unique identification number.
		/// </summary>
		[Description("")]
		[Category("Database")]
		[DefaultValue("node_id")]
		public string DBColumnNameId
		{
			get
			{
				return _DBColumnNameIdField;
			}
			set
			{
				_DBColumnNameIdField = value;
			}
		}
		string _AlgFileName;
		/// <summary>
		/// Algorithm used for fingerprint and/or face matching (e.g. NMatchers for NBiometrics.dll)
		/// </summary>
		[Description("Algorithm used for fingerprint and/or face matching (e.g. NMatchers for NBiometrics.dll)")]
		[Category("Matching")]
		[DefaultValue("NBiometrics")]
		public string AlgFileName
		{
			get
			{
				return _AlgFileName;
			}
			set
			{
				_AlgFileName = value;
			}
		}

		bool _EnableSessions;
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
	}
}
