/*
 * Base for table-backed apps: a subclass sets TABLE_NAME and PK_NAME, and GetAll then selects that
 * table, filtered by record status and ordered by key.
 */
using System.Data;
using ApServerProvider;

namespace Com.Garravik.MES.App
{
	public class BaseApp
	{
		protected RemotingProxy _remotingProxy;
		protected string TABLE_NAME;
		protected string PK_NAME;

		public BaseApp(RemotingProxy remotingProxy)
		{
			_remotingProxy = remotingProxy;
		}

		public virtual DataTable GetAll(RemotingProxy.RecordStatus status)
		{
			// With Enabled this yields "select * from T where enabled='Y' order by K".
			string sql = "select * from " + TABLE_NAME + " where " + _remotingProxy.GetStatusString(status) + " order by " + PK_NAME;
			return _remotingProxy.GetDataTable(sql);
		}
	}
}
