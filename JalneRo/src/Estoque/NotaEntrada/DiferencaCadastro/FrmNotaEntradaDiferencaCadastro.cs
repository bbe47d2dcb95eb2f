/*
 * Displays the given list of items in a local report. The constructor binds a titled header and
 * the list to the report's binding sources, and the report is refreshed only once the form is
 * shown.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using JalneRo.Padroes.Componentes.Pagamento;

namespace JalneRo.Estoque.NotaEntrada.DiferencaCadastro
{
    public partial class FrmNotaEntradaDiferencaCadastro : JalneRo.Padroes.FrmModeloRelatorio
    {
        public FrmNotaEntradaDiferencaCadastro(List<ClsNotaEntradaItem> pItensComDiferencaCadastro)
        {
            InitializeComponent();
            this.bdsCabecalho.DataSource = new JalneRo.Relatorios.ClsModeloCabecalho("Diferenças do Cadastro de Produto");
            this.bdsItens.DataSource = pItensComDiferencaCadastro;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            RefreshReport();
        }
    }
}
