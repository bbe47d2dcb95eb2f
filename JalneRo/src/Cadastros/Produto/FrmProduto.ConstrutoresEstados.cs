/*
 * Sets up and switches the states of the product registration form. The parameterless constructor
 * builds the controls, binds two text boxes to bdsProduto, loads the lookup lists into their
 * binding sources, subscribes to tax regime changes and decides which panels are visible. The
 * parameterized constructors chain to it, load a given product, and then pick a state. EstadoNovo
 * makes the fiscal fields editable, clears any stored Tributone response and pre-selects the
 * supplier, group and subgroup when there is only one of each. EstadoBuscar locks the same fields.
 * Both cast bdsProduto.Current to ClsProdutoFull, so a product must be current before either one
 * runs.
 */
using DevExpress.XtraEditors;
using JalneRo.Administrativo.Parametrizacoes.ConfigTributone;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Tributone.Api.DataContracts;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using VisualStudioTabControl;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : JalneRo.Padroes.FrmModeloFull
    {
        /// <summary>
        /// The card is shown when no Tributone configuration is loaded (null) or when the loaded
        /// one is enabled.
        /// </summary>
        private bool _podeExibirTributoneCard => _configTributone == null || _configTributone.Habilitado;
        /// <summary>
        /// A query is allowed only when no request is in flight and no response is stored.
        /// LimpaRespostaTributone clears the response, which lets a query run again.
        /// </summary>
        private bool _podeConsultarTributone => !_isRequestingTributone && _responseTributone == null;

        /// <summary>
        /// Custom accessors over the _beforeSaveProduto delegate field. The first handler is
        /// assigned directly and later ones are combined with it. Remove does nothing while the
        /// field is null.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler BeforeSaveProduto
        {
            add
            {
                if (_beforeSaveProduto == null)
                    _beforeSaveProduto = value;
                else
                    _beforeSaveProduto += value;
            }
            remove
            {
                if (_beforeSaveProduto != null)
                    _beforeSaveProduto -= value;
            }
        }

        bool _carregandoProduto = false;
        System.Windows.Forms.Timer _timerShowToolTip = new System.Windows.Forms.Timer();
        private string _codBarrasAntesEdicao = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Responsável por condicionar a consulta da Tributone apenas uma vez,
        /// enquanto isso é acionado o metodo LimpaRespostaTributone() para limpar a consulta 
        /// para que possa ser enviada novamente caso necessário.
        /// </summary>
        /// <remarks>
        /// Este método serve como complemento na mudança de estado e nas ações que afetam o estado do formulário.
        /// </remarks>
        private void LimpaRespostaTributone()
        {
            // The null-conditional call makes this a no-op when no card request was ever started.
            // Once the response is nulled, _podeConsultarTributone becomes true again as soon as
            // no request is in flight.
            _ctsCardTributone?.Cancel();
            _responseTributone = null;
        }

        #region Construtores

        /// <summary>
        /// Cadastro de produto
        /// </summary>
        public FrmProduto() : base(Administrativo.Usuario.EnumModulo.cadastro_produto)
        {
            // Must run first, because every control and binding source used below is created here.
            InitializeComponent();

            // The box is cleared before the binding is added. With OnPropertyChanged the source is
            // updated on each edit, and a null value is shown as an empty string.
            txtFatorConversaoUnidadeFundamental.Clear();
            txtFatorConversaoUnidadeFundamental.DataBindings.Add("Text", bdsProduto, "FatorConversaoUnidadeFundamental", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            txtExNCM.Clear();
            txtExNCM.DataBindings.Add("Text", bdsProduto, "ExNcm", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);

            // A single list backs three binding sources, so the sale, fundamental and tributable
            // unit selectors all show the same ClsUnidade instances.
            List<ClsUnidade> lstUnidades = ClsUnidade.Get();

            bdsUnidade.DataSource = lstUnidades;
            bdsUnidadeFundamental.DataSource = lstUnidades;
            bdsUnidadeTributavel.DataSource = lstUnidades;
            bdsDepartamento.DataSource = ClsDepartamento.Get(null);
            bdsInformacoesNutricionais.DataSource = InformacoesNutricionais.ClsInformacoesNutricionais.Get(null);
            bdsTara.DataSource = ClsTara.Get(0, null);
            bdsOrigensIcms.DataSource = ClsIcmsOrigem.Get();

            cmbTipoProduto.CarregarEnum(typeof(EnumTipoProduto));
            cmbIndicadorImportacao.CarregarEnum(typeof(EnumIndicadorImportacao));

            // Subscribes to the company data singleton, so a change of tax regime raises
            // ConfigFiscalEntrada_RegimeTributarioChanged on this form.
            ClsDadosEmpresa.GetInstancia().RegimeTributarioChanged += ConfigFiscalEntrada_RegimeTributarioChanged;

            //Informações de Produto Físico e Virtual
            bool visualizarCamposProdFisicoVirtual = JalneRo.Padroes.ClsDados.GetInstancia().TrayConfig.IsValid()
                                                  || JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline.ClsConfigLojasOnline.GetInstancia().Habilitado;

            //Informações de Plataformas de Venda
            var configCatalogoDigital = ClsConfigCatalogo.GetInstancia();
            var visualizarPlataformasDeVenda = configCatalogoDigital.CatalogoHabilitado ||
                                               configCatalogoDigital.MenuDigitalHabilitado;

            // The physical/virtual panel is visible only when the Tray configuration is valid or
            // online stores are enabled.
            pnlProdutoFisicoVirtual.Visible = visualizarCamposProdFisicoVirtual;

            // Builds the sales platforms tab once at construction. EstadoNovo builds it again each
            // time that state is entered.
            MontaAbaPlataformasVendas();

            // The record navigation buttons from the base form are forced visible for this form.
            base.GetBtnMovePrevious().Visible = true;
            base.GetBtnMoveNext().Visible = true;

            txtDescricao.Select();          // força o WorkItemSelected do MDI a disparar
            this.Focus();                   // depois devolve o foco para o form
        }


       /// <summary>
        /// Cadastro de produto
        /// </summary>
        /// <param name="pProduto">Produto que será carregado</param>
        public FrmProduto(ClsProdutoFull pProduto, bool pVisualizarOuNovo,
                          EventHandler pBtnConfirmarClick_User, bool pHabilitarSalvarEstadoNovo,
                          bool habilitarSalvarEstadoAlterar = false) : this()
        {
            // This check runs only after this() has already built the form, so a null product
            // still costs a full initialization before the exception.
            if (pProduto == null)
                throw new Exception("Produto não informado.");

            // The product is loaded before any state is chosen, because the state methods read
            // flags from bdsProduto.Current.
            CarregarProduto(pProduto);

            // Nullable flag. It stays null when only the parameterless constructor runs, and the
            // state methods read it to enable btnClonarCadastro.
            _isVisualisacao = pVisualizarOuNovo;

            // True opens the product read-only in search state. False opens it editable, in alter
            // state when habilitarSalvarEstadoAlterar is set and in new state otherwise.
            if (pVisualizarOuNovo) EstadoBuscar();
            else
            {
                // Set before EstadoAlterar or EstadoNovo runs, so the chosen state sees the value.
                SetHabilitarSalvarEstadoNovo(pHabilitarSalvarEstadoNovo);

                if (habilitarSalvarEstadoAlterar)
                {
                    EstadoAlterar();
                }
                else
                {
                    EstadoNovo();
                }


            }

            // The caller's handler is attached only after the state is set, so it is tied to the
            // confirm action and not to setup.
            btnConfirmarClick_User += pBtnConfirmarClick_User;

            this.Focus();
        }

        /// <summary>
        /// Shorthand for view mode: the product opens in search state and saving in new state is
        /// not enabled.
        /// </summary>
        public FrmProduto(ClsProdutoFull pProduto, EventHandler pBtnConfirmarClick_User) : this(pProduto, true, pBtnConfirmarClick_User, false)
        {
        }

        #endregion

        #region Métodos de Estado

        public override void EstadoNovo()
        {
            // Done first so that a product entered fresh can start its own Tributone query.
            LimpaRespostaTributone();

            //Para não mudar o foco quando ao limpar o código alterando o estado do form
            txtCodigo.TabStop = false;

            base.EstadoNovo();

            // TabStop is restored right after the base call, so the code field is still reachable
            // by tab once the state has changed.
            txtCodigo.TabStop = true;

            // Runs before the per-tax flags below, which then override the field states it sets.
            this.HabilitarCamposTributacao();

            TrataCamposByTipoProdutoComposicao();

            TrataEnabledLimiteProdutosMultilojas(chkLimiteProdutosMultisaboresHabilitado.Checked);

            TrataCamposIntegracao();

            // Each group box follows the product's Informar* flag while its inner fields are made
            // editable. For example, with InformarIcms false, gbxIcms is disabled and its fields
            // stay unusable even though ReadOnly is false.
            this.gbxIcms.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIcms;
            cmbSitTribIcms.ReadOnly_User = false;
            cmbModalidadeIcms.ReadOnly_User = false;
            cmbModalidadeIcmsSt.ReadOnly_User = false;
            txtReducaoBcIcms.ReadOnly = false;
            txtDiferimentoIcms.ReadOnly = false;
            txtAliqEfetiva.ReadOnly = false;
            txtAliquotaIcms.ReadOnly = false;
            txtReducaoBcIcmsSt.ReadOnly = false;
            txtMvaIcmsSt.ReadOnly = false;
            txtAliquotaIcmsSt.ReadOnly = false;
            txtBcIcmsSTRetidoAnteriormente.ReadOnly = false;
            txtIcmsSTRetidoAnteriormente.ReadOnly = false;

            //Atualiza a categoria da situação tributária
            bdsSitTribIcms.ResetBindings(false);

            this.gbxPis.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarPis;
            cmbSitTribPis.ReadOnly_User = false;
            uscBuscaNatRecPis.ReadOnly_User = false;
            txtAliquotaPis.ReadOnly = false;
            // The PIS rate box is enabled only when the selected situation uses a percentage rate.
            // With no current situation it stays disabled.
            txtAliquotaPis.Enabled = bdsSitTribPis.Current != null && ((ClsSitTribPis)bdsSitTribPis.Current).TemAliquotaEmPercentual;

            this.gbxCofins.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarCofins;
            cmbSitTribCofins.ReadOnly_User = false;
            uscBuscaNatRecCofins.ReadOnly_User = false;
            txtAliquotaCofins.ReadOnly = false;
            txtAliquotaCofins.Enabled = bdsSitTribCofins.Current != null && ((ClsSitTribCofins)bdsSitTribCofins.Current).TemAliquotaPercentual;

            this.gbxIbsCbs.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIbsCbs;
            txtCodClassTribIbsCbs.ReadOnly = false;
            txtPercIbsUf.ReadOnly = false;
            txtPercRedAliqIbsUf.ReadOnly = false;
            txtPercCbs.ReadOnly = false;
            txtPercRedAliqCbs.ReadOnly = false;

            // These menu actions are available only while editing. EstadoBuscar turns them off.
            tsmGerarCodBarras.Enabled = true;
            tsmConsultarOnline.Enabled = true;
            tsmAlterarLocalizacaoPrincipal.Enabled = true;


            //Entrada
            this.gbxIcmsEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIcmsEntrada;
            cmbSitTribIcmsEntrada.ReadOnly_User = false;
            cmbModalidadeIcmsEntrada.ReadOnly_User = false;
            cmbModalidadeIcmsSTEntrada.ReadOnly_User = false;
            txtReducaoBcIcmsEntrada.ReadOnly = false;
            txtAliquotaIcmsEntrada.ReadOnly = false;
            txtReducaoBcIcmsStEntrada.ReadOnly = false;
            txtMvaIcmsStEntrada.ReadOnly = false;
            txtAliquotaIcmsSTEntrada.ReadOnly = false;
            txtBcIcmsSTRetidoAnteriormenteEntrada.ReadOnly = false;
            txtIcmsSTRetidoAnteriormenteEntrada.ReadOnly = false;

            //Atualiza a categoria da situação tributária
            bdsSitTribIcmsEntrada.ResetBindings(false);

            this.gbxPisEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarPisEntrada;
            cmbSitTribPisEntrada.ReadOnly_User = false;
            txtAliquotaPisEntrada.ReadOnly = false;
            txtAliquotaPisEntrada.Enabled = bdsSitTribPisEntrada.Current != null && ((ClsSitTribPis)bdsSitTribPisEntrada.Current).TemAliquotaEmPercentual;

            this.gbxCofinsEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarCofinsEntrada;
            cmbSitTribCofinsEntrada.ReadOnly_User = false;
            txtAliquotaCofinsEntrada.ReadOnly = false;
            txtAliquotaCofinsEntrada.Enabled = bdsSitTribCofinsEntrada.Current != null && ((ClsSitTribCofins)bdsSitTribCofinsEntrada.Current).TemAliquotaPercentual;

            //Botões
            btnVariacoes.Enabled = false;
            // Cloning here needs the flag to be explicitly false. The parameterless constructor
            // leaves it null, so cloning is disabled, whereas EstadoBuscar enables it for null.
            btnClonarCadastro.Enabled = _isVisualisacao.HasValue && _isVisualisacao.Value == false;
            btnUltimasCompras.Enabled = false;

            btnOpcoesSubgrupo.Enabled = ((ClsProdutoFull)bdsProduto.Current).TemSubgrupo;

            // With exactly one active supplier, it is applied through the same handler a supplier
            // search would call. The first item of Get() is passed, with null event arguments.
            if (ClsFornecedor.GetCountAtivos() == 1)
            {
                frmFornecedorBusca_btnInAltClick_user(ClsFornecedor.Get().FirstOrDefault(), null);
            }

            // With exactly one active group, it is set on the product and on the control. A
            // subgroup is filled in only when that group has exactly one active subgroup.
            if (ClsGrupo.GetCountAtivos() == 1)
            {
                ((ClsProdutoFull)bdsProduto.Current).Grupo = ClsGrupo.Get().FirstOrDefault();
                uscGrupo.Grupo = ((ClsProdutoFull)bdsProduto.Current).Grupo;

                if (ClsSubGrupo.GetCountAtivos(((ClsProdutoFull)bdsProduto.Current).Grupo) == 1)
                    ((ClsProdutoFull)bdsProduto.Current).Subgrupo = ClsSubGrupo.Get(false, pGrupo: ((ClsProdutoFull)bdsProduto.Current).Grupo).FirstOrDefault();

                // Also shows a subgroup the product already had, even when it was not
                // auto-selected just above.
                if (((ClsProdutoFull)bdsProduto.Current).Subgrupo != null)
                    uscSubgrupo.SubGrupo = ((ClsProdutoFull)bdsProduto.Current).Subgrupo;
            }

            dupLimiteProdutosMultisaboes.Enabled = true;
            btnCadastroAutomatico.Enabled = true;
            btnInativos.Enabled = false;

            // Runs after the ICMS fields are set editable, since it handles the CBENEF field that
            // depends on them.
            TratarCBENEF();

            MontaAbaPlataformasVendas();
        }

        public override void EstadoBuscar()
        {
            // The base state is applied first, and the overrides below then lock the fields the
            // base does not handle.
            base.EstadoBuscar();

            this.HabilitarCamposTributacao();

            // Passing false disables the multi-flavour limit whatever the checkbox holds.
            this.TrataEnabledLimiteProdutosMultilojas(false);

            //Informações de Produto Físico e Virtual
            rdbProdutoFisico.Enabled = false;
            rdbProdutoVirtual.Enabled = false;
            gbxProdutoFisicoVirtualDimenssoes.Enabled = false;

            // Mirrors EstadoNovo: the group boxes still follow the Informar* flags, but every
            // inner field becomes read-only.
            this.gbxIcms.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIcms;
            cmbSitTribIcms.ReadOnly_User = true;
            cmbModalidadeIcms.ReadOnly_User = true;
            cmbModalidadeIcmsSt.ReadOnly_User = true;
            txtReducaoBcIcms.ReadOnly = true;
            txtDiferimentoIcms.ReadOnly = true;
            txtAliqEfetiva.ReadOnly = true;
            txtAliquotaIcms.ReadOnly = true;
            txtReducaoBcIcmsSt.ReadOnly = true;
            txtMvaIcmsSt.ReadOnly = true;
            txtAliquotaIcmsSt.ReadOnly = true;
            txtBcIcmsSTRetidoAnteriormente.ReadOnly = true;
            txtIcmsSTRetidoAnteriormente.ReadOnly = true;

            //Atualiza a categoria da situação tributária
            bdsSitTribIcms.ResetBindings(false);

            this.gbxPis.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarPis;
            cmbSitTribPis.ReadOnly_User = true;
            uscBuscaNatRecPis.ReadOnly_User = true;
            txtAliquotaPis.ReadOnly = true;
            // The rate box is still enabled or disabled by the situation type, so a percentage
            // rate stays visible though read-only.
            txtAliquotaPis.Enabled = bdsSitTribPis.Current != null && ((ClsSitTribPis)bdsSitTribPis.Current).TemAliquotaEmPercentual;

            this.gbxCofins.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarCofins;
            cmbSitTribCofins.ReadOnly_User = true;
            uscBuscaNatRecCofins.ReadOnly_User = true;
            txtAliquotaCofins.ReadOnly = true;
            txtAliquotaCofins.Enabled = bdsSitTribCofins.Current != null && ((ClsSitTribCofins)bdsSitTribCofins.Current).TemAliquotaPercentual;

            // Actions that would change the product are turned off while it is only being viewed.
            tsmGerarCodBarras.Enabled = false;
            tsmConsultarOnline.Enabled = false;
            tsmAlterarLocalizacaoPrincipal.Enabled = false;

            this.gbxIbsCbs.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIbsCbs;
            txtCodClassTribIbsCbs.ReadOnly = true;
            txtPercIbsUf.ReadOnly = true;
            txtPercRedAliqIbsUf.ReadOnly = true;
            txtPercCbs.ReadOnly = true;
            txtPercRedAliqCbs.ReadOnly = true;

            //Entrada
            this.gbxIcmsEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIcmsEntrada;
            cmbSitTribIcmsEntrada.ReadOnly_User = true;
            cmbModalidadeIcmsEntrada.ReadOnly_User = true;
            cmbModalidadeIcmsSTEntrada.ReadOnly_User = true;
            txtReducaoBcIcmsEntrada.ReadOnly = true;
            txtAliquotaIcmsEntrada.ReadOnly = true;
            txtReducaoBcIcmsStEntrada.ReadOnly = true;
            txtMvaIcmsStEntrada.ReadOnly = true;
            txtAliquotaIcmsSTEntrada.ReadOnly = true;
            txtBcIcmsSTRetidoAnteriormenteEntrada.ReadOnly = true;
            txtIcmsSTRetidoAnteriormenteEntrada.ReadOnly = true;

            //Atualiza a categoria da situação tributária
            bdsSitTribIcmsEntrada.ResetBindings(false);

            this.gbxPisEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarPisEntrada;
            cmbSitTribPisEntrada.ReadOnly_User = true;
            txtAliquotaPisEntrada.ReadOnly = true;
            txtAliquotaPisEntrada.Enabled = bdsSitTribPisEntrada.Current != null && ((ClsSitTribPis)bdsSitTribPisEntrada.Current).TemAliquotaEmPercentual;

            this.gbxCofinsEntrada.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarCofinsEntrada;
            cmbSitTribCofinsEntrada.ReadOnly_User = true;
            txtAliquotaCofinsEntrada.ReadOnly = true;
            txtAliquotaCofinsEntrada.Enabled = bdsSitTribCofinsEntrada.Current != null && ((ClsSitTribCofins)bdsSitTribCofinsEntrada.Current).TemAliquotaPercentual;

            //Botões
            btnVariacoes.Enabled = ClsDescricao.Exists((ClsProdutoFull)this.bdsProduto.Current);
            // Cloning is enabled unless the form was opened explicitly in view mode. For example,
            // null gives true and false gives true, but true gives false.
            btnClonarCadastro.Enabled = _isVisualisacao.HasValue == false || _isVisualisacao.Value == false;
            btnUltimasCompras.Enabled = true;

            btnOpcoesSubgrupo.Enabled = ((ClsProdutoFull)bdsProduto.Current).TemSubgrupo;

            dupLimiteProdutosMultisaboes.Enabled = false;

            // In this state the tributable unit group follows the product's
            // UtilizarUnidadeTributavel flag. EstadoNovo does not set it.
            this.gbxUnTributavel.Enabled = ((ClsProdutoFull)bdsProduto.Current).UtilizarUnidadeTributavel;

            //Cadastro Automático
            btnCadastroAutomatico.EnabledAnteriorBusca = false;
            // Both the previous-search flag and the current state are cleared, so the automatic
            // registration button stays off after the search.
            btnCadastroAutomatico.Enabled = false;

            // The whole sales platforms tab is disabled here. EstadoNovo rebuilds it through
            // MontaAbaPlataformasVendas.
            this.tbpPlatVendas.Enabled = false;
        }

        #endregion
    }
}
