// Stand-in for DevExpress.DataAccess (SqlDataSource, CustomSqlQuery, QueryParameter, Expression,
// connection parameters, result sets, Excel data source): Fill runs each query on PostgreSQL through
// Npgsql and keeps the rows; the Excel source reads a worksheet through ExcelDataReader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native.Sql;
using Npgsql;

namespace DevExpress.DataAccess
{
	/// <summary>A value computed when a query runs: "?name" reads the report parameter of that name.</summary>
	public class Expression
	{
		public Expression(string expressionString, Type resultType) { ExpressionString = expressionString; ResultType = resultType; }
		public string ExpressionString { get; set; }
		public Type ResultType { get; set; }
		public override string ToString() => ExpressionString;
	}
}

namespace DevExpress.DataAccess.ConnectionParameters
{
	public abstract class DataConnectionParametersBase { }

	public class PostgreSqlConnectionParameters : DataConnectionParametersBase
	{
		public PostgreSqlConnectionParameters() { }
		public PostgreSqlConnectionParameters(string serverName, string port, string databaseName, string userName, string password)
		{
			ServerName = serverName; Port = port; DatabaseName = databaseName; UserName = userName; Password = password;
		}
		public PostgreSqlConnectionParameters(string serverName, int port, string databaseName, string userName, string password)
			: this(serverName, port.ToString(), databaseName, userName, password) { }

		public string ServerName { get; set; }
		public string Port { get; set; }
		public string DatabaseName { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }

		public string ToConnectionString() => new NpgsqlConnectionStringBuilder
		{
			Host = ServerName,
			Port = int.TryParse(Port, out var p) ? p : 5432,
			Database = DatabaseName,
			Username = UserName,
			Password = Password
		}.ConnectionString;
	}
}

namespace DevExpress.DataAccess.Sql
{
	public class QueryParameter
	{
		public string Name { get; set; }
		public Type Type { get; set; }
		public object Value { get; set; }
	}

	public abstract class SqlQuery
	{
		public string Name { get; set; }
		public List<QueryParameter> Parameters { get; } = new List<QueryParameter>();
	}

	public class CustomSqlQuery : SqlQuery
	{
		public CustomSqlQuery() { }
		public CustomSqlQuery(string name, string sql) { Name = name; Sql = sql; }
		public string Sql { get; set; }
	}

	public class SqlQueryCollection : List<SqlQuery>
	{
		public SqlQuery this[string name] => Find(q => q.Name == name);
	}

	public class ConnectionOptions
	{
		public int DbCommandTimeout { get; set; } = 30;
	}

	/// <summary>Runs its queries on PostgreSQL and keeps one result table per query.</summary>
	public class SqlDataSource : Component, IListSource
	{
		public SqlDataSource() { }
		public SqlDataSource(IContainer container) { container?.Add(this); }
		public SqlDataSource(string connectionName, DataConnectionParametersBase connectionParameters) { ConnectionName = connectionName; ConnectionParameters = connectionParameters; }

		public string Name { get; set; }
		public string ConnectionName { get; set; }
		public DataConnectionParametersBase ConnectionParameters { get; set; }
		public ConnectionOptions ConnectionOptions { get; } = new ConnectionOptions();
		public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
		public string ResultSchemaSerializable { get; set; }
		public ResultSet Result { get; private set; } = new ResultSet();

		public void Fill() => Fill(name => null);

		/// <summary>Runs every query; resolveParameter gives the value of a "?name" expression.</summary>
		public void Fill(Func<string, object> resolveParameter)
		{
			// Only PostgreSqlConnectionParameters are accepted here; any other connection type, or
			// none, throws InvalidOperationException, while DevExpress's SqlDataSource connects
			// through many database providers.
			var parameters = ConnectionParameters as PostgreSqlConnectionParameters
				?? throw new InvalidOperationException("Fonte de dados sem parâmetros de conexão PostgreSQL.");
			var result = new ResultSet();
			using (var connection = new NpgsqlConnection(parameters.ToConnectionString()))
			{
				connection.Open();
				// Only CustomSqlQuery entries run; any other SqlQuery kind is skipped without
				// error, whereas DevExpress also runs its built queries such as SelectQuery and
				// StoredProcQuery.
				foreach (var query in Queries.OfType<CustomSqlQuery>())
				{
					using (var command = new NpgsqlCommand(query.Sql, connection) { CommandTimeout = ConnectionOptions.DbCommandTimeout })
					{
						foreach (var p in query.Parameters)
							command.Parameters.AddWithValue(p.Name, ValueOf(p, resolveParameter) ?? DBNull.Value);
						var table = new DataTable(query.Name);
						using (var reader = command.ExecuteReader()) table.Load(reader);
						result.Tables.Add(new ResultTable(table));
					}
				}
			}
			Result = result;
		}

