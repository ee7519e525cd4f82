/*
 * Maps the public properties of Config subclasses to lines of the form "prefix.Name = value" in a
 * text file, using reflection. readConfig keeps every file line in cfgfile and sets the properties
 * that match. writeConfig replays cfgfile, rewrites matched lines in place and appends properties
 * that have no line. Calling readConfig first therefore keeps unrelated lines when writeConfig
 * saves. Defaults come from each property's DefaultValueAttribute, and == compares property
 * values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace Neurotec.ConfigAssistant
{
	public class Config : ICloneable
	{
		/// <summary>
		/// With prefix "server", the line "server.LicencePort = 5000" yields Param "LicencePort"
		/// and Value "5000"; the prefix is inserted into the pattern unescaped.
		/// </summary>
		const string matchStr = @"^{0}\.(?<Param>\w*)\s*=\s*(?<Value>.*)";
		/// <summary>
		/// Every file line in order; readConfig appends to it without clearing, and writeLine
		/// replaces or appends entries.
		/// </summary>
		List<string> cfgfile = new List<string>();
		public void updateCfgFile(Config cfg)
		{
			// Assigns the same list reference, so later writes through either instance change
			// both.
			cfgfile = cfg.cfgfile;
		}
		// Resets properties to their default values
		public void defaultProperties()
		{
			Type T = this.GetType();
			System.Reflection.PropertyInfo[] pi = T.GetProperties();
			foreach (System.Reflection.PropertyInfo p in pi)
			{
				DefaultValueAttribute[] atts = (DefaultValueAttribute[])p.GetCustomAttributes(typeof(DefaultValueAttribute), true);
				if (atts.Length > 0)
				{
					// SetValue needs the attribute value's type to match the property type, which
					// is why ushort defaults are declared as (object)(ushort).
					p.SetValue(this, atts[0].Value, null);
				}
			}
		}

		// Resets given property to its default value
		public void defaultProperty(string name) 
		{
			System.Reflection.PropertyInfo p = this.GetType().GetProperty(name);
			DefaultValueAttribute[] atts = (DefaultValueAttribute[])p.GetCustomAttributes(typeof(DefaultValueAttribute), true);
			if (atts.Length > 0)
			{
				p.SetValue(this, atts[0].Value, null);
			}
		}

		void error(string msg)
		{
			System.Windows.Forms.MessageBox.Show(msg, "Config Assistant: Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}

		// Reads configuration from file.
		// Parses whole file. All known configuration values are stored in fields. 
		// All other, unknown lines are stored unchanged.
		public void readConfig(string prefix, string fileName)
		{
			try
			{
				Type T = this.GetType();

				System.IO.StreamReader sr = new System.IO.StreamReader(fileName);
				System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(string.Format(matchStr, prefix));
				// The count of 1000 caps the result, so any text past the 999th separator stays in
				// the last element.
				string[] lines = sr.ReadToEnd().Split(new string[] { "\r\n" }, 1000, StringSplitOptions.None);
				foreach (string l in lines)
				{
					cfgfile.Add(l);
				}

				sr.Close();

				foreach (string l in cfgfile)
				{
					System.Text.RegularExpressions.Match m = re.Match(l);
					if (m.Success)
					{
						System.Reflection.PropertyInfo p = T.GetProperty(m.Groups["Param"].Value);
						if (p != null)
						{
							try
							{
								// Dispatch uses the runtime type of the current value; types not
								// listed below are left unchanged, and parse errors are swallowed
								// so the property keeps its value.
								Type p_t = p.GetValue(this, null).GetType();

								if (p_t == typeof(ushort))
								{
									p.SetValue(this, ushort.Parse(m.Groups["Value"].Value), null);
								}
								else
									if (p_t == typeof(bool))
									{
										// Only the exact text "0" gives false; "1", "yes" or "0 "
										// give true.
										p.SetValue(this, m.Groups["Value"].Value != "0", null);
									}
									else
										if (p_t == typeof(string))
										{
											p.SetValue(this, m.Groups["Value"].Value, null);
										}
										else
											if (p_t == typeof(LogMethod))
											{
												p.SetValue(this, (LogMethod)int.Parse(m.Groups["Value"].Value), null);
											}
							}
							catch
							{
							}
						}
					}
				}

				// A file ending in "\r\n" leaves an empty last element; removing trailing blanks
				// stops each write/read cycle from adding blank lines. Index 0 is never removed.
				for (int i = cfgfile.Count - 1; i > 0; i--)
				{
					if (cfgfile[i].Trim() != "")
						break;

					cfgfile.RemoveAt(i);
				}
			}
			catch (Exception e)
			{
				// On any failure, such as a missing file, the current property values are written
				// to that file.
				error(e.Message);
				try
				{
					writeConfig(prefix, fileName);
				}
				catch
				{}
			}
		}

		void writeLine(System.IO.StreamWriter sw, int strindex, string prefix, string param, object val)
		{
			string v;

			// LogMethod is stored as its integer and bool as 1 or 0, matching what readConfig
			// parses back.
			if (val.GetType() == typeof(LogMethod))
				v = ((int)val).ToString();
			else
				if (val.GetType() == typeof(bool))
					v = (bool)val ? "1" : "0";
				else
					v = val.ToString();

			string s = string.Format("{0}.{1} = {2}", prefix, param, v);
			if (strindex == -1)
			{
				cfgfile.Add(s);
			}
			else
			{
				cfgfile[strindex] = s;
			}

			sw.WriteLine(s);
		}

		// Writes configuration to file.
		// When writing a configration value from the known cfgfile, we must rewrite it to the same location (cfgfile.IndexOf).
		// Configuration fields are written at the end of file, that does not contain any configruration lines.
		public void writeConfig(string prefix, string fileName)
		{
			Type T = this.GetType();

			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(string.Format(matchStr, prefix));

			System.IO.StreamWriter sw = new System.IO.StreamWriter(fileName);
			sw.NewLine = "\r\n";

			List<string> done = new List<string>();

			if (cfgfile != null)
			{
				for (int i = 0; i < cfgfile.Count; i++)
				{
					string line = cfgfile[i];
					System.Text.RegularExpressions.Match m = re.Match(line);
					if (!m.Success)
					{
						sw.WriteLine(line);
					}
					else
					{
						string param = m.Groups["Param"].Value;
						System.Reflection.PropertyInfo pi = T.GetProperty(param);
						if (pi != null)
						{
							done.Add(param);
							// Passing the index makes cfgfile hold the rewritten line at the same
							// position as in the file.
							writeLine(sw, i, prefix, param, pi.GetValue(this, null));
						}
						else
						{
							sw.WriteLine(line);
						}
					}
				}
			}

			System.Reflection.PropertyInfo[] p = T.GetProperties();
			foreach (System.Reflection.PropertyInfo pi in p)
			{
				if (done.Contains(pi.Name))
					continue;

				// Every public property not found in the file is appended, including ones without
				// a DefaultValueAttribute.
				writeLine(sw, -1, prefix, pi.Name, pi.GetValue(this, null));
			}

			sw.Close();
		}

		public object Clone()
		{
			// Shallow copy: the clone shares cfgfile with the original.
			return this.MemberwiseClone();
		}

		/// <summary>
		/// Combined members are bitwise ORs of the single flags; for example, stdout_syslog is 1|4
		/// = 5, the integer written to the file.
		/// </summary>
		public enum LogMethod
		{
			none = 0,
			stdout = 0x1,
			stderr = 0x2,
			syslog = 0x4,
			stdout_syslog = stdout | syslog,
			stderr_syslog = stderr | syslog,
			file = 0x8,
			stdout_file = (stdout | file),
			stderr_file = (stderr | file),
			syslog_file = (syslog | file),
			remote = 0x10,
			stdout_remotelogger = (stdout | remote),
			stderr_remotelogger = (stderr | remote),
			syslog_remotelogger = (syslog | remote),
		};

		static public bool operator==(Config c1, Config c2)
		{
			Type T1 = c1.GetType();
			Type T2 = c2.GetType();

			if (T1 != T2)
				return false;

			System.Reflection.PropertyInfo[] P1 = T1.GetProperties();

			foreach (System.Reflection.PropertyInfo p1 in P1)
			{
				System.Reflection.PropertyInfo p2 = T2.GetProperty(p1.Name);

				// Values are compared with Equals, so equal strings or numbers in distinct
				// instances make the operator return true.
				if (p1.GetValue(c1, null).Equals(p2.GetValue(c2, null)) == false)
					return false;
			}

			return true;
		}

		static public bool operator!=(Config c1, Config c2)
		{
			return ! (c1 == c2);
		}

		public override bool Equals(object obj)
		{
			// Unlike ==, Equals is reference identity, so two separate configs with equal values
			// are == but not Equals.
			return ReferenceEquals(this, obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		private string _licensingServer;
		[DefaultValue("/local"), Category("Server"), Description("Address on which license server is working.")]
		public string LicenceServer
		{
			get
			{
				return _licensingServer;
			}
			set
			{
				_licensingServer = value;
			}
		}
		private ushort _licensingPort;
		[DefaultValue((object)(ushort)5000), Category("Server"), Description("Port on which license server is working.")]
		public ushort LicencePort
		{
			get
			{
				return _licensingPort;
			}
			set
			{
				_licensingPort = value;
			}
		}
	}
}
