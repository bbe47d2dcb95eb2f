/*
 * Lets the user choose the default city for an import. The binding source points at the importer's
 * own settings object, so every handler edits that shared instance directly. Picking a city in the
 * search form stores it, clearing sets it to null, viewing opens the city's form modally, and the
 * form's own btnInAltClick closes the window.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using JalneRo.Cadastros.Cidade;

namespace JalneRo.Cadastros.Cliente.ImportadorCliente
{
    public partial class FrmImportadorExcelConfiguracoesCliente : FrmModeloSimple
    {
        private ClsClienteImportacao ClienteImportacao { get; set; }
        private ClsImportadorExcelConfiguracoesCliente Current => (ClsImportadorExcelConfiguracoesCliente)bdsImportadorExcelConfiguracoesCliente.Current;


        public FrmImportadorExcelConfiguracoesCliente(ClsClienteImportacao clienteImportacao) : base(EnumModulo.indefinido)
        {
            InitializeComponent();
            this.ClienteImportacao = clienteImportacao;
            this.bdsImportadorExcelConfiguracoesCliente.DataSource = ClienteImportacao.ImportadorExcelConfiguracoesCliente;
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if(Current!=null)
            {
                // The search form passes the chosen city as sender. ResetBindings is needed
                // because the settings class raises no change events, so the box bound to
                // DescricaoCidade would otherwise keep showing the old text.
                Current.Cidade=(ClsCidade)sender;
                bdsImportadorExcelConfiguracoesCliente.ResetBindings(false);
            }
        }

        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            if(Current!=null)
            {
                Current.Cidade=null;
                bdsImportadorExcelConfiguracoesCliente.ResetBindings(false);
            }
        }

        private void uscBuscaCidade_Visualizar_User(object sender, EventArgs e)
        {
            if (Current != null)
            {
                // Viewing does nothing while no city is chosen.
                if (Current.Cidade != null)
                {
                    var frmVisualizar = new Cidade.FrmCidade(Current.Cidade);
                    frmVisualizar.btnConfirmarClick_User += frmVisualizarCidade_btnConfirmarClick_User;
                    frmVisualizar.ShowDialog(this);
                }
            }
        }

        private void frmVisualizarCidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void FrmImportadorExcelConfiguracoesCliente_btnInAltClick_user(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
