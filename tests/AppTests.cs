/*
 * xUnit tests that reseed two tables through the proxy, then compare each app's query results,
 * flattened to text, against fixed rows.
 */
using System.Data;
using System.Linq;
using ApServerProvider;
using Com.Garravik.MES.App;
using Xunit;

public class AppTests
{
	RemotingProxy proxy = new RemotingProxy("Host=localhost;Username=postgres;Password=postgres");

	public AppTests()
	{
		// xUnit builds a new instance per test, so this truncate and seed runs before every test.
		proxy.GetDataTable(@"truncate sys_customer, sys_model;
insert into sys_customer values (1,'C1','Acme','Y'),(2,'C2','Bolt','N');
insert into sys_model values (2,20,'B',1,'Y'),(1,10,'C',null,'Y'),(3,30,'A',2,'N')");
	}

	/// <summary>
	/// Commas separate values and semicolons separate rows; a null column prints empty, as in
	/// "1,10,C,,Y".
	/// </summary>
	static string Rows(DataTable table) => string.Join(";", table.Select().Select(r => string.Join(",", r.ItemArray)));

	[Fact]
	public void ModelDefineAppJobs()
	{
		var app = new ModelDefineApp(proxy);
		Assert.Equal("C1;C2", Rows(app.GetCustomerCode()));
		// Rows were inserted out of key order, so this expects ordering by key.
		Assert.Equal("1,10,C,,Y;2,20,B,1,Y", Rows(app.GetAll(RemotingProxy.RecordStatus.Enabled)));
		Assert.Equal("3,30,A,2,N", Rows(app.GetAll(RemotingProxy.RecordStatus.Disabled)));
	}

	[Fact]
	public void ModelDefineeAppJobs()
	{
		var app = new ModelDefineeApp(proxy);
		// This expects ordering by model name, with the model that has no customer kept and given
		// an empty name.
		Assert.Equal("3,30,A,2,N,Bolt;2,20,B,1,Y,Acme;1,10,C,,Y,", Rows(app.GetAll(RemotingProxy.RecordStatus.All)));
		Assert.Equal("1,Acme", Rows(app.GetCustomerId()));
		Assert.Equal("Acme", Rows(app.GetCustomerName(1)));
	}
}
