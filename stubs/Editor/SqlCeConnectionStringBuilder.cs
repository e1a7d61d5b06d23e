// Stand-in for the SQL Server Compact connection-string builder, which NuGet does not serve here:
// it accepts the keywords of SQL Server Compact 4.0 (and refuses any other, as the real one does)
// and offers them as properties.
using System.ComponentModel;
using System.Data.Common;
using System.Linq;

namespace System.Data.SqlServerCe
{
	/// <summary>
	/// Typed properties exist here for only six of the thirteen keywords; the rest can be reached
	/// only through the indexer, whereas the real SQL Server Compact builder has a typed property
	/// for each keyword it supports.
	/// </summary>
	public sealed class SqlCeConnectionStringBuilder : DbConnectionStringBuilder
	{
		private static readonly string[] Keywords = { "Data Source", "Password", "Encrypt", "Encryption Mode", "Max Database Size", "Max Buffer Size", "Mode", "Persist Security Info", "Locale Identifier", "Temp File Directory", "Autoshrink Threshold", "Flush Interval", "Default Lock Timeout" };

		public SqlCeConnectionStringBuilder()
		{
		}

		public SqlCeConnectionStringBuilder(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public override object this[string keyword]
		{
			get { return base[Keyword(keyword)]; }
			set { base[Keyword(keyword)] = value; }
		}

		private static string Keyword(string keyword)
		{
			string known = Keywords.FirstOrDefault(candidate => candidate.Equals(keyword.Trim(), StringComparison.OrdinalIgnoreCase));
			if (known == null)
				throw new ArgumentException("Keyword not supported: '" + keyword + "'.");
			return known;
		}

		private string Get(string keyword)
		{
			object value;
			return TryGetValue(keyword, out value) ? value.ToString() : string.Empty;
		}

		[DisplayName("Data Source")]
		public string DataSource { get { return Get("Data Source"); } set { this["Data Source"] = value; } }

		[DisplayName("Password")]
		public string Password { get { return Get("Password"); } set { this["Password"] = value; } }

		[DisplayName("Encrypt")]
		public bool Encrypt { get { return Get("Encrypt") == "True"; } set { this["Encrypt"] = value; } }

		[DisplayName("Max Database Size")]
		public int MaxDatabaseSize { get { int size; return int.TryParse(Get("Max Database Size"), out size) ? size : 256; } set { this["Max Database Size"] = value; } }

		[DisplayName("Max Buffer Size")]
		public int MaxBufferSize { get { int size; return int.TryParse(Get("Max Buffer Size"), out size) ? size : 1024; } set { this["Max Buffer Size"] = value; } }

		[DisplayName("Persist Security Info")]
		public bool PersistSecurityInfo { get { return Get("Persist Security Info") == "True"; } set { this["Persist Security Info"] = value; } }
	}
}
