/*
 * Shows a sheet of labels in a local report viewer. The constructor binds the single report object
 * and its label list, putting blank labels first so printing starts at the chosen position. It
 * then writes the generated report definition to a file beside the executable and reads it back
 * into the viewer. The Load event renders the report.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EtiquetasFramework
{
	public partial class FrmEtiquetaRelatorio : FrmModeloSimple
	{
		
		public FrmEtiquetaRelatorio(ClsEtiquetaRelatorio pRelatorioEtiquetas) : base(Eoperacao.Visualizar)
		{
			InitializeComponent();
			bdsRelatorio.DataSource = new List<ClsEtiquetaRelatorio>() { pRelatorioEtiquetas };
			List<ClsEtiqueta> lEtiquetas = new List<ClsEtiqueta>();
			// Empty labels fill the slots before the start position. For example,
			// PosicaoInicialImpressao 3 adds two blanks, so the first real label lands in the
			// third slot; a value of 1 or less adds none.
			for (int i = 1; i < pRelatorioEtiquetas.PosicaoInicialImpressao; i++)
			{
				ClsEtiqueta lEtiqueta = new ClsEtiqueta(pRelatorioEtiquetas, null, false);
				lEtiquetas.Add(lEtiqueta);
			}
			foreach (var lEtiqueta in pRelatorioEtiquetas.Etiquetas)
				lEtiquetas.Add(lEtiqueta);
			bdsEtiquetas.DataSource = lEtiquetas;

			string xml = pRelatorioEtiquetas.Config.GerarXMLRelatorio();
			String lStringTempFile = Application.StartupPath + "\\etiquetas.rdlc";
			StreamWriter sw = new StreamWriter(lStringTempFile);
			sw.Write(xml);
			sw.Close();
			ReportDataSource repEtiquetaRelatorio = new ReportDataSource();
			// These names must match the dataset names in the generated report definition.
			repEtiquetaRelatorio.Name = "EtiquetasFramework_ClsEtiquetaRelatorio";
			repEtiquetaRelatorio.Value = bdsRelatorio;

			ReportDataSource repEtiquetas = new ReportDataSource();
			repEtiquetas.Name = "EtiquetasFramework_ClsEtiqueta";
			repEtiquetas.Value = bdsEtiquetas;


			reportViewerDefault1.LocalReport.DataSources.Add(repEtiquetaRelatorio);
			reportViewerDefault1.LocalReport.DataSources.Add(repEtiquetas);

			StreamReader reader = new StreamReader(lStringTempFile);
			reportViewerDefault1.LocalReport.LoadReportDefinition(reader);
			reader.Close();
			EstadoInativo();
		}
		public ReportViewer GetReportViewer()
		{
			return reportViewerDefault1;
		}
		private void Form1_Load(object sender, EventArgs e)
		{

			this.reportViewerDefault1.RefreshReport();

		}
	}
}
