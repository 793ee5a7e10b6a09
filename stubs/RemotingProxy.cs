// Stand-in for the application server's proxy: runs the apps' SQL on PostgreSQL through Npgsql.
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace ApServerProvider
{
	public class RemotingProxy
	{
		public enum RecordStatus { All, Enabled, Disabled }

		string _connectionString;

		public RemotingProxy(string connectionString)
		{
			_connectionString = connectionString;
		}

		// A condition on the enabled column; a caller may put "a." before it.
		public string GetStatusString(RecordStatus status)
		{
			return status == RecordStatus.All ? "enabled in ('Y','N')" : status == RecordStatus.Enabled ? "enabled='Y'" : "enabled='N'";
		}

		public DataTable GetDataTable(string sql, Hashtable param = null)
		{
			// PostgreSQL has no Oracle (+): "from A a, B b where a.x = b.y(+) and" becomes a left join.
			sql = Regex.Replace(sql, @"from (\w+ \w+), (\w+ \w+) where ([\w.]+ = [\w.]+)\(\+\) and", "from $1 left join $2 on $3 where");
			NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, _connectionString);
			foreach (DictionaryEntry p in param ?? new Hashtable())
				adapter.SelectCommand.Parameters.AddWithValue((string)p.Key, p.Value);
			DataTable table = new DataTable();
			adapter.Fill(table);
			return table;
		}
	}
}
