// Stand-in for DevExpress.Spreadsheet (Workbook, Worksheet, tables): a workbook of sheets holding
// DataTables, saved as an .xlsx package (Office Open XML) with System.IO.Compression.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.Spreadsheet
{
	public enum DocumentFormat { Undefined, Xlsx }

	public class ExternalDataSourceOptions
	{
		public bool ImportHeaders { get; set; }
	}

	public class CellRange
	{
		/// <summary>
		/// Stored but never read when saving, so it has no effect on the written cells, unlike
		/// DevExpress, which applies the format to the range.
		/// </summary>
		public string NumberFormat { get; set; }
		/// <summary>
		/// Does nothing in this stub, unlike DevExpress, where it widens the range's columns to fit
		/// their content.
		/// </summary>
		public void AutoFitColumns() { }
	}

	public class Table
	{
		internal Table(DataTable data, int row, int column, bool headers) { Data = data; Row = row; Column = column; Headers = headers; }
		internal DataTable Data { get; }
		internal int Row { get; }
		internal int Column { get; }
		internal bool Headers { get; }
		public CellRange Range { get; } = new CellRange();
		public CellRange HeaderRowRange { get; } = new CellRange();
	}

	public class TableCollection : List<Table>
	{
		public Table Add(object dataSource, int firstRowIndex, int firstColumnIndex, ExternalDataSourceOptions options)
		{
			var data = dataSource as DataTable ?? throw new ArgumentException("Fonte de dados não suportada.");
			var table = new Table(data, firstRowIndex, firstColumnIndex, options?.ImportHeaders ?? false);
			Add(table);
			return table;
		}
	}

	public class Worksheet
	{
		public string Name { get; set; }
		public TableCollection Tables { get; } = new TableCollection();
	}

	public class Workbook : IDisposable
	{
		public List<Worksheet> Worksheets { get; } = new List<Worksheet> { new Worksheet { Name = "Sheet1" } };

		/// <summary>Writes the sheets' tables as text cells (the tables' "@" number format).</summary>
		public void SaveDocument(string fileName, DocumentFormat format)
		{
			// The format argument is ignored: this stub always writes an .xlsx package, whereas
			// DevExpress writes the file in the format it is given.
			using (var file = File.Create(fileName))
			using (var zip = new ZipArchive(file, ZipArchiveMode.Create))
			{
				var sheets = string.Join("", Worksheets.Select((w, i) => $"<sheet name=\"{SecurityElement.Escape(w.Name)}\" sheetId=\"{i + 1}\" r:id=\"rId{i + 1}\"/>"));
				var rels = string.Join("", Worksheets.Select((w, i) => $"<Relationship Id=\"rId{i + 1}\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet{i + 1}.xml\"/>"));
				var overrides = string.Join("", Worksheets.Select((w, i) => $"<Override PartName=\"/xl/worksheets/sheet{i + 1}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"));
				Write(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" + overrides + "</Types>");
				Write(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
				Write(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets>" + sheets + "</sheets></workbook>");
				Write(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + rels + "</Relationships>");
				for (int i = 0; i < Worksheets.Count; i++) Write(zip, $"xl/worksheets/sheet{i + 1}.xml", SheetXml(Worksheets[i]));
			}
		}

		static string SheetXml(Worksheet sheet)
		{
			var rows = new SortedDictionary<int, StringBuilder>();
			void Cell(int r, int c, object value)
			{
				if (!rows.TryGetValue(r, out var sb)) rows[r] = sb = new StringBuilder();
				sb.Append($"<c r=\"{ColumnName(c)}{r + 1}\" t=\"inlineStr\"><is><t>{SecurityElement.Escape(Convert.ToString(value))}</t></is></c>");
			}
			foreach (var t in sheet.Tables)
			{
				int r = t.Row;
				if (t.Headers) { for (int c = 0; c < t.Data.Columns.Count; c++) Cell(r, t.Column + c, t.Data.Columns[c].ColumnName); r++; }
				foreach (DataRow row in t.Data.Rows) { for (int c = 0; c < t.Data.Columns.Count; c++) Cell(r, t.Column + c, row[c]); r++; }
			}
			return "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>"
				+ string.Join("", rows.Select(kv => $"<row r=\"{kv.Key + 1}\">{kv.Value}</row>")) + "</sheetData></worksheet>";
		}

		static string ColumnName(int index)
		{
			var name = "";
			for (index++; index > 0; index = (index - 1) / 26) name = (char)('A' + (index - 1) % 26) + name;
			return name;
		}

		static void Write(ZipArchive zip, string name, string xml)
		{
			using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
				w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
		}

		public void Dispose() { }
	}
}