		static object ValueOf(QueryParameter p, Func<string, object> resolveParameter)
		{
			if (!(p.Value is Expression e)) return p.Value;
			var text = (e.ExpressionString ?? "").Trim();
			// Only the "?name" form is evaluated; any other expression text is sent to the
			// database as that literal string, whereas DevExpress evaluates the whole
			// criteria-language expression.
			object value = text.StartsWith("?") ? resolveParameter(text.Substring(1)) : text;
			if (value == null || value == DBNull.Value || e.ResultType == null || e.ResultType.IsInstanceOfType(value)) return value;
			return Convert.ChangeType(value, Nullable.GetUnderlyingType(e.ResultType) ?? e.ResultType);
		}

		bool IListSource.ContainsListCollection => true;
		IList IListSource.GetList() => Result.Tables.Select(t => t.Table).ToList();
	}
}

namespace DevExpress.DataAccess.Native.Sql
{
	public class ResultColumn
	{
		public ResultColumn(DataColumn column) { Name = column.ColumnName; PropertyType = column.DataType; }
		public string Name { get; }
		public Type PropertyType { get; }
	}

	public class ResultTable
	{
		public ResultTable(DataTable table) { Table = table; Columns = table.Columns.Cast<DataColumn>().Select(c => new ResultColumn(c)).ToList(); }
		public DataTable Table { get; }
		public string TableName => Table.TableName;
		public List<ResultColumn> Columns { get; }
	}

	public class ResultSet
	{
		public List<ResultTable> Tables { get; } = new List<ResultTable>();
		public ResultTable this[string name] => Tables.FirstOrDefault(t => t.TableName == name);
	}
}

namespace DevExpress.DataAccess.Excel
{
	public class ExcelWorksheetSettings
	{
		public ExcelWorksheetSettings(string worksheetName) { WorksheetName = worksheetName; }
		public string WorksheetName { get; }
	}

	public class ExcelSourceOptions
	{
		public ExcelSourceOptions(ExcelWorksheetSettings settings) { ImportSettings = settings; }
		public ExcelWorksheetSettings ImportSettings { get; }
		public bool UseFirstRowAsHeader { get; set; } = true;
		public bool SkipEmptyRows { get; set; } = true;
		/// <summary>
		/// SkipHiddenColumns and SkipHiddenRows are never read by Fill, so hidden rows and columns
		/// are imported like visible ones, unlike DevExpress, which leaves them out when these are
		/// true.
		/// </summary>
		public bool SkipHiddenColumns { get; set; } = true;
		public bool SkipHiddenRows { get; set; } = true;
	}

	public interface IExcelSchemaProvider
	{
		int TestRowCount { get; }
	}

	public class ExcelSchemaProvider : IExcelSchemaProvider
	{
		public virtual int TestRowCount => 100;
	}

	/// <summary>Reads one worksheet of FileName; its list is a view whose columns have detected types.</summary>
	public class ExcelDataSource : Component, IListSource, IServiceContainer
	{
		readonly ServiceContainer _services = new ServiceContainer();
		Native.Excel.DataView _view = new Native.Excel.DataView(new List<Native.Excel.ViewColumn>(), new List<Native.Excel.ViewRow>());

		public string Name { get; set; }
		public string FileName { get; set; }
		public ExcelSourceOptions SourceOptions { get; set; }

		public void Fill()
		{
			var sheetName = SourceOptions?.ImportSettings?.WorksheetName;
			var table = SpreadsheetSource.SpreadsheetSourceFactory.ReadDataSet(FileName).Tables.Cast<DataTable>()
				.FirstOrDefault(t => sheetName == null || t.TableName == sheetName) ?? throw new ArgumentException("Planilha não encontrada: " + sheetName);
			var rows = table.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToList();
			if (SourceOptions?.SkipEmptyRows ?? true) rows = rows.Where(r => r.Any(v => v != null && v != DBNull.Value && v.ToString().Trim().Length > 0)).ToList();
			string[] names;
			if (SourceOptions?.UseFirstRowAsHeader ?? true)
			{
				names = rows.Count == 0 ? new string[0] : rows[0].Select((v, i) => Convert.ToString(v) is string s && s.Length > 0 ? s : "Column" + (i + 1)).ToArray();
				if (rows.Count > 0) rows.RemoveAt(0);
			}
			else names = Enumerable.Range(1, table.Columns.Count).Select(i => "Column" + i).ToArray();
			int test = ((IExcelSchemaProvider)_services.GetService(typeof(IExcelSchemaProvider)) ?? new ExcelSchemaProvider()).TestRowCount;
			var columns = names.Select((n, i) => new Native.Excel.ViewColumn(n, i, DetectType(rows.Take(test).Select(r => i < r.Length ? r[i] : null)))).ToList();
			_view = new Native.Excel.DataView(columns, rows.Select(r => new Native.Excel.ViewRow(r)).ToList());
		}

