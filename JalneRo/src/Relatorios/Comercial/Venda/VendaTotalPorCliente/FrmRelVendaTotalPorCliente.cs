/*
 * Builds the sales-total-per-client report form: the user sets filters, and Filtrar turns them
 * into one call to ClsRelVendaTotalPorCliente.Get, whose result feeds the report's main data
 * source. The city, profession and business-line lookups each keep their selection in a binding
 * source; the search form's event fills it, the clear event empties it, and the view event opens
 * the current record in its own window. Filtrar reads each source's Current, so an empty source
 * sends null for that filter. Profession and business line share one slot, and only the one whose
 * radio button is checked is sent.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

namespace JalneRo.Relatorios.Comercial.Venda.VendaTotalPorCliente
{
    public partial class FrmRelVendaTotalPorCliente : FrmModeloRelatorioComFiltro
    {
        #region Atributos

        #region Componentes

        /// <summary>
        /// These fields are created, laid out and wired to their handlers in InitializeComponent.
        /// </summary>
        private DomainUpDownNumerico udnQtdRegistro;
        private CheckBoxDefault chkVerInativos;
        private ComboBoxDefault cmbOrdenacaoTipo;
        private ComboBoxDefault cmbOrdenacaoCampo;
        private CheckBoxDefault chkQtdRegistro;
        private LabelDefault labelDefault5;
        private UserControlPeriodo uscPeriodo;
        private LabelDefault labelDefault4;
        private GroupBoxDefault groupBoxDefault1;
        private RadioButtonDefault rdbProfissao;
        private RadioButtonDefault rdbRamoAtividade;
        private UserControlBusca uscProfissao;
        private UserControlBusca uscRamoAtividade;
        private LabelDefault labelDefault1;
        private UserControlBusca uscCidade;
        private BindingSourceDefault bdsCidade;
        private BindingSourceDefault bdsProfissao;
        private BindingSourceDefault bdsRamoAtividade;
        private FrmCidadeBusca frmCidadeBusca;
        private FrmProfissaoBusca frmProfissaoBusca;
        private FrmRamoAtividadeBusca frmRamoAtividadeBusca;
        private LabelDefault labelDefault3;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados userControlButtonProdutosSelecionados;
        private BindingSource bdsRelVendaTotalPorCliente;
        private BindingSource bdsModeloCabecalho;
        private JalneRo.Padroes.Componentes.BuscaClientes.UserControlButtonClientesSelecionados userControlButtonClientesSelecionados;

        #endregion Componentes

        #endregion Atributos

        #region Construtores

        public FrmRelVendaTotalPorCliente()
            : base(EnumModulo.rel_vendas_cliente)
        {
            // Must run first, since the lines below use fields that InitializeComponent creates.
            InitializeComponent();
            bdsModeloCabecalho.DataSource = new ClsModeloCabecalho("Relatório de Vendas por Cliente");
            // Index 1 selects "Total R$" and "Z a A", so both sort flags passed by Filtrar start
            // as false.
            cmbOrdenacaoCampo.SelectedIndex = 1;
            cmbOrdenacaoTipo.SelectedIndex = 1;
        }

        #endregion Construtores

        #region Metodos

        #region Protegidos

        protected override void Filtrar()
        {
            // Each lookup is sent only when its binding source has a Current item; profession and
            // business line also need their radio button checked. A sort flag is true only at
            // index 0, which is "A a Z" for the direction and "Nome" for the field. The record
            // limit is used only when the checkbox is on and the text is a non-empty number, so
            // "5" gives 5, and an unchecked box gives 0.
            bdsRelVendaTotalPorCliente.DataSource = ClsRelVendaTotalPorCliente.Get(uscPeriodo.DataInicial_User,
                uscPeriodo.DataFinal_User,
                (bdsProfissao.Current != null && rdbProfissao.Checked)
                    ? (ClsProfissao)bdsProfissao.Current
                    : null,
                (bdsRamoAtividade.Current != null && rdbRamoAtividade.Checked)
                    ? (ClsRamoAtividade)bdsRamoAtividade.Current
                    : null,
                userControlButtonProdutosSelecionados.ProdutosSelecionados,
                chkVerInativos.Checked,
                bdsCidade.Current != null
                    ? (ClsCidade)bdsCidade.Current
                    : null,
                cmbOrdenacaoTipo.SelectedIndex == 0,
                cmbOrdenacaoCampo.SelectedIndex == 0,
                (chkQtdRegistro.Checked && udnQtdRegistro.Text.IsNumeric() && udnQtdRegistro.Text.Length > 0) ? int.Parse(udnQtdRegistro.Text) : 0,
                cmbOpcaoFinalizacao.OpcaoFinalizacao_User,
                userControlButtonClientesSelecionados.ClientesSelecionados);

            // An empty result leaves the report as it was and only shows the message.
            if (bdsRelVendaTotalPorCliente.Count > 0)
            {
                RefreshReport();
                base.Filtrar();
            }
            else
                MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion Protegidos
        #endregion Metodos

        private void rdbProfissao_CheckedChanged(object sender, EventArgs e)
        {
            // Only this radio button has a CheckedChanged handler, but both buttons share one
            // container, so checking either one fires it. The two lookups sit at the same spot
            // inside groupBoxDefault1, and only one is visible at a time.
            uscProfissao.Visible = rdbProfissao.Checked;
            uscRamoAtividade.Visible = !rdbProfissao.Checked;
        }

        private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the picked record as sender, and it becomes the whole data
            // source; a null sender keeps the previous selection.
            if (sender != null)
                bdsCidade.DataSource = sender;
        }

        private void frmProfissaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
                bdsProfissao.DataSource = sender;
        }

        private void frmRamoAtividadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
                bdsRamoAtividade.DataSource = sender;
        }

        private void uscCidade_Limpar_User(object sender, EventArgs e)
        {
            // Emptying the source makes Current null, so Filtrar then drops the city filter.
            bdsCidade.Clear();
        }

        private void uscProfissao_Limpar_User(object sender, EventArgs e)
        {
            bdsProfissao.Clear();
        }

        private void uscRamoAtividade_Limpar_User(object sender, EventArgs e)
        {
            bdsRamoAtividade.Clear();
        }

        private void chkQtdRegistro_CheckedChanged(object sender, EventArgs e)
        {
            // The count box starts disabled, so it only takes input after this box is checked.
            udnQtdRegistro.Enabled = chkQtdRegistro.Checked;
        }

        private void uscCidade_Visualizar_User(object sender, EventArgs e)
        {
            // With nothing selected the view action does nothing; otherwise the record opens in a
            // window that shares this form's MDI parent.
            if (bdsCidade.Current != null)
            {
                var frm = new FrmCidade((ClsCidade)bdsCidade.Current);
                frm.btnConfirmarClick_User +=
                    frm_btnConfirmarClick_User;
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        private void uscProfissao_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsProfissao.Current != null)
            {
                var frm = new FrmProfissao((ClsProfissao)bdsProfissao.Current);
                frm.btnConfirmarClick_User +=
                    frm_btnConfirmarClick_User;
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void uscRamoAtividade_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsRamoAtividade.Current != null)
            {
                var frm = new FrmRamoAtividade((ClsRamoAtividade)bdsRamoAtividade.Current);
                frm.btnConfirmarClick_User +=
                    frm_btnConfirmarClick_User;
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }
    }
}
