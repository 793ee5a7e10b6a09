/*
 * Runs as a file-based program against a local PostgreSQL server, printing model and customer name
 * tab-separated.
 */
#:project ../src/MES.App.csproj
// Prints each model with its customer's name.
using System.Data;
using ApServerProvider;
using Com.Garravik.MES.App;

ModelDefineeApp app = new ModelDefineeApp(new RemotingProxy("Host=localhost;Username=postgres;Password=postgres"));
// All covers both enabled and disabled rows.
foreach (DataRow row in app.GetAll(RemotingProxy.RecordStatus.All).Rows)
	Console.WriteLine(row["model_name"] + "\t" + row["customer_name"]);