		static Type DetectType(IEnumerable<object> sample)
		{
			var values = sample.Where(v => v != null && v != DBNull.Value).ToList();
			if (values.Count == 0) return typeof(string);
			if (values.All(v => v is double || v is int || v is decimal)) return typeof(double);
			if (values.All(v => v is DateTime)) return typeof(DateTime);
			if (values.All(v => v is bool)) return typeof(bool);
			return typeof(string);
		}

		bool IListSource.ContainsListCollection => false;
		IList IListSource.GetList() => _view;

		public void AddService(Type serviceType, object serviceInstance) => _services.AddService(serviceType, serviceInstance);
		public void AddService(Type serviceType, object serviceInstance, bool promote) => _services.AddService(serviceType, serviceInstance, promote);
		public void AddService(Type serviceType, ServiceCreatorCallback callback) => _services.AddService(serviceType, callback);
		public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) => _services.AddService(serviceType, callback, promote);
		public void RemoveService(Type serviceType) => _services.RemoveService(serviceType);
		public void RemoveService(Type serviceType, bool promote) => _services.RemoveService(serviceType, promote);
		object IServiceProvider.GetService(Type service) => _services.GetService(service) ?? GetService(service);
	}
}

namespace DevExpress.DataAccess.Native.Excel
{
	public class ViewRow
	{
		internal ViewRow(object[] values) { Values = values; }
		internal object[] Values { get; }
	}

	public class ViewColumn
	{
		readonly int _index;
		internal ViewColumn(string name, int index, Type type) { Name = name; _index = index; PropertyType = type; }
		public string Name { get; }
		public Type PropertyType { get; }

		/// <summary>The row's cell, converted to the column's type (empty when it does not convert).</summary>
		public object GetValue(ViewRow row)
		{
			var v = _index < row.Values.Length ? row.Values[_index] : null;
			if (v == null || v == DBNull.Value) return null;
			if (PropertyType == typeof(string)) return v is DateTime d ? d.ToString() : Convert.ToString(v, System.Globalization.CultureInfo.CurrentCulture);
			try { return Convert.ChangeType(v, PropertyType); } catch (Exception) { return null; }
		}
	}

	public class DataView : List<ViewRow>
	{
		internal DataView(List<ViewColumn> columns, List<ViewRow> rows) : base(rows) { Columns = columns; }
		public List<ViewColumn> Columns { get; }
	}
}

namespace DevExpress.SpreadsheetSource
{
	public interface IWorksheet { string Name { get; } }
	public interface IWorksheetCollection : IReadOnlyList<IWorksheet> { }

	public interface ISpreadsheetSource : IDisposable
	{
		IWorksheetCollection Worksheets { get; }
	}

	public static class SpreadsheetSourceFactory
	{
		class Worksheet : IWorksheet { public string Name { get; set; } }
		class WorksheetCollection : List<IWorksheet>, IWorksheetCollection { }

		class Source : ISpreadsheetSource
		{
			public IWorksheetCollection Worksheets { get; set; }
			/// <summary>
			/// Dispose does nothing, because CreateSource reads and closes the file at once. This
			/// source exposes only worksheet names, while DevExpress's ISpreadsheetSource can also
			/// read cell data.
			/// </summary>
			public void Dispose() { }
		}

		public static ISpreadsheetSource CreateSource(string fileName)
		{
			var sheets = new WorksheetCollection();
			sheets.AddRange(ReadDataSet(fileName).Tables.Cast<DataTable>().Select(t => new Worksheet { Name = t.TableName }));
			return new Source { Worksheets = sheets };
		}

		/// <summary>Reads every sheet of an .xlsx, .xls or .csv file.</summary>
		internal static DataSet ReadDataSet(string fileName)
		{
			var ext = Path.GetExtension(fileName)?.ToLowerInvariant();
			if (ext != ".xlsx" && ext != ".xls" && ext != ".xlsm" && ext != ".csv")
				throw new ArgumentException("Unknown extension: " + ext);
			using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (var reader = ext == ".csv" ? ExcelDataReader.ExcelReaderFactory.CreateCsvReader(stream) : ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
			{
				var set = new DataSet();
				do
				{
					var table = new DataTable(reader.Name ?? "Sheet" + (set.Tables.Count + 1));
					for (int i = 0; i < reader.FieldCount; i++) table.Columns.Add("C" + i, typeof(object));
					while (reader.Read())
					{
						var values = new object[reader.FieldCount];
						for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i);
						if (table.Columns.Count < values.Length) for (int i = table.Columns.Count; i < values.Length; i++) table.Columns.Add("C" + i, typeof(object));
						table.Rows.Add(values);
					}
					set.Tables.Add(table);
				} while (reader.NextResult());
				return set;
			}
		}
	}
}
