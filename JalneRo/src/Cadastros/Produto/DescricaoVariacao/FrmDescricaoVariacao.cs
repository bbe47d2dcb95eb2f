/*
 * Edits a standard product description made of variations, each holding items, together with the
 * products generated from it, on top of the FrmModeloFull state flow (Novo, Buscar, Alterar,
 * Inativo). A chain of binding sources drives the screen: bdsDescricao holds the current
 * ClsDescricaoFull, and bdsDescricaoVariacoes, bdsDescricaoVariacoesItens and bdsDescricaoProdutos
 * follow its Variacoes, the selected variation's Itens and its Produtos. Handlers change that
 * in-memory object through its own methods and then call bdsDescricao.ResetBindings so the lists
 * and fields redraw. Nothing is written to the database until btnSalvar_Click calls Save or, when
 * editing, Update on the snapshot taken by btnAlterar_Click. Helper dialogs for texts, units,
 * products, suppliers and brands report back through events that write to the selected product.
 */
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    /// <summary>
    /// Formulário que gerencia as descrições padrão de produto com suas variações.
    /// Cada descrição padrão contém várias variações, e cada variação contém
    /// vários itens.
    /// </summary>
    public class FrmDescricaoVariacao : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// Dialog shared by the add and edit handlers for variations and items; the callbacks reach
        /// it through this field, either to clear its text so more entries can be typed or to close
        /// it after one change.
        /// </summary>
        private FrmAlterarDescricao _frmAlterarDescricao;
        /// <summary>
        /// Deep copy of the description taken when editing starts and again after each save;
        /// btnSalvar_Click calls Update on this copy with the edited object as argument.
        /// </summary>
        private ClsDescricaoFull _descricaoVariacaoOld;
        /// <summary>
        /// Product editor opened from the grid; frmProduto_BeforeSaveProduto closes it through this
        /// field.
        /// </summary>
        private FrmProduto _frmProduto;
        /// <summary>
        /// Dialog where one item per variation is picked for a product being linked;
        /// frmSet_btnInAltClick_user reads its bdsDescricao and closes it.
        /// </summary>
        private FrmSetVariacoesItens _frmSetVariacao;
        /// <summary>
        /// Product picked in the product search, kept until the item choice in _frmSetVariacao is
        /// confirmed.
        /// </summary>
        private ClsProduto _produtoSelected;
        /// <summary>
        /// Dialog that asks whether a saved product row is deleted, unlinked or kept; its three
        /// button handlers close it through this field.
        /// </summary>
        private FrmDescricaoProdutoDelete _frmDeleteProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoPadrao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ListBoxDefault lstVariacoes;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ListBoxDefault lstItens;
        private FenvoVex.Componentes.DataGridViewChange dtgProdutos;
        /// <summary>
        /// Root of the binding chain; its Current is the ClsDescricaoFull every handler casts and
        /// changes.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDescricao;
        /// <summary>
        /// Follows the Variacoes member of bdsDescricao, so its Current is the selected variation.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDescricaoVariacoes;
        /// <summary>
        /// Follows the Itens member of bdsDescricaoVariacoes, so it lists the items of the selected
        /// variation.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDescricaoVariacoesItens;
        /// <summary>
        /// Follows the Produtos member of bdsDescricao; its Current is the ClsDescricaoProduto
        /// shown and edited in the right panel.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsDescricaoProdutos;
        private FenvoVex.Componentes.GroupBoxDefault gbxDadosProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.UserControlBusca uscBuscaFornecedor;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.CheckBoxDefault chkAcrescimoPadrao;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.GroupBoxDefault gbxDescComissao;
        private FenvoVex.Componentes.TextBoxDefault txtComissao;
        private FenvoVex.Componentes.TextBoxDefault txtDescMax;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoVenda;
        private FenvoVex.Componentes.GroupBoxDefault gbxObsProduto;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoVenda;
        private FenvoVex.Componentes.TextBoxDefault txtMargem;
        private FenvoVex.Componentes.TextBoxDefault txtOutrosCustos;
        private FenvoVex.Componentes.TextBoxDefault txtPrecoCusto;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.TextBoxDefault txtNcm;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodos;
        private FenvoVex.Componentes.ButtonDefault btnAtualizarProdutos;
        private FenvoVex.Componentes.GroupBoxDefault gbxProduto;
        private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.ComboBoxDefault cmbUnidade;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoProduto;
        private FenvoVex.Componentes.SplitContainerDefault spcGeral;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoProduto;
        /// <summary>
        /// Units offered in cmbUnidade; the add, change and delete handlers edit this list
        /// directly.
        /// </summary>
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidades;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Selecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FrmDescricaoVariacaoBusca frmDescricaoVariacaoBusca;
        private FenvoVex.Componentes.ButtonDefault btnDown;
        private FenvoVex.Componentes.ButtonDefault btnUp;
        private FenvoVex.Componentes.GroupBoxDefault gbxEstoque;
        private FenvoVex.Componentes.TextBoxDefault txtEstoque;
        private FenvoVex.Componentes.ToolTipDefault ttpCodigoProduto;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsProdutos;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tmiVincularProduto;
        private FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.ButtonDefault btnInserirProdutoCadastrado;
        private FenvoVex.Componentes.UserControlBusca uscBuscaMarca;
        private Cadastros.Marca.FrmMarcaBusca frmMarcaBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault lblCest;
        private FenvoVex.Componentes.TextBoxDefault txtCest;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutoCodigo;
        private Cadastros.Produto.GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        private Cadastros.Produto.GrupoSubGrupo.UscGrupo uscGrupo;
        private FenvoVex.Componentes.GroupBoxDefault gbxEstoqueMinimo;
        private FenvoVex.Componentes.TextBoxDefault txtEstoqueMinimo;
        /// <summary>
        /// Holds the sales-platform and physical/virtual boxes; hidden by the constructor when no
        /// platform is configured.
        /// </summary>
        private FenvoVex.Componentes.PanelDefault pnlIntegradores;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutoFisicoVirtual;
        private FenvoVex.Componentes.RadioButtonDefault rdbProdutoVirtual;
        private FenvoVex.Componentes.RadioButtonDefault rdbProdutoFisico;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutoFisicoVirtualDimensoes;
        private FenvoVex.Componentes.PanelDefault pnlMsgTrayProdutoVirtualHabilitado;
        private FenvoVex.Componentes.LabelDefault labelDefault94;
        private FenvoVex.Componentes.DomainUpDownNumerico dupComprimentoProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblComprimentoProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupLarguraProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblLarguraProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupAlturaProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblAlturaProdutoFisico;
        private FenvoVex.Componentes.DomainUpDownNumerico dupPesoProdutoFisico;
        private FenvoVex.Componentes.LabelDefault lblPesoProdutoFisico;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault gbxPlataformasVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoCatalogoOnline;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoTray;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoIFood;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoMenuDigital;

        /// <summary>
        /// Set while bdsDescricaoProdutos_CurrentChanged positions the combos, so
        /// cmbUnidade_SelectedIndexChanged does not write the combo's value back into the product
        /// being loaded.
        /// </summary>
        private bool _carregandoProduto = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passes the module identifier to the base form, builds the controls, loads every unit and
        /// fits the platform controls to the platforms configured.
        /// </summary>
        public FrmDescricaoVariacao()
            : base(EnumModulo.cadastro_produto_variacoes)
        {
            InitializeComponent();

            chkSelecionarTodos.SetBorderVisible(false);
            // ClsUnidade.Get is called with an empty filter; PosicionarComboUnidade later casts
            // this list to List<ClsUnidade>, so the value must be of that type.
            bdsUnidades.DataSource = ClsUnidade.Get("");

            // Skipped in the designer so that no platform query runs there.
            if (!DesignMode)
            {
                List<EnumPlataformaVenda> plataformasVendasConfiguradas = ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas();
                // With no platform configured, the integrators panel is hidden and the observation
                // box docks to fill the space it leaves.
                if (!plataformasVendasConfiguradas.Any())
                {
                    pnlIntegradores.Visible = false;
                    gbxObsProduto.Dock = DockStyle.Fill;
                }
                // Without EnumPlataformaVenda.Tray the physical/virtual box is hidden and the
                // platform box fills the panel. Example: with only IFood configured the panel
                // stays, the physical/virtual box goes and chkProdutoIFood is the only visible
                // checkbox.
                if (!plataformasVendasConfiguradas.Any(i => i == EnumPlataformaVenda.Tray))
                {
                    gbxProdutoFisicoVirtual.Visible = false;
                    gbxPlataformasVenda.Dock = DockStyle.Fill;
                }
                // Each checkbox is visible only when its platform is in the configured list.
                chkProdutoTray.Visible = plataformasVendasConfiguradas.Any(i => i == EnumPlataformaVenda.Tray);
                chkProdutoIFood.Visible = plataformasVendasConfiguradas.Any(i => i == EnumPlataformaVenda.IFood);
                chkProdutoCatalogoOnline.Visible = plataformasVendasConfiguradas.Any(i => i == EnumPlataformaVenda.CatalogoOnline);
                chkProdutoMenuDigital.Visible = plataformasVendasConfiguradas.Any(i => i == EnumPlataformaVenda.MenuDigital);
            }
        }

        /// <summary>
        /// Opens the form on a given description: it is loaded as if picked in the search and the
        /// form enters Buscar; when pEstadoBuscarOuEstadoAlterar is false it goes on into Alterar
        /// through btnAlterar_Click, which also takes the snapshot used by save.
        /// </summary>
        public FrmDescricaoVariacao(ClsDescricaoFull pDescricaoPadrao, bool pEstadoBuscarOuEstadoAlterar) : this()
        {
            frmDescricaoVariacaoBusca_btnInAltClick_user(pDescricaoPadrao, null);
            if (!pEstadoBuscarOuEstadoAlterar)
            {
                btnAlterar_Click(this, null);
            }
        }

        #region Métodos Privados
        /// <summary>
        /// Método que posiciona corretamente o combobox de grupo
        /// </summary>
        /// <param name="pProduto"></param>

        private void PosicionarComboGrupo(ClsProdutoFull pProduto)
        {
            // Leaves the group control as it was when the product has no group.
            if (pProduto.Grupo != null)
            {
                uscGrupo.Grupo = pProduto.Grupo;
            }
        }

        /// <summary>
        /// Método que posiciona corretamente o combobox de subgrupo
        /// </summary>
        /// <param name="pProduto"></param>
        private void PosicionarComboSubgrupo(ClsProdutoFull pProduto)
        {
            // Leaves the subgroup control as it was when the product has no subgroup.
            if (pProduto.Subgrupo != null)
                uscSubgrupo.SubGrupo = pProduto.Subgrupo;
        }

        /// <summary>
        /// Método que posiciona corretamente o combobox de unidade
        /// </summary>
        /// <param name="pProduto"></param>

        private void PosicionarComboUnidade(ClsProdutoFull pProduto)
        {
            // Matches the product's unit to the loaded list by GetId, not by reference, so a unit
            // object loaded apart from bdsUnidades still selects its row; with no match Find
            // returns null and nothing is selected, and a product without unit clears the
            // selection with index -1.
            if (pProduto.Unidade != null)
            {
                cmbUnidade.SelectedItem = ((List<ClsUnidade>)bdsUnidades.List).Find(delegate (ClsUnidade un)
                {
                    return un.GetId() == pProduto.Unidade.GetId();
                });
            }
            else
                cmbUnidade.SelectedIndex = -1;
        }

        /// <summary>
        /// Configura os campos de dimensões do produto físico virtual
        /// </summary>
        private void TrataCamposProdutoFisicoVirtual()
        {
            // The physical/virtual choice is editable only in Novo, Alterar or AlterarBuscar and
            // only while the Tray checkbox is ticked. Example: Alterar with Tray ticked enables
            // both buttons; Buscar, or Tray unticked, disables them.
            rdbProdutoFisico.Enabled = (EstadoAtual == Estados.Novo || EstadoAtual == Estados.Alterar || EstadoAtual == Estados.AlterarBuscar) && chkProdutoTray.Checked;
            rdbProdutoVirtual.Enabled = (EstadoAtual == Estados.Novo || EstadoAtual == Estados.Alterar || EstadoAtual == Estados.AlterarBuscar) && chkProdutoTray.Checked;
            // Dimensions also need the physical option, so in Alterar with Tray ticked and virtual
            // selected the box stays disabled.
            gbxProdutoFisicoVirtualDimensoes.Enabled = (EstadoAtual == Estados.Novo || EstadoAtual == Estados.Alterar || EstadoAtual == Estados.AlterarBuscar) && rdbProdutoFisico.Checked && chkProdutoTray.Checked;
            // The note for virtual products follows the virtual button alone, whatever the state
            // or Tray box.
            pnlMsgTrayProdutoVirtualHabilitado.Visible = rdbProdutoVirtual.Checked;
        }
        #endregion Métodos Privados

        #region Métodos Públicos
        /// <summary>
        /// Método que configura o formulário para o estado Novo
        /// </summary>

        public override void EstadoNovo()
        {
            // TrataCamposProdutoFisicoVirtual reads EstadoAtual, so it runs after the base
            // transition.
            base.EstadoNovo();
            TrataCamposProdutoFisicoVirtual();
            // Linking saved products is allowed in Novo and Alterar and blocked in Buscar.
            tmiVincularProduto.Enabled = true;
            // Clears group and subgroup so values from the record shown before do not carry into
            // the new one.
            uscGrupo.Grupo = null;
            uscSubgrupo.SubGrupo = null; ;
        }

        /// <summary>
        /// Método que configura o formulário para o estado Buscar
        /// </summary>

        public override void EstadoBuscar()
        {
            base.EstadoBuscar();
            // Viewing a record must not link products to it.
            tmiVincularProduto.Enabled = false;
        }

        /// <summary>
        /// Método que configura o formulário para o estado Alterar
        /// </summary>

        public override void EstadoAlterar()
        {
            base.EstadoAlterar();
            // Re-evaluates the platform fields for the edit state before linking is enabled again.
            TrataCamposProdutoFisicoVirtual();
            tmiVincularProduto.Enabled = true;
        }

        /// <summary>
        /// Método que configura o formulário para o estado Inativo
        /// </summary>

        public override void EstadoInativo()
        {
            base.EstadoInativo();
            // Puts focus on the New button once the form has no record.
            GetBtnNovo().Focus();
        }
        #endregion Métodos Públicos

        #region Eventos

        /// <summary>
        /// Evento onload do formulário que configura uma ttp personalizada 
        /// ao a passar o mouse no campo codigo
        /// </summary>
        /// <param name="e"></param>

        protected override void OnLoad(EventArgs e)
        {
            // Tooltip handlers are attached before base.OnLoad runs.
            txtCodigoProduto.GotFocus += txtCodigo_GotFocus;
            txtCodigoProduto.TextChanged += txtCodigo_TextChanged;
            txtCodigoProduto.LostFocus += txtCodigo_LostFocus;
            base.OnLoad(e);
        }

        private void txtCodigo_LostFocus(object sender, EventArgs e)
        {
            // Hides the tooltip when the code field loses focus.
            ttpCodigoProduto.Hide(txtCodigoProduto);
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            // Any typing hides the hint at once.
            ttpCodigoProduto.Hide(txtCodigoProduto);
        }

        private void txtCodigo_GotFocus(object sender, EventArgs e)
        {
            // The hint about automatic codes is shown for four seconds, and only when creating a
            // record.
            if (EstadoAtual == Estados.Novo)
            {
                ttpCodigoProduto.Show("Gerado automaticamente se não informado", txtCodigoProduto, 4000);
            }
        }
        /// <summary>
        /// Evento referente ao add desse user Conrol
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public override void btnNovo_Click(object sender, EventArgs e)
        {
            // A fresh description is bound before the base handler runs, so the variation, item
            // and product lists below it start empty.
            bdsDescricao.DataSource = new ClsDescricaoFull();
            base.btnNovo_Click(sender, e);
        }

        /// <summary>
        /// Evento invocáveo do formulario de busca
        /// retorna o objeto selecionado na busca
        /// </summary>
        /// <param name="sender">Objeto selecionado</param>
        /// <param name="e"></param>

        private void frmDescricaoVariacaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search returns a ClsDescricao; it is wrapped in a ClsDescricaoFull so
            // variations, items and products are available to the bindings.
            ClsDescricaoFull descricaoPadrao = new ClsDescricaoFull((ClsDescricao)sender);

            bdsDescricao.DataSource = descricaoPadrao;

            // A record picked in the search always opens read-only.
            EstadoBuscar();
        }

        /// <summary>
        /// Salva o estado anterior da descrição padrão
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public override void btnAlterar_Click(object sender, EventArgs e)
        {
            // Snapshot before editing; btnSalvar_Click later calls Update on it with the edited
            // object as argument.
            _descricaoVariacaoOld = ((ClsDescricaoFull)bdsDescricao.Current).Clone();
            base.btnAlterar_Click(sender, e);
        }

        /// <summary>
        /// Método de confirmação de exclusão do registro
        /// </summary>

        public override void btnExcluir_Click_Yes()
        {
            // The base handler runs only after the delete succeeds; on any error the method
            // returns first and the record stays on screen.
            try
            {
                ((ClsDescricaoFull)bdsDescricao.Current).Delete();
            }
            catch (NpgsqlException NpgEx)
            {
                // Restores the cursor before the message, since the method leaves early.
                Cursor.Current = Cursors.Default;
                // SQLSTATE 23503 is a PostgreSQL foreign key violation: other rows still point at
                // this description.
                if (NpgEx.Code == "23503")
                    MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(NpgEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Reached only when Delete raised no exception.
            base.btnExcluir_Click_Yes();
        }

        /// <summary>
        /// Evento referente a confirmação desse user control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public override void btnSalvar_Click(object sender, EventArgs e)
        {
            // The base save runs only when all checks and the database call succeed; any error is
            // shown and logged and the form keeps its data.
            try
            {
                // Blocks the save when Tray is configured and syncs variations, more than two
                // variations exist and at least one product is shown on Tray. Example: three
                // variations with one Tray product fails; two variations pass.
                if (ClsDados.GetInstancia().TrayConfig.IsValid() && ClsDados.GetInstancia().TrayConfig.SincronizarVariacoes && ((ClsDescricaoFull)bdsDescricao.Current).Variacoes.Count > 2 &&
                    ((ClsDescricaoFull)bdsDescricao.Current).Produtos.Exists(x => x.Produto.ExibirNoTray))
                {
                    throw new Exception("Para sincronizar a variação com o Tray ela pode ter no máximo duas características.");
                }

                // New records are inserted as a whole; edited ones are applied through the
                // snapshot taken when editing began.
                if (EstadoAtual == Estados.Novo)
                {
                    ((ClsDescricaoFull)bdsDescricao.Current).Save();
                }
                else
                {
                    _descricaoVariacaoOld.Update(((ClsDescricaoFull)bdsDescricao.Current));
                }
                // Redraws every bound control from the saved object.
                bdsDescricao.ResetBindings(false);
                // Takes a fresh snapshot so a later edit compares against what was just saved.
                _descricaoVariacaoOld = ((ClsDescricaoFull)bdsDescricao.Current).Clone();
                // The snapshot, not the bound object, is handed to the base handler as sender.
                base.btnSalvar_Click(_descricaoVariacaoOld, e);
            }
            catch (NpgsqlException NpgEx)
            {
                // SQLSTATE 23505 is a PostgreSQL unique violation, reported as a duplicate.
                if (NpgEx.Code == "23505")
                    MessageBox.Show("Existe dado já cadastrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else if (NpgEx.Code == "23503")
                    MessageBox.Show("Não é possível remover variações com movimentações já realizadas anteriormente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    MessageBox.Show(NpgEx.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Database errors are logged after the message as well.
                ClsErrosLog.RegistrarErro(NpgEx);
            }
            catch (Exception ex)
            {
                // Also catches the variation-count check above, whose message is shown as typed.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ClsErrosLog.RegistrarErro(ex);
            }
        }

        /// <summary>
        /// Evento referente ao add do listbox de variações
        /// </summary>

        private void lstVariacoes_AddNewItem_User(object sender, EventArgs e)
        {
            // Wait cursor while the dialog is built; restored after the modal dialog closes.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A new dialog is created on each call, so the handler is attached to that
                // instance only.
                _frmAlterarDescricao = new FrmAlterarDescricao("Inserir variação");
                // Each confirmation adds one variation and keeps the dialog open for more.
                _frmAlterarDescricao.AlterarDescricao += InserirVariacao;
                _frmAlterarDescricao.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento referente a criação de uma nova variação no listbox
        /// </summary>
        /// <param name="pDescricao"></param>

        private void InserirVariacao(string pDescricao)
        {
            // Nothing is added when no description is bound.
            if (bdsDescricao.Current != null)
            {
                ((ClsDescricaoFull)bdsDescricao.Current).AdicionarVariacao(new ClsDescricaoVariacao(((ClsDescricaoFull)bdsDescricao.Current), pDescricao));
                // Resets the root binding so the variation list shows the new entry.
                bdsDescricao.ResetBindings(false);

                // Clears the typed text and leaves the dialog open, so several variations can be
                // entered in a row.
                _frmAlterarDescricao.LimparDescricao();
            }
        }

        /// <summary>
        /// Evento referente ao delete no itemlist de variação
        /// </summary>

        private void lstVariacoes_DeleteItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The question is asked only when a variation is selected.
            if (bdsDescricaoVariacoes.Current != null)
            {
                if (MessageBox.Show("Remover variação?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsDescricaoFull)bdsDescricao.Current).RemoverVariacao(((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current));
                        // Refreshes the chain so the items and products of the removed variation
                        // disappear from the screen.
                        bdsDescricao.ResetBindings(false);
                    }
                    catch (Exception ex)
                    {
                        // A refusal by RemoverVariacao arrives as an exception and is only shown;
                        // the variation stays.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento referente a alteração de variação
        /// </summary>

        private void lstVariacoes_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsDescricaoVariacoes.Current != null)
            {
                try
                {
                    // The dialog opens pre-filled with the current text of the selected variation.
                    _frmAlterarDescricao = new FrmAlterarDescricao("Alterar variação", ((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current).Descricao);
                    _frmAlterarDescricao.AlterarDescricao += AlterarVariacao;
                    _frmAlterarDescricao.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento referente a alteração de variação
        /// </summary>
        /// <param name="pDescricao"></param>

        private void AlterarVariacao(string pDescricao)
        {
            // Changes the text of the variation in memory; it is saved with the rest of the
            // description.
            if (bdsDescricaoVariacoes.Current != null)
            {
                ((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current).Descricao = pDescricao;
                bdsDescricao.ResetBindings(false);

                // Unlike insertion, a change closes the dialog after one confirmation.
                _frmAlterarDescricao.Close();
            }
        }

        /// <summary>
        /// Evento ref a adição de item a list box Itens
        /// </summary>

        private void lstItens_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Items belong to a variation, so the dialog opens only when one is selected.
            if (bdsDescricaoVariacoes.Current != null)
            {
                try
                {
                    // A new dialog per call, wired to InserirItem.
                    _frmAlterarDescricao = new FrmAlterarDescricao("Inserir item");
                    _frmAlterarDescricao.AlterarDescricao += InserirItem;
                    _frmAlterarDescricao.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Método que insere uma nova descrição ao item list box de item
        /// </summary>
        /// <param name="pDescricao"></param>

        private void InserirItem(string pDescricao)
        {
            // The item is created for the selected variation and added to it.
            if (bdsDescricaoVariacoes.Current != null)
            {
                ((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current).AdicionarItem(new ClsDescricaoVariacaoItem(((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current), pDescricao));
                // The root binding is reset so the item list under the variation redraws.
                bdsDescricao.ResetBindings(false);

                // Keeps the dialog open with an empty field for the next item.
                _frmAlterarDescricao.LimparDescricao();
            }
        }

        /// <summary>
        /// Remove um item da list box de itens
        /// </summary>

        private void lstItens_DeleteItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Acts only when an item is selected.
            if (bdsDescricaoVariacoesItens.Current != null)
            {
                if (MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsDescricaoFull)bdsDescricao.Current).RemoverProdutos(((ClsDescricaoVariacaoItem)bdsDescricaoVariacoesItens.Current));
                        ((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current).RemoverItem(((ClsDescricaoVariacaoItem)bdsDescricaoVariacoesItens.Current));
                        // Products using the item are removed from the description before the item
                        // itself leaves its variation, so no product row keeps pointing at a
                        // missing item.
                        bdsDescricao.ResetBindings(false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Método que realiza a atualização dos dados dos itens
        /// </summary>

        private void lstItens_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Opens the edit dialog only when an item is selected.
            if (bdsDescricaoVariacoesItens.Current != null)
            {
                try
                {
                    // Pre-fills the dialog with the item's current text.
                    _frmAlterarDescricao = new FrmAlterarDescricao("Alterar item", ((ClsDescricaoVariacaoItem)bdsDescricaoVariacoesItens.Current).Descricao);
                    _frmAlterarDescricao.AlterarDescricao += AlterarItem;
                    _frmAlterarDescricao.ShowDialog(this);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Método que realiza a alteração dos dados dos itens
        /// </summary>
        /// <param name="pDescricao"></param>

        private void AlterarItem(string pDescricao)
        {
            // Writes the new text to the selected item in memory.
            if (bdsDescricaoVariacoesItens.Current != null)
            {
                ((ClsDescricaoVariacaoItem)bdsDescricaoVariacoesItens.Current).Descricao = pDescricao;
                bdsDescricao.ResetBindings(false);

                // Closes the dialog after one change.
                _frmAlterarDescricao.Close();
            }
        }

        /// <summary>
        /// Método click desse botão de atualização de produtos
        /// vinculados a descrição padrão
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnAtualizarProdutos_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored at the end whether or not the call fails.
            Cursor.Current = Cursors.WaitCursor;

            // Needs a bound description; without one the button does nothing.
            if (bdsDescricao.Current != null)
            {
                try
                {
                    ((ClsDescricaoFull)bdsDescricao.Current).AtualizarProdutos(bdsDescricaoProdutos.Current == null ? null : ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto);
                    bdsDescricao.ResetBindings(false);

                    // Only for new records: when exactly one supplier exists it is set on the
                    // current product through the supplier search handler.
                    if (EstadoAtual == Estados.Novo)
                    {
                        if (Cadastros.Fornecedor.ClsFornecedor.Get().Count == 1)
                        {
                            frmFornecedorBusca_btnInAltClick_user(Cadastros.Fornecedor.ClsFornecedor.Get().FirstOrDefault(), null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento refente a seleção de todos itens do dtg de produto
        /// </summary>

        private void chkSelecionarTodos_CheckStateChanged(object sender, EventArgs e)
        {
            // Acts only while the checkbox has focus, so the change made by
            // dtgProdutos_CellValueChanged through the binding does not select or clear every
            // product.
            if (bdsDescricao.Current != null && chkSelecionarTodos.Focused)
            {
                // Indeterminate is ignored; it is only a display of a mixed selection.
                switch (chkSelecionarTodos.CheckState)
                {
                    case CheckState.Checked:
                        ((ClsDescricaoFull)bdsDescricao.Current).SelecionarTodosProdutos();                    
                        break;
                    case CheckState.Unchecked:
                        ((ClsDescricaoFull)bdsDescricao.Current).DesselecionarTodosProdutos();
                        break;
                }

                // The selection flags change in the model, not through the grid, so it is redrawn
                // by hand.
                dtgProdutos.Refresh();
            }
        }

        /// <summary>
        /// Evento referente a cell value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void dtgProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Each cell change recomputes the header checkbox from the model: checked, unchecked
            // or indeterminate.
            if (bdsDescricao.Current != null)
            {
                chkSelecionarTodos.CheckState = ((ClsDescricaoFull)bdsDescricao.Current).TodosProdutosSelecionados;
            }
        }

        /// <summary>
        /// Evento referente a exclusão da list box de produtos
        /// </summary>

        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The grid's own row removal is always cancelled; the product list is changed here
            // instead.
            e.Cancel = true;

            // A product with id 0 has never been saved, so it is dropped from the description
            // without asking.
            if (((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto.GetId() == 0)
            {
                ((ClsDescricaoFull)bdsDescricao.Current).RemoverProduto(((ClsDescricaoProduto)bdsDescricaoProdutos.Current));
            }
            else
            {
                // Saved products get a dialog with delete, unlink and cancel; each button closes
                // it through _frmDeleteProduto.
                _frmDeleteProduto = new FrmDescricaoProdutoDelete();
                _frmDeleteProduto.btnCancelar.Click += new EventHandler(btnDeletar_Cancelas_Click);
                _frmDeleteProduto.btnDeletar.Click += new EventHandler(btnDeletar_Deletar_Click);
                _frmDeleteProduto.btnDesvincular.Click += new EventHandler(btnDeletar_Desvincular_Click);
                // The dialog is modal, so the binding reset below runs after the choice is made.
                _frmDeleteProduto.ShowDialog();
            }

            // Redraws the grid after either path.
            bdsDescricao.ResetBindings(false);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Evento ref ao botão de devincular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnDeletar_Desvincular_Click(object sender, EventArgs e)
        {
            ((ClsDescricaoFull)bdsDescricao.Current).DesvincularProduto(((ClsDescricaoProduto)bdsDescricaoProdutos.Current));
            // Removes the link between product and description through DesvincularProduto, then
            // closes the dialog.
            _frmDeleteProduto.Close();
        }

        /// <summary>
        /// Evento ref ao botão de Deletar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnDeletar_Deletar_Click(object sender, EventArgs e)
        {
            ((ClsDescricaoFull)bdsDescricao.Current).RemoverProduto(((ClsDescricaoProduto)bdsDescricaoProdutos.Current));
            // Removes the saved product from the description through RemoverProduto, then closes
            // the dialog.
            _frmDeleteProduto.Close();
        }

        /// <summary>
        /// Evento ref ao botão de Cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnDeletar_Cancelas_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog and leaves the product list as it was.
            _frmDeleteProduto.Close();
        }

        /// <summary>
        /// Evento de update da list box do produto
        /// </summary>

        private void dtgProdutos_UpdateItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (bdsDescricaoProdutos.Current != null)
                {
                    // A product not yet saved cannot be edited here; the description must be saved
                    // first.
                    if (((ClsDescricaoProduto)bdsDescricaoProdutos.Current).IsNovoProduto())
                    {
                        MessageBox.Show("Produto ainda não foi inserido.\nSalve a variação antes de editar.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    _frmProduto = new FrmProduto();
                    // The editor works on a clone, so closing it without saving leaves the row as
                    // it was.
                    _frmProduto.CarregarProduto(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto.Clone());
                    _frmProduto.EstadoAlterar();
                    // The editor's own save is intercepted by frmProduto_BeforeSaveProduto.
                    _frmProduto.BeforeSaveProduto += frmProduto_BeforeSaveProduto;
                    _frmProduto.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmProduto_BeforeSaveProduto(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the editor's save: the edited product is copied into the row and reaches the
            // database only when the description is saved.
            e.Cancel = true;

            ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).SetProduto((ClsProdutoFull)sender);
            bdsDescricao.ResetBindings(false);

            // The editor is set to Inativo before it is closed.
            _frmProduto.EstadoInativo();
            _frmProduto.Close();
        }

        /// <summary>
        /// Evento que seta o fornecedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmFornecedorBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            // The search returns a ClsFornecedor, stored on the selected product; nothing happens
            // when no product row is current.
            if (bdsDescricaoProdutos.Current != null)
            {
                ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Fornecedor = (Fornecedor.ClsFornecedor)sender;
                bdsDescricao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Evento que remove o fornecedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void uscBuscaFornecedor_Limpar_User(object sender, System.EventArgs e)
        {
            // Clears the supplier of the selected product only.
            if (bdsDescricaoProdutos.Current != null)
            {
                ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Fornecedor = null;
                bdsDescricao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Evento que visualiza o fornecedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void uscBuscaFornecedor_Visualizar_User(object sender, System.EventArgs e)
        {
            if (bdsDescricaoProdutos.Current != null)
            {
                // Opens the supplier screen only when one is set, loading its full record.
                if (((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Fornecedor != null)
                {
                    Cadastros.Fornecedor.FrmFornecedor frm = new Cadastros.Fornecedor.FrmFornecedor(Cadastros.Fornecedor.ClsFornecedorFull.Get(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Fornecedor), true);
                    frm.btnConfirmarClick_User += frmVisualizarFornecedor_btnConfirmarClick_User;
                    // Opened non-modal as a child of the same MDI parent.
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Evento vazio, porque não se irá fazer nada ao confirmar no tela de visualizar fornecedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmVisualizarFornecedor_btnConfirmarClick_User(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Método que chama o formulário de add de unidades
        /// </summary>

        private void cmbUnidade_AddNewItem_User(object sender, EventArgs e)
        {
            // Opens the unit form modal in Novo state with an empty unit.
            FrmUnidade frm = new FrmUnidade(Estados.Novo, new ClsUnidade());
            frm.btnConfirmarClick_User += frmAddUnidade_btnConfirmarClick_User;
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Evento que seta a unidade após a confirmação do formulario de unidade
        /// </summary>

        private void frmAddUnidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The confirmed unit is appended, selected, and set on the current product.
            bdsUnidades.Add(sender);
            bdsUnidades.MoveLast();

            ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Unidade = ((ClsUnidade)sender);
        }

        /// <summary>
        /// Método que realiza a exclusão das unidades
        /// </summary>

        private void cmbUnidade_DeleteItem_User(object sender, EventArgs e)
        {
            if (bdsUnidades.Current != null)
            {
                // The default answer is Cancel, the third button.
                if (MessageBox.Show("Remover Unidade?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    try
                    {
                        ((ClsUnidade)bdsUnidades.Current).Delete();
                        // The unit is deleted in the database first and removed from the list only
                        // when that succeeds; the product then takes whichever unit becomes
                        // current, or null when the list is empty.
                        bdsUnidades.RemoveCurrent();

                        ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Unidade = ((ClsUnidade)bdsUnidades.Current);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Método que realiza a alteração das unidades
        /// </summary>

        private void cmbUnidade_UpdateItem_User(object sender, System.EventArgs e)
        {
            if (bdsUnidades.Current != null)
            {
                // The unit form edits a clone, so cancelling leaves the list as it was.
                FrmUnidade frm = new FrmUnidade(Estados.Alterar, ((ClsUnidade)bdsUnidades.Current).Clone());
                frm.btnConfirmarClick_User += frmAlterarUnidade_btnConfirmarClick_User;
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Evento que seta a unidade após a confirmação do formulario de unidade
        /// </summary>

        private void frmAlterarUnidade_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The confirmed clone replaces the entry at the current position.
            bdsUnidades[bdsUnidades.Position] = sender;
        }

        /// <summary>
        /// Evento changed para atualizar a unidade a medida do changed do selected item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmbUnidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a product is loading so positioning the combo does not overwrite its
            // unit.
            if (!_carregandoProduto && bdsDescricaoProdutos.Current != null)
            {
                // An empty selection clears the product's unit.
                if (cmbUnidade.SelectedItem != null)
                {
                    ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Unidade = ((ClsUnidade)cmbUnidade.SelectedItem);
                }
                else
                {
                    ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Unidade = null;
                }
            }
        }

        /// <summary>
        /// Evento refente ao lost focso do cmb unidade
        /// </summary>

        private void cmbUnidade_LostFocus_User(object sender, EventArgs e)
        {
            // On leaving the combo, it is set back from the product's unit and the product fields
            // redraw.
            if (bdsDescricaoProdutos.Current != null)
            {
                PosicionarComboUnidade(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto);
                bdsDescricaoProdutos.ResetBindings(false);
            }
        }

        /// <summary>
        /// Evento refente ao bds do current changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void bdsDescricaoProdutos_CurrentChanged(object sender, EventArgs e)
        {
            // On each product row change the combos and platform fields are set from that product;
            // the flag keeps the unit combo from writing back during this step.
            if (bdsDescricaoProdutos.Current != null)
            {
                _carregandoProduto = true;
                PosicionarComboGrupo(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto);
                PosicionarComboSubgrupo(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto);
                PosicionarComboUnidade(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Produto);
                TrataCamposProdutoFisicoVirtual();
                _carregandoProduto = false;
            }
        }

        /// <summary>
        /// Evento que seta a marca do produto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmMarcaBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            // The search returns a ClsMarca, stored on the selected product.
            if (bdsDescricaoProdutos.Current != null)
            {
                ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Marca = (Cadastros.Marca.ClsMarca)sender;
                bdsDescricao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Evento que remove a marca do produto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void uscBuscaMarca_Limpar_User(object sender, System.EventArgs e)
        {
            // Clears the brand of the selected product only.
            if (bdsDescricaoProdutos.Current != null)
            {
                ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Marca = null;
                bdsDescricao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Evento que visualiza a marca do produto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void uscBuscaMarca_Visualizar_User(object sender, System.EventArgs e)
        {
            if (bdsDescricaoProdutos.Current != null)
            {

                // Opens the brand screen only when a brand is set.
                if (((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Marca != null)
                {
                    Cadastros.Marca.FrmMarca frm = new Cadastros.Marca.FrmMarca(((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Marca);
                    frm.btnConfirmarClick_User += frmVisualizarMarca_btnConfirmarClick_User;
                    // Opened non-modal as a child of the same MDI parent.
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Evento vazio, porque não se irá fazer nada ao confirmar no tela de visualizar marca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void frmVisualizarMarca_btnConfirmarClick_User(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Botão que move a variação para cima
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moves the selected variation one place up through MoverVariacaoParaCima, then
            // MovePrevious keeps it selected at its new place.
            if (bdsDescricaoVariacoes.Current != null)
            {
                try
                {
                    ((ClsDescricaoFull)bdsDescricao.Current).MoverVariacaoParaCima(((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current));

                    // Only the variation list is reset, since order alone changed.
                    bdsDescricaoVariacoes.ResetBindings(false);
                    bdsDescricaoVariacoes.MovePrevious();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Botão para mover a variação para baixo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moves the selected variation one place down through MoverVariacaoParaBaixo, then
            // MoveNext keeps it selected.
            if (bdsDescricaoVariacoes.Current != null)
            {
                try
                {
                    ((ClsDescricaoFull)bdsDescricao.Current).MoverVariacaoParaBaixo(((ClsDescricaoVariacao)bdsDescricaoVariacoes.Current));

                    bdsDescricaoVariacoes.ResetBindings(false);
                    bdsDescricaoVariacoes.MoveNext();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Abre a busca de produtos para vincular um produto já cadastrado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiVincularProduto_Click(object sender, EventArgs e)
        {
            // Opens the product search non-modal; the menu item and btnInserirProdutoCadastrado
            // both use this handler.
            frmProdutoBusca.Show(this);
        }

        /// <summary>
        /// Evento invocável do formulário de busca
        /// retorna o objeto selecionado na busca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // A null selection does nothing.
            if (sender != null)
            {
                // A product already tied to any description is refused before the item dialog
                // opens.
                if (ClsDescricao.Exists((ClsProduto)sender))
                    throw new Exception("Este produto já está relacionado com alguma variação.");

                try
                {
                    _produtoSelected = (ClsProduto)sender;
                    _frmSetVariacao = new FrmSetVariacoesItens();
                    _frmSetVariacao.Owner = this;
                    _frmSetVariacao.btnInAltClick_user += frmSet_btnInAltClick_user;
                    // The dialog is given the same ClsDescricaoFull, so its Current is the
                    // description being edited here.
                    _frmSetVariacao.bdsDescricao.DataSource = bdsDescricao.DataSource;
                    _frmSetVariacao.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Invocado quando o botão de confirmar da tela FrmSetVariacao for clicado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSet_btnInAltClick_user(object sender, EventArgs e)
        {
            // Checks that each variation has exactly one checked item before linking. Example:
            // variations Cor (Azul, Verde) and Tamanho (P, M); checking Azul and P gives [Azul,
            // P]; Azul and Verde fails as two from one variation; Azul alone fails as Tamanho has
            // none.
            try
            {
                List<ClsDescricaoVariacaoItem> variacoesSelecionadas = new List<ClsDescricaoVariacaoItem>();

                foreach (ClsDescricaoVariacao variacao in ((ClsDescricaoFull)_frmSetVariacao.bdsDescricao.Current).Variacoes)
                {
                    Boolean existe = false;

                    foreach (ClsDescricaoVariacaoItem item in variacao.Itens)
                    {
                        // The sender is the list of checked entries; each Tag holds a
                        // ClsDescricaoVariacaoItem.
                        foreach (ListViewItem selected in (ListView.CheckedListViewItemCollection)sender)
                        {
                            // Items match by description text, so a checked text that also appears
                            // in another variation counts for that variation too.
                            if (((ClsDescricaoVariacaoItem)selected.Tag).Descricao.Equals(item.Descricao))
                            {
                                if (existe)
                                    throw new Exception("Não é possível escolher dois itens da mesma variação.");

                                variacoesSelecionadas.Add(((ClsDescricaoVariacaoItem)selected.Tag));
                                existe = true;
                            }
                        }
                    }

                    // Every variation needs one match, so the product gets a full combination.
                    if (!existe)
                        throw new Exception("É obrigatório escolher um item de cada variação.");
                }

                ((ClsDescricaoFull)bdsDescricao.Current).AddProdutoCadastrado(ClsProdutoFull.Get(_produtoSelected.GetId()), variacoesSelecionadas);
                bdsDescricao.ResetBindings(false);

                // Selects the last product row, where the new link is shown.
                bdsDescricaoProdutos.MoveLast();

                // The dialog closes only on success; on error it stays open for another choice.
                _frmSetVariacao.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void uscSubgrupo_btnInAltClick_user(object sender, EventArgs e)
        {
            // The subgroup control returns a ClsSubGrupo, set on the selected product.
            if (bdsDescricaoProdutos.Current != null)
            {
                ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).Subgrupo = (GrupoSubGrupo.ClsSubGrupo)sender;
                bdsDescricao.ResetBindings(false);
            }
        }

        /// <summary>
        /// Ticking or clearing Tray changes which physical/virtual fields are editable.
        /// </summary>
        private void chkVendidoNoTray_CheckedChanged(object sender, EventArgs e)
        {
            TrataCamposProdutoFisicoVirtual();
        }

        /// <summary>
        /// Re-evaluates the fields whenever the physical option changes, including through the
        /// binding.
        /// </summary>
        private void rdbProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            TrataCamposProdutoFisicoVirtual();
        }

        /// <summary>
        /// Re-evaluates the fields and the virtual note when the virtual option changes.
        /// </summary>
        private void rdbProdutoVirtual_CheckedChanged(object sender, EventArgs e)
        {
            TrataCamposProdutoFisicoVirtual();
        }

        /// <summary>
        /// The radio bindings never write to the source, so a click writes ProdutoFisico by hand.
        /// </summary>
        private void rdbProdutoFisico_Click(object sender, EventArgs e)
        {
            ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).ProdutoFisico = rdbProdutoFisico.Checked;
            TrataCamposProdutoFisicoVirtual();
        }

        /// <summary>
        /// Virtual is stored as the inverse of ProdutoFisico.
        /// </summary>
        private void rdbProdutoVirtual_Click(object sender, EventArgs e)
        {
            ((ClsDescricaoProduto)bdsDescricaoProdutos.Current).ProdutoFisico = !rdbProdutoVirtual.Checked;
            TrataCamposProdutoFisicoVirtual();
        }
        #endregion Eventos

        #region Designer

        /// <summary>
        /// Disposes the component container holding the binding sources and tooltips before the
        /// base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and bindings: the binding source chain from bdsDescricao, the right
        /// panel enabled only when TemProdutos is true, radio buttons bound one way, the link
        /// button and menu item sharing one handler, and frmDescricaoVariacaoBusca set as the
        /// form's search.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDescricaoVariacao));
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            txtDescricaoPadrao = new FenvoVex.Componentes.TextBoxDefault();
            bdsDescricao = new FenvoVex.Componentes.BindingSourceDefault(components);
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            lstVariacoes = new FenvoVex.Componentes.ListBoxDefault();
            bdsDescricaoVariacoes = new FenvoVex.Componentes.BindingSourceDefault(components);
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            lstItens = new FenvoVex.Componentes.ListBoxDefault();
            bdsDescricaoVariacoesItens = new FenvoVex.Componentes.BindingSourceDefault(components);
            dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            cmsProdutos = new FenvoVex.Componentes.ContextMenuStripDefault();
            tmiVincularProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            bdsDescricaoProdutos = new FenvoVex.Componentes.BindingSourceDefault(components);
            gbxDadosProduto = new FenvoVex.Componentes.GroupBoxDefault();
            uscSubgrupo = new Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            uscGrupo = new Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            lblCest = new FenvoVex.Componentes.LabelDefault();
            txtCest = new FenvoVex.Componentes.TextBoxDefault();
            uscBuscaMarca = new FenvoVex.Componentes.UserControlBusca();
            frmMarcaBusca = new Cadastros.Marca.FrmMarcaBusca();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            cmbUnidade = new FenvoVex.Componentes.ComboBoxDefault();
            bdsUnidades = new FenvoVex.Componentes.BindingSourceDefault(components);
            txtNcm = new FenvoVex.Componentes.TextBoxDefault();
            checkBoxDefault2 = new FenvoVex.Componentes.CheckBoxDefault();
            chkAcrescimoPadrao = new FenvoVex.Componentes.CheckBoxDefault();
            labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            frmFornecedorBusca = new Cadastros.Fornecedor.FrmFornecedorBusca();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            txtCodigoProduto = new FenvoVex.Componentes.TextBoxDefault();
            toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(components);
            labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            gbxDescComissao = new FenvoVex.Componentes.GroupBoxDefault();
            txtComissao = new FenvoVex.Componentes.TextBoxDefault();
            txtDescMax = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            gbxPrecoVenda = new FenvoVex.Componentes.GroupBoxDefault();
            txtPrecoVenda = new FenvoVex.Componentes.TextBoxDefault();
            txtMargem = new FenvoVex.Componentes.TextBoxDefault();
            txtOutrosCustos = new FenvoVex.Componentes.TextBoxDefault();
            txtPrecoCusto = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            gbxObsProduto = new FenvoVex.Componentes.GroupBoxDefault();
            txtObs = new FenvoVex.Componentes.TextBoxDefault();
            chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            btnAtualizarProdutos = new FenvoVex.Componentes.ButtonDefault();
            gbxProduto = new FenvoVex.Componentes.GroupBoxDefault();
            txtDescricaoProduto = new FenvoVex.Componentes.TextBoxDefault();
            spcGeral = new FenvoVex.Componentes.SplitContainerDefault();
            btnDown = new FenvoVex.Componentes.ButtonDefault();
            btnUp = new FenvoVex.Componentes.ButtonDefault();
            btnInserirProdutoCadastrado = new FenvoVex.Componentes.ButtonDefault();
            panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            pnlIntegradores = new FenvoVex.Componentes.PanelDefault();
            gbxProdutoFisicoVirtual = new FenvoVex.Componentes.GroupBoxDefault();
            rdbProdutoVirtual = new FenvoVex.Componentes.RadioButtonDefault();
            rdbProdutoFisico = new FenvoVex.Componentes.RadioButtonDefault();
            gbxProdutoFisicoVirtualDimensoes = new FenvoVex.Componentes.GroupBoxDefault();
            pnlMsgTrayProdutoVirtualHabilitado = new FenvoVex.Componentes.PanelDefault();
            labelDefault94 = new FenvoVex.Componentes.LabelDefault();
            dupComprimentoProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            lblComprimentoProdutoFisico = new FenvoVex.Componentes.LabelDefault();
            dupLarguraProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            lblLarguraProdutoFisico = new FenvoVex.Componentes.LabelDefault();
            dupAlturaProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            lblAlturaProdutoFisico = new FenvoVex.Componentes.LabelDefault();
            dupPesoProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            lblPesoProdutoFisico = new FenvoVex.Componentes.LabelDefault();
            gbxPlataformasVenda = new FenvoVex.Componentes.GroupBoxDefault();
            chkProdutoTray = new FenvoVex.Componentes.CheckBoxDefault();
            chkProdutoIFood = new FenvoVex.Componentes.CheckBoxDefault();
            chkProdutoMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            chkProdutoCatalogoOnline = new FenvoVex.Componentes.CheckBoxDefault();
            gbxProdutoCodigo = new FenvoVex.Componentes.GroupBoxDefault();
            gbxEstoqueMinimo = new FenvoVex.Componentes.GroupBoxDefault();
            txtEstoqueMinimo = new FenvoVex.Componentes.TextBoxDefault();
            gbxEstoque = new FenvoVex.Componentes.GroupBoxDefault();
            txtEstoque = new FenvoVex.Componentes.TextBoxDefault();
            frmDescricaoVariacaoBusca = new FrmDescricaoVariacaoBusca();
            ttpCodigoProduto = new FenvoVex.Componentes.ToolTipDefault(components);
            frmProdutoBusca = new FrmProdutoBusca();
            ((System.ComponentModel.ISupportInitialize)(errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricaoVariacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricaoVariacoesItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtgProdutos)).BeginInit();
            cmsProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricaoProdutos)).BeginInit();
            gbxDadosProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsUnidades)).BeginInit();
            gbxDescComissao.SuspendLayout();
            gbxPrecoVenda.SuspendLayout();
            gbxObsProduto.SuspendLayout();
            gbxProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(spcGeral)).BeginInit();
            spcGeral.Panel1.SuspendLayout();
            spcGeral.Panel2.SuspendLayout();
            spcGeral.SuspendLayout();
            panelDefault1.SuspendLayout();
            pnlIntegradores.SuspendLayout();
            gbxProdutoFisicoVirtual.SuspendLayout();
            gbxProdutoFisicoVirtualDimensoes.SuspendLayout();
            pnlMsgTrayProdutoVirtualHabilitado.SuspendLayout();
            gbxPlataformasVenda.SuspendLayout();
            gbxProdutoCodigo.SuspendLayout();
            gbxEstoqueMinimo.SuspendLayout();
            gbxEstoque.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 531);
            pnlDefault.Size = new System.Drawing.Size(765, 30);
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(6, 22);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(94, 13);
            labelDefault1.TabIndex = 0;
            labelDefault1.Text = "Descrição padrão:";
            // 
            // txtDescricaoPadrao
            // 
            txtDescricaoPadrao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescricaoPadrao.AutoState_User = true;
            txtDescricaoPadrao.BackColor = System.Drawing.SystemColors.Control;
            txtDescricaoPadrao.CampoObrigatorio = true;
            txtDescricaoPadrao.DataBindings.Add(new Binding("Text", bdsDescricao, "Descricao", true, DataSourceUpdateMode.OnPropertyChanged));
            txtDescricaoPadrao.EnabledAnteriorBusca = false;
            txtDescricaoPadrao.Location = new System.Drawing.Point(106, 19);
            txtDescricaoPadrao.Name = "txtDescricaoPadrao";
            txtDescricaoPadrao.ReadOnly = true;
            txtDescricaoPadrao.Size = new System.Drawing.Size(242, 20);
            txtDescricaoPadrao.TabIndex = 0;
            txtDescricaoPadrao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtDescricaoPadrao.ValorPadrao_User = "0";
            // 
            // bdsDescricao
            // 
            bdsDescricao.DataSource = typeof(ClsDescricaoFull);
            bdsDescricao.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(6, 51);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(57, 13);
            labelDefault2.TabIndex = 2;
            labelDefault2.Text = "Variações:";
            // 
            // lstVariacoes
            // 
            lstVariacoes.AutoState_User = true;
            lstVariacoes.BackColor = System.Drawing.SystemColors.Control;
            lstVariacoes.DataSource = bdsDescricaoVariacoes;
            lstVariacoes.DisplayMember = "Descricao";
            lstVariacoes.EnabledAnteriorBusca = false;
            lstVariacoes.FormattingEnabled = true;
            lstVariacoes.HorizontalScrollbar = true;
            lstVariacoes.IntegralHeight = false;
            lstVariacoes.Location = new System.Drawing.Point(7, 65);
            lstVariacoes.Name = "lstVariacoes";
            lstVariacoes.ReadOnly_User = true;
            lstVariacoes.Size = new System.Drawing.Size(120, 96);
            lstVariacoes.TabIndex = 1;
            lstVariacoes.ValueMember = "Descricao";
            lstVariacoes.AddNewItem_User += new EventHandler(lstVariacoes_AddNewItem_User);
            lstVariacoes.UpdateItem_User += new EventHandler(lstVariacoes_UpdateItem_User);
            lstVariacoes.DeleteItem_User += new EventHandler(lstVariacoes_DeleteItem_User);
            // 
            // bdsDescricaoVariacoes
            // 
            bdsDescricaoVariacoes.DataMember = "Variacoes";
            bdsDescricaoVariacoes.DataSource = bdsDescricao;
            bdsDescricaoVariacoes.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(166, 51);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(152, 13);
            labelDefault3.TabIndex = 4;
            labelDefault3.Text = "Itens da variação selecionada:";
            // 
            // lstItens
            // 
            lstItens.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lstItens.AutoState_User = true;
            lstItens.BackColor = System.Drawing.SystemColors.Control;
            lstItens.DataSource = bdsDescricaoVariacoesItens;
            lstItens.DisplayMember = "Descricao";
            lstItens.EnabledAnteriorBusca = false;
            lstItens.FormattingEnabled = true;
            lstItens.HorizontalScrollbar = true;
            lstItens.IntegralHeight = false;
            lstItens.Location = new System.Drawing.Point(167, 65);
            lstItens.Name = "lstItens";
            lstItens.ReadOnly_User = true;
            lstItens.Size = new System.Drawing.Size(181, 96);
            lstItens.TabIndex = 2;
            lstItens.ValueMember = "Descricao";
            lstItens.AddNewItem_User += new EventHandler(lstItens_AddNewItem_User);
            lstItens.UpdateItem_User += new EventHandler(lstItens_UpdateItem_User);
            lstItens.DeleteItem_User += new EventHandler(lstItens_DeleteItem_User);
            // 
            // bdsDescricaoVariacoesItens
            // 
            bdsDescricaoVariacoesItens.DataMember = "Itens";
            bdsDescricaoVariacoesItens.DataSource = bdsDescricaoVariacoes;
            bdsDescricaoVariacoesItens.SupportsSorting_User = true;
            // 
            // dtgProdutos
            // 
            dtgProdutos.AllowUserToAddRows = false;
            dtgProdutos.AllowUserToAlterStructOnReadOnly_User = false;
            dtgProdutos.AllowUserToResizeRows = false;
            dtgProdutos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgProdutos.AutoGenerateColumns = false;
            dtgProdutos.AutoState_User = true;
            dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            dtgProdutos.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dtgProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dtgProdutos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgProdutos.Columns.AddRange(new DataGridViewColumn[] {
            Selecionado,
            descricaoDataGridViewTextBoxColumn});
            dtgProdutos.ContextMenuStrip = cmsProdutos;
            dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            dtgProdutos.DataSource = bdsDescricaoProdutos;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            dtgProdutos.EnabledAnteriorBusca = false;
            dtgProdutos.Location = new System.Drawing.Point(7, 192);
            dtgProdutos.Name = "dtgProdutos";
            dtgProdutos.ReadOnly = true;
            dtgProdutos.RightToLeft = RightToLeft.No;
            dtgProdutos.RowHeadersWidth = 25;
            dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            dtgProdutos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dtgProdutos.Size = new System.Drawing.Size(341, 333);
            dtgProdutos.StandardTab = true;
            dtgProdutos.TabIndex = 5;
            dtgProdutos.UpdateItem_User += new EventHandler(dtgProdutos_UpdateItem_User);
            dtgProdutos.RowRemoving_User += new DataGridViewRowCancelEventHandler(dtgProdutos_RowRemoving_User);
            dtgProdutos.CellValueChanged += new DataGridViewCellEventHandler(dtgProdutos_CellValueChanged);
            // 
            // Selecionado
            // 
            Selecionado.DataPropertyName = "Selecionado";
            Selecionado.ExportarParaExcel = true;
            Selecionado.HeaderText = "";
            Selecionado.Name = "Selecionado";
            Selecionado.ReadOnly = true;
            Selecionado.SortMode = DataGridViewColumnSortMode.Automatic;
            Selecionado.Width = 25;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cmsProdutos
            // 
            cmsProdutos.Items.AddRange(new ToolStripItem[] {
            tmiVincularProduto});
            cmsProdutos.Name = "cmsProdutos";
            cmsProdutos.Size = new System.Drawing.Size(214, 54);
            // 
            // tmiVincularProduto
            // 
            tmiVincularProduto.Name = "tmiVincularProduto";
            tmiVincularProduto.Size = new System.Drawing.Size(213, 22);
            tmiVincularProduto.Text = "Inserir produto cadastrado";
            tmiVincularProduto.Click += new EventHandler(tmiVincularProduto_Click);
            // 
            // bdsDescricaoProdutos
            // 
            bdsDescricaoProdutos.DataMember = "Produtos";
            bdsDescricaoProdutos.DataSource = bdsDescricao;
            bdsDescricaoProdutos.SupportsSorting_User = true;
            bdsDescricaoProdutos.CurrentChanged += new EventHandler(bdsDescricaoProdutos_CurrentChanged);
            // 
            // gbxDadosProduto
            // 
            gbxDadosProduto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxDadosProduto.AutoState_User = true;
            gbxDadosProduto.BackColor = System.Drawing.Color.Transparent;
            gbxDadosProduto.Controls.Add(uscSubgrupo);
            gbxDadosProduto.Controls.Add(uscGrupo);
            gbxDadosProduto.Controls.Add(lblCest);
            gbxDadosProduto.Controls.Add(txtCest);
            gbxDadosProduto.Controls.Add(uscBuscaMarca);
            gbxDadosProduto.Controls.Add(labelDefault4);
            gbxDadosProduto.Controls.Add(cmbUnidade);
            gbxDadosProduto.Controls.Add(txtNcm);
            gbxDadosProduto.Controls.Add(checkBoxDefault2);
            gbxDadosProduto.Controls.Add(chkAcrescimoPadrao);
            gbxDadosProduto.Controls.Add(labelDefault17);
            gbxDadosProduto.Controls.Add(labelDefault16);
            gbxDadosProduto.Controls.Add(uscBuscaFornecedor);
            gbxDadosProduto.Controls.Add(labelDefault7);
            gbxDadosProduto.Controls.Add(labelDefault6);
            gbxDadosProduto.Controls.Add(labelDefault5);
            gbxDadosProduto.EnabledAnteriorBusca = false;
            gbxDadosProduto.Location = new System.Drawing.Point(7, 49);
            gbxDadosProduto.Name = "gbxDadosProduto";
            gbxDadosProduto.Size = new System.Drawing.Size(392, 155);
            gbxDadosProduto.TabIndex = 2;
            gbxDadosProduto.TabStop = false;
            // 
            // uscSubgrupo
            // 
            uscSubgrupo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uscSubgrupo.AutoState_User = true;
            uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            uscSubgrupo.CampoObrigatorio = true;
            uscSubgrupo.EnabledAnteriorBusca = false;
            uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscSubgrupo.Location = new System.Drawing.Point(266, 98);
            uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            uscSubgrupo.MostrarBotao = true;
            uscSubgrupo.Name = "uscSubgrupo";
            uscSubgrupo.ReadOnly_User = true;
            uscSubgrupo.Size = new System.Drawing.Size(118, 22);
            uscSubgrupo.TabIndex = 10;
            uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            uscSubgrupo.UscGrupo_User = uscGrupo;
            uscSubgrupo.btnInAltClick_user += new EventHandler(uscSubgrupo_btnInAltClick_user);
            // 
            // uscGrupo
            // 
            uscGrupo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscGrupo.AutoState_User = true;
            uscGrupo.BackColor = System.Drawing.Color.Transparent;
            uscGrupo.CampoObrigatorio = true;
            uscGrupo.EnabledAnteriorBusca = false;
            uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscGrupo.Location = new System.Drawing.Point(75, 98);
            uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            uscGrupo.MostrarBotao = true;
            uscGrupo.Name = "uscGrupo";
            uscGrupo.ReadOnly_User = true;
            uscGrupo.Size = new System.Drawing.Size(124, 22);
            uscGrupo.TabIndex = 8;
            uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            uscGrupo.UscSubgrupo_User = uscSubgrupo;
            // 
            // lblCest
            // 
            lblCest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblCest.AutoSize = true;
            lblCest.AutoState_User = true;
            lblCest.BackColor = System.Drawing.Color.Transparent;
            lblCest.EnabledAnteriorBusca = false;
            lblCest.Location = new System.Drawing.Point(223, 131);
            lblCest.Name = "lblCest";
            lblCest.Size = new System.Drawing.Size(38, 13);
            lblCest.TabIndex = 16;
            lblCest.Text = "CEST:";
            // 
            // txtCest
            // 
            txtCest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtCest.AutoState_User = true;
            txtCest.BackColor = System.Drawing.SystemColors.Control;
            txtCest.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "CEST", true, DataSourceUpdateMode.OnPropertyChanged));
            txtCest.EnabledAnteriorBusca = false;
            txtCest.Location = new System.Drawing.Point(267, 128);
            txtCest.MaxLength = 7;
            txtCest.Name = "txtCest";
            txtCest.ReadOnly = true;
            txtCest.Size = new System.Drawing.Size(117, 20);
            txtCest.TabIndex = 13;
            txtCest.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtCest.ValorPadrao_User = "0";
            // 
            // uscBuscaMarca
            // 
            uscBuscaMarca.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscBuscaMarca.AutoState_User = true;
            uscBuscaMarca.BackColor = System.Drawing.Color.Transparent;
            uscBuscaMarca.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "NomeMarca", true, DataSourceUpdateMode.Never));
            uscBuscaMarca.EnabledAnteriorBusca = false;
            uscBuscaMarca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscBuscaMarca.FrmModeloBusca = frmMarcaBusca;
            uscBuscaMarca.Location = new System.Drawing.Point(75, 72);
            uscBuscaMarca.MostrarBotao = true;
            uscBuscaMarca.Name = "uscBuscaMarca";
            uscBuscaMarca.ReadOnly_User = true;
            uscBuscaMarca.Size = new System.Drawing.Size(309, 22);
            uscBuscaMarca.TabIndex = 7;
            uscBuscaMarca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            uscBuscaMarca.Visualizar_User += new EventHandler(uscBuscaMarca_Visualizar_User);
            uscBuscaMarca.Limpar_User += new EventHandler(uscBuscaMarca_Limpar_User);
            // 
            // frmMarcaBusca
            // 
            frmMarcaBusca.AbreFiltrado_User = true;
            frmMarcaBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmMarcaBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmMarcaBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmMarcaBusca.FrmModeloBusca = null;
            frmMarcaBusca.FrmOwner = null;
            frmMarcaBusca.HelpKeyword_User = null;
            frmMarcaBusca.KeyPreview = true;
            frmMarcaBusca.Location = new System.Drawing.Point(-7, 282);
            frmMarcaBusca.MinimumSize = new System.Drawing.Size(464, 335);
            frmMarcaBusca.Name = "frmMarcaBusca";
            frmMarcaBusca.ShowIcon = false;
            frmMarcaBusca.ShowInTaskbar = false;
            frmMarcaBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmMarcaBusca.StartPosition = FormStartPosition.CenterScreen;
            frmMarcaBusca.Text = "Buscar Marcas";
            frmMarcaBusca.Visible = false;
            frmMarcaBusca.btnInAltClick_user += new EventHandler(frmMarcaBusca_btnInAltClick_user);
            // 
            // labelDefault4
            // 
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new System.Drawing.Point(30, 76);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(40, 13);
            labelDefault4.TabIndex = 14;
            labelDefault4.Text = "Marca:";
            // 
            // cmbUnidade
            // 
            cmbUnidade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbUnidade.AutoState_User = true;
            cmbUnidade.BackColor = System.Drawing.SystemColors.Control;
            cmbUnidade.CampoObrigatorio = true;
            cmbUnidade.DataSource = bdsUnidades;
            cmbUnidade.DisplayMember = "Descricao";
            cmbUnidade.DropDownStyle = ComboBoxStyle.Simple;
            cmbUnidade.DropDownStyleDefault = ComboBoxStyle.DropDown;
            cmbUnidade.EnabledAnteriorBusca = false;
            cmbUnidade.FormattingEnabled = true;
            cmbUnidade.Location = new System.Drawing.Point(76, 17);
            cmbUnidade.Name = "cmbUnidade";
            cmbUnidade.ReadOnly_User = true;
            cmbUnidade.Size = new System.Drawing.Size(74, 21);
            cmbUnidade.TabIndex = 3;
            cmbUnidade.ValueMember = "Descricao";
            cmbUnidade.AddNewItem_User += new EventHandler(cmbUnidade_AddNewItem_User);
            cmbUnidade.UpdateItem_User += new EventHandler(cmbUnidade_UpdateItem_User);
            cmbUnidade.DeleteItem_User += new EventHandler(cmbUnidade_DeleteItem_User);
            cmbUnidade.LostFocus_User += new EventHandler(cmbUnidade_LostFocus_User);
            cmbUnidade.SelectedIndexChanged += new EventHandler(cmbUnidade_SelectedIndexChanged);
            // 
            // bdsUnidades
            // 
            bdsUnidades.DataSource = typeof(ClsUnidade);
            bdsUnidades.SupportsSorting_User = true;
            // 
            // txtNcm
            // 
            txtNcm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNcm.AutoState_User = true;
            txtNcm.BackColor = System.Drawing.SystemColors.Control;
            txtNcm.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "CodNcm", true, DataSourceUpdateMode.OnPropertyChanged));
            txtNcm.EnabledAnteriorBusca = false;
            txtNcm.Location = new System.Drawing.Point(76, 127);
            txtNcm.MaxLength = 8;
            txtNcm.Name = "txtNcm";
            txtNcm.ReadOnly = true;
            txtNcm.Size = new System.Drawing.Size(123, 20);
            txtNcm.TabIndex = 12;
            txtNcm.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtNcm.ValorPadrao_User = "0";
            // 
            // checkBoxDefault2
            // 
            checkBoxDefault2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBoxDefault2.AutoSize = true;
            checkBoxDefault2.AutoState_User = true;
            checkBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            checkBoxDefault2.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "Inativo", true, DataSourceUpdateMode.OnPropertyChanged));
            checkBoxDefault2.EnabledAnteriorBusca = false;
            checkBoxDefault2.Location = new System.Drawing.Point(158, 21);
            checkBoxDefault2.Name = "checkBoxDefault2";
            checkBoxDefault2.Size = new System.Drawing.Size(58, 17);
            checkBoxDefault2.TabIndex = 4;
            checkBoxDefault2.Text = "Inativo";
            checkBoxDefault2.UseVisualStyleBackColor = true;
            // 
            // chkAcrescimoPadrao
            // 
            chkAcrescimoPadrao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chkAcrescimoPadrao.AutoState_User = true;
            chkAcrescimoPadrao.BackColor = System.Drawing.Color.Transparent;
            chkAcrescimoPadrao.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "PossuiAcrescimoPadrao", true, DataSourceUpdateMode.OnPropertyChanged));
            chkAcrescimoPadrao.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "AcrescimoPadraoDisplay", true, DataSourceUpdateMode.Never));
            chkAcrescimoPadrao.EnabledAnteriorBusca = false;
            chkAcrescimoPadrao.Location = new System.Drawing.Point(222, 20);
            chkAcrescimoPadrao.Name = "chkAcrescimoPadrao";
            chkAcrescimoPadrao.Size = new System.Drawing.Size(166, 18);
            chkAcrescimoPadrao.TabIndex = 5;
            toolTipDefault1.SetToolTip(chkAcrescimoPadrao, "Se o produto possui este acréscimo (valor em reais informado na negociação)");
            chkAcrescimoPadrao.UseVisualStyleBackColor = true;
            // 
            // labelDefault17
            // 
            labelDefault17.AutoSize = true;
            labelDefault17.AutoState_User = true;
            labelDefault17.BackColor = System.Drawing.Color.Transparent;
            labelDefault17.EnabledAnteriorBusca = false;
            labelDefault17.Location = new System.Drawing.Point(46, 20);
            labelDefault17.Name = "labelDefault17";
            labelDefault17.Size = new System.Drawing.Size(26, 13);
            labelDefault17.TabIndex = 2;
            labelDefault17.Text = "UN:";
            // 
            // labelDefault16
            // 
            labelDefault16.AutoSize = true;
            labelDefault16.AutoState_User = true;
            labelDefault16.BackColor = System.Drawing.Color.Transparent;
            labelDefault16.EnabledAnteriorBusca = false;
            labelDefault16.Location = new System.Drawing.Point(36, 131);
            labelDefault16.Name = "labelDefault16";
            labelDefault16.Size = new System.Drawing.Size(34, 13);
            labelDefault16.TabIndex = 11;
            labelDefault16.Text = "NCM:";
            toolTipDefault1.SetToolTip(labelDefault16, "Código NCM (Nomenclatura Comum do Mercosul)");
            // 
            // uscBuscaFornecedor
            // 
            uscBuscaFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uscBuscaFornecedor.AutoState_User = true;
            uscBuscaFornecedor.BackColor = System.Drawing.Color.Transparent;
            uscBuscaFornecedor.CampoObrigatorio = true;
            uscBuscaFornecedor.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "NomeFornecedor", true, DataSourceUpdateMode.Never));
            uscBuscaFornecedor.EnabledAnteriorBusca = false;
            uscBuscaFornecedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uscBuscaFornecedor.FrmModeloBusca = frmFornecedorBusca;
            uscBuscaFornecedor.Location = new System.Drawing.Point(75, 44);
            uscBuscaFornecedor.MostrarBotao = true;
            uscBuscaFornecedor.Name = "uscBuscaFornecedor";
            uscBuscaFornecedor.ReadOnly_User = true;
            uscBuscaFornecedor.Size = new System.Drawing.Size(309, 22);
            uscBuscaFornecedor.TabIndex = 6;
            uscBuscaFornecedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            uscBuscaFornecedor.Visualizar_User += new EventHandler(uscBuscaFornecedor_Visualizar_User);
            uscBuscaFornecedor.Limpar_User += new EventHandler(uscBuscaFornecedor_Limpar_User);
            // 
            // frmFornecedorBusca
            // 
            frmFornecedorBusca.AbreFiltrado_User = true;
            frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            frmFornecedorBusca.FrmModeloBusca = null;
            frmFornecedorBusca.FrmOwner = null;
            frmFornecedorBusca.HelpKeyword_User = null;
            frmFornecedorBusca.KeyPreview = true;
            frmFornecedorBusca.Location = new System.Drawing.Point(437, 299);
            frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            frmFornecedorBusca.Name = "frmFornecedorBusca";
            frmFornecedorBusca.ShowIcon = false;
            frmFornecedorBusca.ShowInTaskbar = false;
            frmFornecedorBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmFornecedorBusca.StartPosition = FormStartPosition.CenterScreen;
            frmFornecedorBusca.Text = "Buscar Fornecedor";
            frmFornecedorBusca.Visible = false;
            frmFornecedorBusca.btnInAltClick_user += new EventHandler(frmFornecedorBusca_btnInAltClick_user);
            // 
            // labelDefault7
            // 
            labelDefault7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true;
            labelDefault7.BackColor = System.Drawing.Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new System.Drawing.Point(205, 103);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new System.Drawing.Size(56, 13);
            labelDefault7.TabIndex = 9;
            labelDefault7.Text = "Subgrupo:";
            // 
            // labelDefault6
            // 
            labelDefault6.AutoSize = true;
            labelDefault6.AutoState_User = true;
            labelDefault6.BackColor = System.Drawing.Color.Transparent;
            labelDefault6.EnabledAnteriorBusca = false;
            labelDefault6.Location = new System.Drawing.Point(31, 103);
            labelDefault6.Name = "labelDefault6";
            labelDefault6.Size = new System.Drawing.Size(39, 13);
            labelDefault6.TabIndex = 7;
            labelDefault6.Text = "Grupo:";
            // 
            // labelDefault5
            // 
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = System.Drawing.Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new System.Drawing.Point(6, 48);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new System.Drawing.Size(64, 13);
            labelDefault5.TabIndex = 5;
            labelDefault5.Text = "Fornecedor:";
            // 
            // txtCodigoProduto
            // 
            txtCodigoProduto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCodigoProduto.AutoState_User = true;
            txtCodigoProduto.BackColor = System.Drawing.SystemColors.Control;
            txtCodigoProduto.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "Produto.Codigo", true));
            txtCodigoProduto.EnabledAnteriorBusca = false;
            txtCodigoProduto.Location = new System.Drawing.Point(6, 19);
            txtCodigoProduto.Name = "txtCodigoProduto";
            txtCodigoProduto.ReadOnly = true;
            txtCodigoProduto.Size = new System.Drawing.Size(74, 20);
            txtCodigoProduto.TabIndex = 1;
            txtCodigoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtCodigoProduto.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            labelDefault8.AutoSize = true;
            labelDefault8.AutoState_User = true;
            labelDefault8.BackColor = System.Drawing.Color.Transparent;
            labelDefault8.EnabledAnteriorBusca = false;
            labelDefault8.Location = new System.Drawing.Point(12, 17);
            labelDefault8.Name = "labelDefault8";
            labelDefault8.Size = new System.Drawing.Size(74, 13);
            labelDefault8.TabIndex = 0;
            labelDefault8.Text = "Desc. máx. %:";
            toolTipDefault1.SetToolTip(labelDefault8, "Desconto máximo");
            // 
            // gbxDescComissao
            // 
            gbxDescComissao.AutoState_User = true;
            gbxDescComissao.BackColor = System.Drawing.Color.Transparent;
            gbxDescComissao.Controls.Add(txtComissao);
            gbxDescComissao.Controls.Add(txtDescMax);
            gbxDescComissao.Controls.Add(labelDefault9);
            gbxDescComissao.Controls.Add(labelDefault8);
            gbxDescComissao.EnabledAnteriorBusca = false;
            gbxDescComissao.Location = new System.Drawing.Point(7, 203);
            gbxDescComissao.Name = "gbxDescComissao";
            gbxDescComissao.Size = new System.Drawing.Size(191, 73);
            gbxDescComissao.TabIndex = 3;
            gbxDescComissao.TabStop = false;
            // 
            // txtComissao
            // 
            txtComissao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtComissao.AutoState_User = true;
            txtComissao.BackColor = System.Drawing.SystemColors.Control;
            txtComissao.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "Comissao", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtComissao.EnabledAnteriorBusca = false;
            txtComissao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            txtComissao.Location = new System.Drawing.Point(92, 40);
            txtComissao.Name = "txtComissao";
            txtComissao.ReadOnly = true;
            txtComissao.Size = new System.Drawing.Size(89, 20);
            txtComissao.TabIndex = 3;
            txtComissao.Text = "0";
            txtComissao.TextAlign = HorizontalAlignment.Right;
            txtComissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtComissao.ValorPadrao_User = "0";
            // 
            // txtDescMax
            // 
            txtDescMax.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescMax.AutoState_User = true;
            txtDescMax.BackColor = System.Drawing.SystemColors.Control;
            txtDescMax.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "PercDesconto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtDescMax.EnabledAnteriorBusca = false;
            txtDescMax.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            txtDescMax.Location = new System.Drawing.Point(92, 14);
            txtDescMax.Name = "txtDescMax";
            txtDescMax.ReadOnly = true;
            txtDescMax.Size = new System.Drawing.Size(89, 20);
            txtDescMax.TabIndex = 1;
            txtDescMax.Text = "0";
            txtDescMax.TextAlign = HorizontalAlignment.Right;
            txtDescMax.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtDescMax.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            labelDefault9.AutoSize = true;
            labelDefault9.AutoState_User = true;
            labelDefault9.BackColor = System.Drawing.Color.Transparent;
            labelDefault9.EnabledAnteriorBusca = false;
            labelDefault9.Location = new System.Drawing.Point(20, 43);
            labelDefault9.Name = "labelDefault9";
            labelDefault9.Size = new System.Drawing.Size(66, 13);
            labelDefault9.TabIndex = 2;
            labelDefault9.Text = "Comissão %:";
            // 
            // gbxPrecoVenda
            // 
            gbxPrecoVenda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxPrecoVenda.AutoState_User = true;
            gbxPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            gbxPrecoVenda.Controls.Add(txtPrecoVenda);
            gbxPrecoVenda.Controls.Add(txtMargem);
            gbxPrecoVenda.Controls.Add(txtOutrosCustos);
            gbxPrecoVenda.Controls.Add(txtPrecoCusto);
            gbxPrecoVenda.Controls.Add(labelDefault13);
            gbxPrecoVenda.Controls.Add(labelDefault12);
            gbxPrecoVenda.Controls.Add(labelDefault11);
            gbxPrecoVenda.Controls.Add(labelDefault10);
            gbxPrecoVenda.EnabledAnteriorBusca = false;
            gbxPrecoVenda.Location = new System.Drawing.Point(204, 203);
            gbxPrecoVenda.Name = "gbxPrecoVenda";
            gbxPrecoVenda.Size = new System.Drawing.Size(195, 120);
            gbxPrecoVenda.TabIndex = 6;
            gbxPrecoVenda.TabStop = false;
            gbxPrecoVenda.Text = "Cálculo do preço de venda:";
            // 
            // txtPrecoVenda
            // 
            txtPrecoVenda.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPrecoVenda.AutoState_User = true;
            txtPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
            txtPrecoVenda.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "PrecoVenda", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtPrecoVenda.EnabledAnteriorBusca = false;
            txtPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPrecoVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            txtPrecoVenda.Location = new System.Drawing.Point(114, 95);
            txtPrecoVenda.Name = "txtPrecoVenda";
            txtPrecoVenda.ReadOnly = true;
            txtPrecoVenda.Size = new System.Drawing.Size(71, 20);
            txtPrecoVenda.TabIndex = 7;
            txtPrecoVenda.Text = "0";
            txtPrecoVenda.TextAlign = HorizontalAlignment.Right;
            txtPrecoVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtPrecoVenda.ValorPadrao_User = "0";
            // 
            // txtMargem
            // 
            txtMargem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMargem.AutoState_User = true;
            txtMargem.BackColor = System.Drawing.SystemColors.Control;
            txtMargem.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "Margem", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtMargem.EnabledAnteriorBusca = false;
            txtMargem.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            txtMargem.Location = new System.Drawing.Point(114, 69);
            txtMargem.Name = "txtMargem";
            txtMargem.ReadOnly = true;
            txtMargem.Size = new System.Drawing.Size(71, 20);
            txtMargem.TabIndex = 5;
            txtMargem.Text = "0";
            txtMargem.TextAlign = HorizontalAlignment.Right;
            txtMargem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtMargem.ValorPadrao_User = "0";
            // 
            // txtOutrosCustos
            // 
            txtOutrosCustos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtOutrosCustos.AutoState_User = true;
            txtOutrosCustos.BackColor = System.Drawing.SystemColors.Control;
            txtOutrosCustos.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "OutrosCustos", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtOutrosCustos.EnabledAnteriorBusca = false;
            txtOutrosCustos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            txtOutrosCustos.Location = new System.Drawing.Point(114, 43);
            txtOutrosCustos.Name = "txtOutrosCustos";
            txtOutrosCustos.ReadOnly = true;
            txtOutrosCustos.Size = new System.Drawing.Size(71, 20);
            txtOutrosCustos.TabIndex = 3;
            txtOutrosCustos.Text = "0";
            txtOutrosCustos.TextAlign = HorizontalAlignment.Right;
            txtOutrosCustos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtOutrosCustos.ValorPadrao_User = "0";
            // 
            // txtPrecoCusto
            // 
            txtPrecoCusto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPrecoCusto.AutoState_User = true;
            txtPrecoCusto.BackColor = System.Drawing.SystemColors.Control;
            txtPrecoCusto.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "PrecoCusto", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtPrecoCusto.EnabledAnteriorBusca = false;
            txtPrecoCusto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            txtPrecoCusto.Location = new System.Drawing.Point(114, 17);
            txtPrecoCusto.Name = "txtPrecoCusto";
            txtPrecoCusto.ReadOnly = true;
            txtPrecoCusto.Size = new System.Drawing.Size(71, 20);
            txtPrecoCusto.TabIndex = 1;
            txtPrecoCusto.Text = "0";
            txtPrecoCusto.TextAlign = HorizontalAlignment.Right;
            txtPrecoCusto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtPrecoCusto.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            labelDefault13.AutoSize = true;
            labelDefault13.AutoState_User = true;
            labelDefault13.BackColor = System.Drawing.Color.Transparent;
            labelDefault13.EnabledAnteriorBusca = false;
            labelDefault13.Location = new System.Drawing.Point(20, 98);
            labelDefault13.Name = "labelDefault13";
            labelDefault13.Size = new System.Drawing.Size(88, 13);
            labelDefault13.TabIndex = 6;
            labelDefault13.Text = "Preço venda R$:";
            // 
            // labelDefault12
            // 
            labelDefault12.AutoSize = true;
            labelDefault12.AutoState_User = true;
            labelDefault12.BackColor = System.Drawing.Color.Transparent;
            labelDefault12.EnabledAnteriorBusca = false;
            labelDefault12.Location = new System.Drawing.Point(49, 72);
            labelDefault12.Name = "labelDefault12";
            labelDefault12.Size = new System.Drawing.Size(59, 13);
            labelDefault12.TabIndex = 4;
            labelDefault12.Text = "Margem %:";
            // 
            // labelDefault11
            // 
            labelDefault11.AutoSize = true;
            labelDefault11.AutoState_User = true;
            labelDefault11.BackColor = System.Drawing.Color.Transparent;
            labelDefault11.EnabledAnteriorBusca = false;
            labelDefault11.Location = new System.Drawing.Point(22, 46);
            labelDefault11.Name = "labelDefault11";
            labelDefault11.Size = new System.Drawing.Size(86, 13);
            labelDefault11.TabIndex = 2;
            labelDefault11.Text = "Outros custos %:";
            // 
            // labelDefault10
            // 
            labelDefault10.AutoSize = true;
            labelDefault10.AutoState_User = true;
            labelDefault10.BackColor = System.Drawing.Color.Transparent;
            labelDefault10.EnabledAnteriorBusca = false;
            labelDefault10.Location = new System.Drawing.Point(9, 20);
            labelDefault10.Name = "labelDefault10";
            labelDefault10.Size = new System.Drawing.Size(99, 13);
            labelDefault10.TabIndex = 0;
            labelDefault10.Text = "Preço de custo R$:";
            // 
            // gbxObsProduto
            // 
            gbxObsProduto.AutoState_User = true;
            gbxObsProduto.BackColor = System.Drawing.Color.Transparent;
            gbxObsProduto.Controls.Add(txtObs);
            gbxObsProduto.EnabledAnteriorBusca = false;
            gbxObsProduto.Location = new System.Drawing.Point(0, 0);
            gbxObsProduto.Name = "gbxObsProduto";
            gbxObsProduto.Size = new System.Drawing.Size(392, 78);
            gbxObsProduto.TabIndex = 0;
            gbxObsProduto.TabStop = false;
            gbxObsProduto.Text = "Obs.:";
            // 
            // txtObs
            // 
            txtObs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtObs.AutoState_User = true;
            txtObs.BackColor = System.Drawing.SystemColors.Control;
            txtObs.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "Obs", true, DataSourceUpdateMode.OnPropertyChanged));
            txtObs.EnabledAnteriorBusca = false;
            txtObs.Location = new System.Drawing.Point(9, 16);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.ReadOnly = true;
            txtObs.Size = new System.Drawing.Size(373, 54);
            txtObs.TabIndex = 0;
            txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtObs.ValorPadrao_User = "0";
            // 
            // chkSelecionarTodos
            // 
            chkSelecionarTodos.AutoSize = true;
            chkSelecionarTodos.AutoState_User = true;
            chkSelecionarTodos.BackColor = System.Drawing.SystemColors.Control;
            chkSelecionarTodos.DataBindings.Add(new Binding("CheckState", bdsDescricao, "TodosProdutosSelecionados", true, DataSourceUpdateMode.OnPropertyChanged));
            chkSelecionarTodos.EnabledAnteriorBusca = false;
            chkSelecionarTodos.Location = new System.Drawing.Point(38, 196);
            chkSelecionarTodos.Name = "chkSelecionarTodos";
            chkSelecionarTodos.Size = new System.Drawing.Size(15, 14);
            chkSelecionarTodos.TabIndex = 0;
            chkSelecionarTodos.TabStop = false;
            chkSelecionarTodos.UseVisualStyleBackColor = false;
            chkSelecionarTodos.CheckStateChanged += new EventHandler(chkSelecionarTodos_CheckStateChanged);
            // 
            // btnAtualizarProdutos
            // 
            btnAtualizarProdutos.AutoState_User = true;
            btnAtualizarProdutos.EnabledAnteriorBusca = false;
            btnAtualizarProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAtualizarProdutos.Image = Properties.Resources.reload2;
            btnAtualizarProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAtualizarProdutos.Location = new System.Drawing.Point(7, 165);
            btnAtualizarProdutos.Name = "btnAtualizarProdutos";
            btnAtualizarProdutos.Size = new System.Drawing.Size(103, 25);
            btnAtualizarProdutos.TabIndex = 3;
            btnAtualizarProdutos.Text = "Atualizar produtos";
            btnAtualizarProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAtualizarProdutos.UseVisualStyleBackColor = true;
            btnAtualizarProdutos.Click += new EventHandler(btnAtualizarProdutos_Click);
            // 
            // gbxProduto
            // 
            gbxProduto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxProduto.AutoState_User = true;
            gbxProduto.BackColor = System.Drawing.Color.Transparent;
            gbxProduto.Controls.Add(txtDescricaoProduto);
            gbxProduto.EnabledAnteriorBusca = false;
            gbxProduto.Location = new System.Drawing.Point(101, 1);
            gbxProduto.Name = "gbxProduto";
            gbxProduto.Size = new System.Drawing.Size(298, 49);
            gbxProduto.TabIndex = 1;
            gbxProduto.TabStop = false;
            gbxProduto.Text = "Descrição do produto:";
            // 
            // txtDescricaoProduto
            // 
            txtDescricaoProduto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescricaoProduto.AutoState_User = true;
            txtDescricaoProduto.BackColor = System.Drawing.SystemColors.Control;
            txtDescricaoProduto.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "Produto.Descricao", true));
            txtDescricaoProduto.EnabledAnteriorBusca = false;
            txtDescricaoProduto.Location = new System.Drawing.Point(11, 18);
            txtDescricaoProduto.Name = "txtDescricaoProduto";
            txtDescricaoProduto.ReadOnly = true;
            txtDescricaoProduto.Size = new System.Drawing.Size(277, 20);
            txtDescricaoProduto.TabIndex = 1;
            txtDescricaoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtDescricaoProduto.ValorPadrao_User = "0";
            // 
            // spcGeral
            // 
            spcGeral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            spcGeral.AutoState_User = true;
            spcGeral.BackColor = System.Drawing.Color.Transparent;
            spcGeral.EnabledAnteriorBusca = false;
            spcGeral.Location = new System.Drawing.Point(0, 2);
            spcGeral.Name = "spcGeral";
            spcGeral.Panel1.Controls.Add(btnDown);
            spcGeral.Panel1.Controls.Add(btnUp);
            spcGeral.Panel1.Controls.Add(txtDescricaoPadrao);
            spcGeral.Panel1.Controls.Add(chkSelecionarTodos);
            spcGeral.Panel1.Controls.Add(labelDefault1);
            spcGeral.Panel1.Controls.Add(lstVariacoes);
            spcGeral.Panel1.Controls.Add(labelDefault2);
            spcGeral.Panel1.Controls.Add(lstItens);
            spcGeral.Panel1.Controls.Add(labelDefault3);
            spcGeral.Panel1.Controls.Add(btnInserirProdutoCadastrado);
            spcGeral.Panel1.Controls.Add(btnAtualizarProdutos);
            spcGeral.Panel1.Controls.Add(dtgProdutos);
            spcGeral.Panel2.Controls.Add(panelDefault1);
            spcGeral.Panel2.Controls.Add(gbxProdutoCodigo);
            spcGeral.Panel2.Controls.Add(gbxEstoqueMinimo);
            spcGeral.Panel2.Controls.Add(gbxEstoque);
            spcGeral.Panel2.Controls.Add(gbxProduto);
            spcGeral.Panel2.Controls.Add(gbxPrecoVenda);
            spcGeral.Panel2.Controls.Add(gbxDadosProduto);
            spcGeral.Panel2.Controls.Add(gbxDescComissao);
            spcGeral.Panel2.DataBindings.Add(new Binding("Enabled", bdsDescricao, "TemProdutos", true, DataSourceUpdateMode.Never));
            spcGeral.Size = new System.Drawing.Size(765, 526);
            spcGeral.SplitterDistance = 355;
            spcGeral.TabIndex = 0;
            spcGeral.TabStop = false;
            // 
            // btnDown
            // 
            btnDown.AutoState_User = true;
            btnDown.EnabledAnteriorBusca = false;
            btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            btnDown.Location = new System.Drawing.Point(128, 64);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(29, 25);
            btnDown.TabIndex = 10;
            btnDown.TabStop = false;
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += new EventHandler(btnDown_Click);
            // 
            // btnUp
            // 
            btnUp.AutoState_User = true;
            btnUp.EnabledAnteriorBusca = false;
            btnUp.Image = Properties.Resources.down_black;
            btnUp.Location = new System.Drawing.Point(128, 90);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(29, 25);
            btnUp.TabIndex = 10;
            btnUp.TabStop = false;
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += new EventHandler(btnUp_Click);
            // 
            // btnInserirProdutoCadastrado
            // 
            btnInserirProdutoCadastrado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnInserirProdutoCadastrado.AutoState_User = true;
            btnInserirProdutoCadastrado.EnabledAnteriorBusca = false;
            btnInserirProdutoCadastrado.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnInserirProdutoCadastrado.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnInserirProdutoCadastrado.Location = new System.Drawing.Point(211, 165);
            btnInserirProdutoCadastrado.Name = "btnInserirProdutoCadastrado";
            btnInserirProdutoCadastrado.Size = new System.Drawing.Size(137, 25);
            btnInserirProdutoCadastrado.TabIndex = 4;
            btnInserirProdutoCadastrado.Text = "Inserir produto cadastrado ...";
            btnInserirProdutoCadastrado.UseVisualStyleBackColor = true;
            btnInserirProdutoCadastrado.Click += new EventHandler(tmiVincularProduto_Click);
            // 
            // panelDefault1
            // 
            panelDefault1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelDefault1.AutoState_User = true;
            panelDefault1.BackColor = System.Drawing.Color.Transparent;
            panelDefault1.Controls.Add(gbxObsProduto);
            panelDefault1.Controls.Add(pnlIntegradores);
            panelDefault1.EnabledAnteriorBusca = false;
            panelDefault1.Location = new System.Drawing.Point(7, 324);
            panelDefault1.Name = "panelDefault1";
            panelDefault1.Size = new System.Drawing.Size(392, 201);
            panelDefault1.TabIndex = 9;
            // 
            // pnlIntegradores
            // 
            pnlIntegradores.AutoState_User = true;
            pnlIntegradores.BackColor = System.Drawing.Color.Transparent;
            pnlIntegradores.Controls.Add(gbxProdutoFisicoVirtual);
            pnlIntegradores.Controls.Add(gbxPlataformasVenda);
            pnlIntegradores.EnabledAnteriorBusca = false;
            pnlIntegradores.Location = new System.Drawing.Point(0, 78);
            pnlIntegradores.Name = "pnlIntegradores";
            pnlIntegradores.Size = new System.Drawing.Size(392, 123);
            pnlIntegradores.TabIndex = 1;
            // 
            // gbxProdutoFisicoVirtual
            // 
            gbxProdutoFisicoVirtual.AutoState_User = true;
            gbxProdutoFisicoVirtual.Controls.Add(rdbProdutoVirtual);
            gbxProdutoFisicoVirtual.Controls.Add(rdbProdutoFisico);
            gbxProdutoFisicoVirtual.Controls.Add(gbxProdutoFisicoVirtualDimensoes);
            gbxProdutoFisicoVirtual.Dock = DockStyle.Right;
            gbxProdutoFisicoVirtual.EnabledAnteriorBusca = false;
            gbxProdutoFisicoVirtual.Location = new System.Drawing.Point(196, 0);
            gbxProdutoFisicoVirtual.Name = "gbxProdutoFisicoVirtual";
            gbxProdutoFisicoVirtual.Size = new System.Drawing.Size(196, 123);
            gbxProdutoFisicoVirtual.TabIndex = 0;
            gbxProdutoFisicoVirtual.TabStop = false;
            // 
            // rdbProdutoVirtual
            // 
            rdbProdutoVirtual.AutoSize = true;
            rdbProdutoVirtual.AutoState_User = true;
            rdbProdutoVirtual.BackColor = System.Drawing.Color.Transparent;
            rdbProdutoVirtual.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "ProdutoVirtual", true, DataSourceUpdateMode.Never));
            rdbProdutoVirtual.EnabledAnteriorBusca = false;
            rdbProdutoVirtual.Location = new System.Drawing.Point(101, 11);
            rdbProdutoVirtual.Name = "rdbProdutoVirtual";
            rdbProdutoVirtual.Size = new System.Drawing.Size(93, 17);
            rdbProdutoVirtual.TabIndex = 2;
            rdbProdutoVirtual.TabStop = true;
            rdbProdutoVirtual.Text = "Produto virtual";
            rdbProdutoVirtual.UseVisualStyleBackColor = false;
            rdbProdutoVirtual.CheckedChanged += new EventHandler(rdbProdutoVirtual_CheckedChanged);
            rdbProdutoVirtual.Click += new EventHandler(rdbProdutoVirtual_Click);
            // 
            // rdbProdutoFisico
            // 
            rdbProdutoFisico.AutoSize = true;
            rdbProdutoFisico.AutoState_User = true;
            rdbProdutoFisico.BackColor = System.Drawing.Color.Transparent;
            rdbProdutoFisico.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "ProdutoFisico", true, DataSourceUpdateMode.Never));
            rdbProdutoFisico.EnabledAnteriorBusca = false;
            rdbProdutoFisico.Location = new System.Drawing.Point(6, 11);
            rdbProdutoFisico.Name = "rdbProdutoFisico";
            rdbProdutoFisico.Size = new System.Drawing.Size(91, 17);
            rdbProdutoFisico.TabIndex = 1;
            rdbProdutoFisico.TabStop = true;
            rdbProdutoFisico.Text = "Produto físico";
            rdbProdutoFisico.UseVisualStyleBackColor = false;
            rdbProdutoFisico.CheckedChanged += new EventHandler(rdbProdutoFisico_CheckedChanged);
            rdbProdutoFisico.Click += new EventHandler(rdbProdutoFisico_Click);
            // 
            // gbxProdutoFisicoVirtualDimensoes
            // 
            gbxProdutoFisicoVirtualDimensoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbxProdutoFisicoVirtualDimensoes.AutoState_User = false;
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(pnlMsgTrayProdutoVirtualHabilitado);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(dupComprimentoProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(lblComprimentoProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(dupLarguraProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(lblLarguraProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(dupAlturaProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(lblAlturaProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(dupPesoProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.Controls.Add(lblPesoProdutoFisico);
            gbxProdutoFisicoVirtualDimensoes.EnabledAnteriorBusca = false;
            gbxProdutoFisicoVirtualDimensoes.Location = new System.Drawing.Point(0, 0);
            gbxProdutoFisicoVirtualDimensoes.Name = "gbxProdutoFisicoVirtualDimensoes";
            gbxProdutoFisicoVirtualDimensoes.Size = new System.Drawing.Size(196, 123);
            gbxProdutoFisicoVirtualDimensoes.TabIndex = 7;
            gbxProdutoFisicoVirtualDimensoes.TabStop = false;
            // 
            // pnlMsgTrayProdutoVirtualHabilitado
            // 
            pnlMsgTrayProdutoVirtualHabilitado.AutoState_User = true;
            pnlMsgTrayProdutoVirtualHabilitado.BackColor = System.Drawing.Color.Transparent;
            pnlMsgTrayProdutoVirtualHabilitado.Controls.Add(labelDefault94);
            pnlMsgTrayProdutoVirtualHabilitado.DataBindings.Add(new Binding("Visible", bdsDescricaoProdutos, "ProdutoVirtual", true, DataSourceUpdateMode.Never));
            pnlMsgTrayProdutoVirtualHabilitado.Dock = DockStyle.Fill;
            pnlMsgTrayProdutoVirtualHabilitado.EnabledAnteriorBusca = false;
            pnlMsgTrayProdutoVirtualHabilitado.Location = new System.Drawing.Point(3, 16);
            pnlMsgTrayProdutoVirtualHabilitado.Name = "pnlMsgTrayProdutoVirtualHabilitado";
            pnlMsgTrayProdutoVirtualHabilitado.Size = new System.Drawing.Size(190, 104);
            pnlMsgTrayProdutoVirtualHabilitado.TabIndex = 11;
            // 
            // labelDefault94
            // 
            labelDefault94.AutoState_User = true;
            labelDefault94.BackColor = System.Drawing.Color.Transparent;
            labelDefault94.EnabledAnteriorBusca = false;
            labelDefault94.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            labelDefault94.ForeColor = System.Drawing.SystemColors.GrayText;
            labelDefault94.Location = new System.Drawing.Point(1, 0);
            labelDefault94.Name = "labelDefault94";
            labelDefault94.Size = new System.Drawing.Size(190, 99);
            labelDefault94.TabIndex = 18;
            labelDefault94.Text = "Este produto não requer o envio físico (serviço ou produto virtual)";
            labelDefault94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelDefault94.UseCompatibleTextRendering = true;
            // 
            // dupComprimentoProdutoFisico
            // 
            dupComprimentoProdutoFisico.AutoState_User = true;
            dupComprimentoProdutoFisico.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "ComprimentoProdutoFisico", true, DataSourceUpdateMode.OnPropertyChanged));
            dupComprimentoProdutoFisico.EnabledAnteriorBusca = false;
            dupComprimentoProdutoFisico.Location = new System.Drawing.Point(110, 92);
            dupComprimentoProdutoFisico.Name = "dupComprimentoProdutoFisico";
            dupComprimentoProdutoFisico.ReadOnly = true;
            dupComprimentoProdutoFisico.Size = new System.Drawing.Size(77, 20);
            dupComprimentoProdutoFisico.TabIndex = 3;
            dupComprimentoProdutoFisico.Text = "0";
            dupComprimentoProdutoFisico.ValorPadrao_User = "0";
            dupComprimentoProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblComprimentoProdutoFisico
            // 
            lblComprimentoProdutoFisico.AutoSize = true;
            lblComprimentoProdutoFisico.AutoState_User = true;
            lblComprimentoProdutoFisico.BackColor = System.Drawing.Color.Transparent;
            lblComprimentoProdutoFisico.EnabledAnteriorBusca = false;
            lblComprimentoProdutoFisico.Location = new System.Drawing.Point(107, 76);
            lblComprimentoProdutoFisico.Name = "lblComprimentoProdutoFisico";
            lblComprimentoProdutoFisico.Size = new System.Drawing.Size(66, 13);
            lblComprimentoProdutoFisico.TabIndex = 6;
            lblComprimentoProdutoFisico.Text = "Compr. (cm):";
            // 
            // dupLarguraProdutoFisico
            // 
            dupLarguraProdutoFisico.AutoState_User = true;
            dupLarguraProdutoFisico.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "LarguraProdutoFisico", true, DataSourceUpdateMode.OnPropertyChanged));
            dupLarguraProdutoFisico.EnabledAnteriorBusca = false;
            dupLarguraProdutoFisico.Location = new System.Drawing.Point(7, 92);
            dupLarguraProdutoFisico.Name = "dupLarguraProdutoFisico";
            dupLarguraProdutoFisico.ReadOnly = true;
            dupLarguraProdutoFisico.Size = new System.Drawing.Size(77, 20);
            dupLarguraProdutoFisico.TabIndex = 2;
            dupLarguraProdutoFisico.Text = "0";
            dupLarguraProdutoFisico.ValorPadrao_User = "0";
            dupLarguraProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblLarguraProdutoFisico
            // 
            lblLarguraProdutoFisico.AutoSize = true;
            lblLarguraProdutoFisico.AutoState_User = true;
            lblLarguraProdutoFisico.BackColor = System.Drawing.Color.Transparent;
            lblLarguraProdutoFisico.EnabledAnteriorBusca = false;
            lblLarguraProdutoFisico.Location = new System.Drawing.Point(4, 76);
            lblLarguraProdutoFisico.Name = "lblLarguraProdutoFisico";
            lblLarguraProdutoFisico.Size = new System.Drawing.Size(69, 13);
            lblLarguraProdutoFisico.TabIndex = 4;
            lblLarguraProdutoFisico.Text = "Largura (cm):";
            // 
            // dupAlturaProdutoFisico
            // 
            dupAlturaProdutoFisico.AutoState_User = true;
            dupAlturaProdutoFisico.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "AlturaProdutoFisico", true, DataSourceUpdateMode.OnPropertyChanged));
            dupAlturaProdutoFisico.EnabledAnteriorBusca = false;
            dupAlturaProdutoFisico.Location = new System.Drawing.Point(110, 47);
            dupAlturaProdutoFisico.Name = "dupAlturaProdutoFisico";
            dupAlturaProdutoFisico.ReadOnly = true;
            dupAlturaProdutoFisico.Size = new System.Drawing.Size(77, 20);
            dupAlturaProdutoFisico.TabIndex = 1;
            dupAlturaProdutoFisico.Text = "0";
            dupAlturaProdutoFisico.ValorPadrao_User = "0";
            dupAlturaProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblAlturaProdutoFisico
            // 
            lblAlturaProdutoFisico.AutoSize = true;
            lblAlturaProdutoFisico.AutoState_User = true;
            lblAlturaProdutoFisico.BackColor = System.Drawing.Color.Transparent;
            lblAlturaProdutoFisico.EnabledAnteriorBusca = false;
            lblAlturaProdutoFisico.Location = new System.Drawing.Point(107, 31);
            lblAlturaProdutoFisico.Name = "lblAlturaProdutoFisico";
            lblAlturaProdutoFisico.Size = new System.Drawing.Size(60, 13);
            lblAlturaProdutoFisico.TabIndex = 2;
            lblAlturaProdutoFisico.Text = "Altura (cm):";
            // 
            // dupPesoProdutoFisico
            // 
            dupPesoProdutoFisico.AutoState_User = true;
            dupPesoProdutoFisico.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "PesoProdutoFisico", true, DataSourceUpdateMode.OnPropertyChanged));
            dupPesoProdutoFisico.EnabledAnteriorBusca = false;
            dupPesoProdutoFisico.Location = new System.Drawing.Point(7, 47);
            dupPesoProdutoFisico.Name = "dupPesoProdutoFisico";
            dupPesoProdutoFisico.ReadOnly = true;
            dupPesoProdutoFisico.Size = new System.Drawing.Size(77, 20);
            dupPesoProdutoFisico.TabIndex = 0;
            dupPesoProdutoFisico.Text = "0";
            dupPesoProdutoFisico.ValorPadrao_User = "0";
            dupPesoProdutoFisico.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPesoProdutoFisico
            // 
            lblPesoProdutoFisico.AutoSize = true;
            lblPesoProdutoFisico.AutoState_User = true;
            lblPesoProdutoFisico.BackColor = System.Drawing.Color.Transparent;
            lblPesoProdutoFisico.EnabledAnteriorBusca = false;
            lblPesoProdutoFisico.Location = new System.Drawing.Point(4, 31);
            lblPesoProdutoFisico.Name = "lblPesoProdutoFisico";
            lblPesoProdutoFisico.Size = new System.Drawing.Size(49, 13);
            lblPesoProdutoFisico.TabIndex = 0;
            lblPesoProdutoFisico.Text = "Peso (g):";
            // 
            // gbxPlataformasVenda
            // 
            gbxPlataformasVenda.AutoState_User = true;
            gbxPlataformasVenda.Controls.Add(chkProdutoTray);
            gbxPlataformasVenda.Controls.Add(chkProdutoIFood);
            gbxPlataformasVenda.Controls.Add(chkProdutoMenuDigital);
            gbxPlataformasVenda.Controls.Add(chkProdutoCatalogoOnline);
            gbxPlataformasVenda.Dock = DockStyle.Left;
            gbxPlataformasVenda.EnabledAnteriorBusca = false;
            gbxPlataformasVenda.Location = new System.Drawing.Point(0, 0);
            gbxPlataformasVenda.Name = "gbxPlataformasVenda";
            gbxPlataformasVenda.Padding = new Padding(8, 6, 6, 6);
            gbxPlataformasVenda.Size = new System.Drawing.Size(190, 123);
            gbxPlataformasVenda.TabIndex = 2;
            gbxPlataformasVenda.TabStop = false;
            gbxPlataformasVenda.Text = "Plataformas de Venda:";
            // 
            // chkProdutoTray
            // 
            chkProdutoTray.AutoSize = true;
            chkProdutoTray.AutoState_User = true;
            chkProdutoTray.BackColor = System.Drawing.Color.Transparent;
            chkProdutoTray.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "ExibirNoTray", true, DataSourceUpdateMode.OnPropertyChanged));
            chkProdutoTray.Dock = DockStyle.Top;
            chkProdutoTray.EnabledAnteriorBusca = false;
            chkProdutoTray.Location = new System.Drawing.Point(8, 79);
            chkProdutoTray.Name = "chkProdutoTray";
            chkProdutoTray.Padding = new Padding(0, 0, 0, 3);
            chkProdutoTray.Size = new System.Drawing.Size(176, 20);
            chkProdutoTray.TabIndex = 12;
            chkProdutoTray.Text = "Tray";
            chkProdutoTray.UseVisualStyleBackColor = false;
            chkProdutoTray.CheckStateChanged += new EventHandler(chkVendidoNoTray_CheckedChanged);
            // 
            // chkProdutoIFood
            // 
            chkProdutoIFood.AutoSize = true;
            chkProdutoIFood.AutoState_User = true;
            chkProdutoIFood.BackColor = System.Drawing.Color.Transparent;
            chkProdutoIFood.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "ExibirNoIFood", true, DataSourceUpdateMode.OnPropertyChanged));
            chkProdutoIFood.Dock = DockStyle.Top;
            chkProdutoIFood.EnabledAnteriorBusca = false;
            chkProdutoIFood.Location = new System.Drawing.Point(8, 59);
            chkProdutoIFood.Name = "chkProdutoIFood";
            chkProdutoIFood.Padding = new Padding(0, 0, 0, 3);
            chkProdutoIFood.Size = new System.Drawing.Size(176, 20);
            chkProdutoIFood.TabIndex = 11;
            chkProdutoIFood.Text = "iFood";
            chkProdutoIFood.UseVisualStyleBackColor = false;
            // 
            // chkProdutoMenuDigital
            // 
            chkProdutoMenuDigital.AutoSize = true;
            chkProdutoMenuDigital.AutoState_User = true;
            chkProdutoMenuDigital.BackColor = System.Drawing.Color.Transparent;
            chkProdutoMenuDigital.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "ExibirNoMenuDigital", true, DataSourceUpdateMode.OnPropertyChanged));
            chkProdutoMenuDigital.Dock = DockStyle.Top;
            chkProdutoMenuDigital.EnabledAnteriorBusca = false;
            chkProdutoMenuDigital.Location = new System.Drawing.Point(8, 39);
            chkProdutoMenuDigital.Name = "chkProdutoMenuDigital";
            chkProdutoMenuDigital.Padding = new Padding(0, 0, 0, 3);
            chkProdutoMenuDigital.Size = new System.Drawing.Size(176, 20);
            chkProdutoMenuDigital.TabIndex = 10;
            chkProdutoMenuDigital.Text = "Menu Digital";
            chkProdutoMenuDigital.UseVisualStyleBackColor = false;
            // 
            // chkProdutoCatalogoOnline
            // 
            chkProdutoCatalogoOnline.AutoSize = true;
            chkProdutoCatalogoOnline.AutoState_User = true;
            chkProdutoCatalogoOnline.BackColor = System.Drawing.Color.Transparent;
            chkProdutoCatalogoOnline.DataBindings.Add(new Binding("Checked", bdsDescricaoProdutos, "ExibirNoCatalogo", true, DataSourceUpdateMode.OnPropertyChanged));
            chkProdutoCatalogoOnline.Dock = DockStyle.Top;
            chkProdutoCatalogoOnline.EnabledAnteriorBusca = false;
            chkProdutoCatalogoOnline.Location = new System.Drawing.Point(8, 19);
            chkProdutoCatalogoOnline.Name = "chkProdutoCatalogoOnline";
            chkProdutoCatalogoOnline.Padding = new Padding(0, 0, 0, 3);
            chkProdutoCatalogoOnline.Size = new System.Drawing.Size(176, 20);
            chkProdutoCatalogoOnline.TabIndex = 9;
            chkProdutoCatalogoOnline.Text = "Catálogo Online";
            chkProdutoCatalogoOnline.UseVisualStyleBackColor = false;
            // 
            // gbxProdutoCodigo
            // 
            gbxProdutoCodigo.AutoState_User = true;
            gbxProdutoCodigo.BackColor = System.Drawing.Color.Transparent;
            gbxProdutoCodigo.Controls.Add(txtCodigoProduto);
            gbxProdutoCodigo.EnabledAnteriorBusca = false;
            gbxProdutoCodigo.Location = new System.Drawing.Point(7, 1);
            gbxProdutoCodigo.Name = "gbxProdutoCodigo";
            gbxProdutoCodigo.Size = new System.Drawing.Size(88, 49);
            gbxProdutoCodigo.TabIndex = 0;
            gbxProdutoCodigo.TabStop = false;
            gbxProdutoCodigo.Text = "Código:";
            // 
            // gbxEstoqueMinimo
            // 
            gbxEstoqueMinimo.AutoState_User = false;
            gbxEstoqueMinimo.BackColor = System.Drawing.Color.Transparent;
            gbxEstoqueMinimo.Controls.Add(txtEstoqueMinimo);
            gbxEstoqueMinimo.EnabledAnteriorBusca = false;
            gbxEstoqueMinimo.Location = new System.Drawing.Point(93, 276);
            gbxEstoqueMinimo.Name = "gbxEstoqueMinimo";
            gbxEstoqueMinimo.Size = new System.Drawing.Size(105, 47);
            gbxEstoqueMinimo.TabIndex = 5;
            gbxEstoqueMinimo.TabStop = false;
            gbxEstoqueMinimo.Text = "Estoque mínimo:";
            // 
            // txtEstoqueMinimo
            // 
            txtEstoqueMinimo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtEstoqueMinimo.AutoState_User = true;
            txtEstoqueMinimo.BackColor = System.Drawing.SystemColors.Control;
            txtEstoqueMinimo.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "QtdEstoqueMinimo", true, DataSourceUpdateMode.OnPropertyChanged));
            txtEstoqueMinimo.EnabledAnteriorBusca = false;
            txtEstoqueMinimo.FormatarDeAcordoComTipoValor_User = false;
            txtEstoqueMinimo.Location = new System.Drawing.Point(11, 18);
            txtEstoqueMinimo.MaxLength = 18;
            txtEstoqueMinimo.Name = "txtEstoqueMinimo";
            txtEstoqueMinimo.ReadOnly = true;
            txtEstoqueMinimo.Size = new System.Drawing.Size(84, 20);
            txtEstoqueMinimo.TabIndex = 0;
            txtEstoqueMinimo.Text = "0";
            txtEstoqueMinimo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtEstoqueMinimo.ValorPadrao_User = "0";
            // 
            // gbxEstoque
            // 
            gbxEstoque.AutoState_User = false;
            gbxEstoque.BackColor = System.Drawing.Color.Transparent;
            gbxEstoque.Controls.Add(txtEstoque);
            gbxEstoque.EnabledAnteriorBusca = false;
            gbxEstoque.Location = new System.Drawing.Point(7, 276);
            gbxEstoque.Name = "gbxEstoque";
            gbxEstoque.Size = new System.Drawing.Size(80, 47);
            gbxEstoque.TabIndex = 4;
            gbxEstoque.TabStop = false;
            gbxEstoque.Text = "Estoque:";
            // 
            // txtEstoque
            // 
            txtEstoque.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtEstoque.AutoState_User = false;
            txtEstoque.BackColor = System.Drawing.SystemColors.Control;
            txtEstoque.DataBindings.Add(new Binding("Text", bdsDescricaoProdutos, "QtdEstoque", true, DataSourceUpdateMode.OnPropertyChanged));
            txtEstoque.EnabledAnteriorBusca = false;
            txtEstoque.FormatarDeAcordoComTipoValor_User = false;
            txtEstoque.Location = new System.Drawing.Point(11, 18);
            txtEstoque.MaxLength = 18;
            txtEstoque.Name = "txtEstoque";
            txtEstoque.ReadOnly = true;
            txtEstoque.Size = new System.Drawing.Size(59, 20);
            txtEstoque.TabIndex = 0;
            txtEstoque.TabStop = false;
            txtEstoque.Text = "0";
            txtEstoque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtEstoque.ValorPadrao_User = "0";
            // 
            // frmDescricaoVariacaoBusca
            // 
            frmDescricaoVariacaoBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmDescricaoVariacaoBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmDescricaoVariacaoBusca.ClientSize = new System.Drawing.Size(448, 442);
            frmDescricaoVariacaoBusca.FrmModeloBusca = null;
            frmDescricaoVariacaoBusca.FrmOwner = this;
            frmDescricaoVariacaoBusca.HelpKeyword_User = null;
            frmDescricaoVariacaoBusca.KeyPreview = true;
            frmDescricaoVariacaoBusca.Location = new System.Drawing.Point(488, 226);
            frmDescricaoVariacaoBusca.MinimumSize = new System.Drawing.Size(464, 478);
            frmDescricaoVariacaoBusca.Name = "frmDescricaoVariacaoBusca";
            frmDescricaoVariacaoBusca.ShowIcon = false;
            frmDescricaoVariacaoBusca.ShowInTaskbar = false;
            frmDescricaoVariacaoBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmDescricaoVariacaoBusca.StartPosition = FormStartPosition.CenterScreen;
            frmDescricaoVariacaoBusca.Text = "Buscar descrição padrão dos produtos (variações)";
            frmDescricaoVariacaoBusca.Visible = false;
            frmDescricaoVariacaoBusca.btnInAltClick_user += new EventHandler(frmDescricaoVariacaoBusca_btnInAltClick_user);
            // 
            // ttpCodigoProduto
            // 
            ttpCodigoProduto.ToolTipTitle = "Código do produto";
            // 
            // frmProdutoBusca
            // 
            frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            frmProdutoBusca.FrmModeloBusca = null;
            frmProdutoBusca.FrmOwner = this;
            frmProdutoBusca.HelpKeyword_User = null;
            frmProdutoBusca.KeyPreview = true;
            frmProdutoBusca.Location = new System.Drawing.Point(-1114, 195);
            frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            frmProdutoBusca.Name = "frmProdutoBusca";
            frmProdutoBusca.ShowIcon = false;
            frmProdutoBusca.ShowInTaskbar = false;
            frmProdutoBusca.SizeGripStyle = SizeGripStyle.Hide;
            frmProdutoBusca.StartPosition = FormStartPosition.CenterScreen;
            frmProdutoBusca.Text = "Buscar Produtos";
            frmProdutoBusca.Visible = false;
            frmProdutoBusca.btnInAltClick_user += new EventHandler(frmProdutoBusca_btnInAltClick_user);
            // 
            // FrmDescricaoVariacao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(765, 561);
            Controls.Add(spcGeral);
            FrmModeloBusca = frmDescricaoVariacaoBusca;
            MinimumSize = new System.Drawing.Size(781, 600);
            Name = "FrmDescricaoVariacao";
            Text = "Variações";
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(spcGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricaoVariacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bdsDescricaoVariacoesItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtgProdutos)).EndInit();
            cmsProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(bdsDescricaoProdutos)).EndInit();
            gbxDadosProduto.ResumeLayout(false);
            gbxDadosProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsUnidades)).EndInit();
            gbxDescComissao.ResumeLayout(false);
            gbxDescComissao.PerformLayout();
            gbxPrecoVenda.ResumeLayout(false);
            gbxPrecoVenda.PerformLayout();
            gbxObsProduto.ResumeLayout(false);
            gbxObsProduto.PerformLayout();
            gbxProduto.ResumeLayout(false);
            gbxProduto.PerformLayout();
            spcGeral.Panel1.ResumeLayout(false);
            spcGeral.Panel1.PerformLayout();
            spcGeral.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(spcGeral)).EndInit();
            spcGeral.ResumeLayout(false);
            panelDefault1.ResumeLayout(false);
            pnlIntegradores.ResumeLayout(false);
            gbxProdutoFisicoVirtual.ResumeLayout(false);
            gbxProdutoFisicoVirtual.PerformLayout();
            gbxProdutoFisicoVirtualDimensoes.ResumeLayout(false);
            gbxProdutoFisicoVirtualDimensoes.PerformLayout();
            pnlMsgTrayProdutoVirtualHabilitado.ResumeLayout(false);
            gbxPlataformasVenda.ResumeLayout(false);
            gbxPlataformasVenda.PerformLayout();
            gbxProdutoCodigo.ResumeLayout(false);
            gbxProdutoCodigo.PerformLayout();
            gbxEstoqueMinimo.ResumeLayout(false);
            gbxEstoqueMinimo.PerformLayout();
            gbxEstoque.ResumeLayout(false);
            gbxEstoque.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
