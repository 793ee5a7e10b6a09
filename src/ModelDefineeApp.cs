/*
 * Reads model records with their customer names, and customer lookup data, through the remoting
 * proxy; the constructor first points the base class at the sys_model table and its model_id key.
 */
using System.Collections;
using System.Data;
using Microsoft.Win32;

using ApServerProvider;

namespace Com.Garravik.MES.App
{
	/// <summary>
	/// Summary description for ModelDefineeApp.
	/// </summary>
	public class ModelDefineeApp : BaseApp
	{
        /// <summary>
        /// constractor
        /// </summary>
        /// <param name="remotingProxy">remote object</param>
        public ModelDefineeApp(RemotingProxy remotingProxy)
            : base(remotingProxy) {
            base.TABLE_NAME = "sys_model";
            base.PK_NAME = "model_id";
        }

        public override DataTable GetAll(RemotingProxy.RecordStatus status)
        {
            // The (+) outer join keeps models whose customer_id matches no customer, leaving
            // customer_name empty; the status text follows "a." so it must name a model column.
            string sql = @"select a.*, b.customer_name from sys_model a, sys_customer b where a.customer_id = b.customer_id(+) and a." + _remotingProxy.GetStatusString(status) + " order by a.model_name";
            return _remotingProxy.GetDataTable(sql);
        }//end public

        public DataTable GetCustomerId() {
            string sql = @"select customer_id,customer_name from sys_customer where enabled='Y'";
            return _remotingProxy.GetDataTable(sql);
        }//end public

        public DataTable GetCustomerName(int customerId) {
            string sql = @"select customer_name from sys_customer where customer_id=@customerId";
            Hashtable param = new Hashtable(1);
            // The key must match the @customerId placeholder in the SQL.
            param.Add("@customerId", customerId);
            return _remotingProxy.GetDataTable(sql, param);
        }//end public
    }
}
