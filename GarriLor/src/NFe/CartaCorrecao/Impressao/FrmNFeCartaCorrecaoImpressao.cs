/*
 * Shows a correction letter report for viewing only. The constructor binds the given letter to the
 * report's data source, and on Load the report is refreshed.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex;
using System;
using System.Windows.Forms;

namespace GarriLor.NFe.CartaCorrecao.Impressao
{
    public partial class FrmNFeCartaCorrecaoImpressao : FrmModeloSimple
    {
        public FrmNFeCartaCorrecaoImpressao(INFeCartaCorrecao pCartaCorrecao) : base(FrmModeloSimple.Eoperacao.apenas_visualizacao)
        {
            this.InitializeComponent();

            this.EstadoInativo();

            this.bdsCartaCorrecao.DataSource = pCartaCorrecao;            
        }

        private void FrmNFeCartaCorrecaoImpressao_Load(object sender, EventArgs e)
        {
            this.rptDanfe.RefreshReport();
        }
    }
}
