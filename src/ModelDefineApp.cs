/*
 * Points the inherited data access at the sys_model table keyed by ruid, and adds an unfiltered
 * customer_code query on sys_customer.
 */
using System.Data;
using ApServerProvider;

namespace Com.Garravik.MES.App
{
	public class ModelDefineApp:BaseApp
	{
		public ModelDefineApp(RemotingProxy remotingProxy) : base(remotingProxy) 
		{
            TABLE_NAME = "sys_model";
            PK_NAME = "ruid";
		}
        
        public DataTable GetCustomerCode()
        {
             // Without ORDER BY, the database decides the row order.
             string strSql = @"select customer_code from sys_customer ";
             return _remotingProxy.GetDataTable(strSql);
        }
	}
}
