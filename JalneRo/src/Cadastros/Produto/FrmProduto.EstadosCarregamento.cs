/*
 * Puts the product form's controls into the right state for editing, inactive and saved modes, and
 * loads a product into the form through the bdsProduto binding source. EstadoAlterar and
 * EstadoSalvo read bdsProduto.Current cast to ClsProdutoFull, so a product must already be bound;
 * with nothing bound, the property reads throw. CarregarProduto prepares the product before
 * binding it. It adds missing stock sectors and per-state FCP rows, fills the combos, starts an
 * asynchronous photo load that updates the slider on the UI thread, and stores a clone.
 * EstadoAlterar and CarregarProduto both finish by rebuilding the sales-platform tab.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.ImageSlider;
using Newtonsoft.Json;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {
        public override void EstadoAlterar()
        {
            // The base state runs first, so anything it sets on these same controls is overwritten
            // by the assignments that follow.
            base.EstadoAlterar();
            HabilitarCamposTributacao();
            TrataCamposByTipoProdutoComposicao();
            TrataEnabledLimiteProdutosMultilojas(chkLimiteProdutosMultisaboresHabilitado.Checked);
            TrataCamposIntegracao();

            //ICMS
            gbxIcms.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarIcms;

            // Each tax group box is enabled from its product flag, while its fields are always
            // made editable. A disabled group box in WinForms also disables its children, so the
            // fields stay unusable until the flag turns on.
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

            // Raises a reset on the ICMS situation list so the bound combo reads its items again
            // after its read-only state changes; false means the item schema did not change.
            bdsSitTribIcms.ResetBindings(false);


            gbxPis.Enabled = ((ClsProdutoFull)bdsProduto.Current).InformarPis;
            cmbSitTribPis.ReadOnly_User = false;
            uscBuscaNatRecPis.ReadOnly_User = false;
            txtAliquotaPis.ReadOnly = false;
            // The PIS rate field is enabled only when a situation is selected and that situation
            // uses a percentage rate. The null check short-circuits before the cast, so no
            // selection gives false.
            txtAliquotaPis.Enabled = bdsSitTribPis.Current != null && ((ClsSitTribPis)bdsSitTribPis.Current).TemAliquotaEmPercentual;

            gbxCofins.Enabled = ((ClsProdutoFull)(bdsProduto.Current)).InformarCofins;
            cmbSitTribCofins.ReadOnly_User = false;
            uscBuscaNatRecCofins.ReadOnly_User = false;
            txtAliquotaCofins.ReadOnly = false;
            txtAliquotaCofins.Enabled = bdsSitTribCofins.Current != null && ((ClsSitTribCofins)bdsSitTribCofins.Current).TemAliquotaPercentual;

            // These menu actions are only offered while the record is being edited here, and none
            // of the other state methods shown turn them on.
            tsmGerarCodBarras.Enabled = true;
            tsmConsultarOnline.Enabled = true;
            tsmAlterarLocalizacaoPrincipal.Enabled = true;

            // IBS/CBS follows the same pattern as the other taxes: the group box follows the
            // product flag and its fields are opened for input.
            gbxIbsCbs.Enabled = ((ClsProdutoFull)(bdsProduto.Current)).InformarIbsCbs;
            txtCodClassTribIbsCbs.ReadOnly = false;
            txtPercIbsUf.ReadOnly = false;
            txtPercRedAliqIbsUf.ReadOnly = false;
            txtPercCbs.ReadOnly = false;
            txtPercRedAliqCbs.ReadOnly = false;

            #region Informações da Entrada

            // The entry-side taxes mirror the output side, with their own flags and binding
            // sources but without the nature-of-revenue search controls.
            gbxIcmsEntrada.Enabled = ((ClsProdutoFull)(bdsProduto.Current)).InformarIcmsEntrada;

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

            bdsSitTribIcmsEntrada.ResetBindings(false);

            gbxPisEntrada.Enabled = ((ClsProdutoFull)(bdsProduto.Current)).InformarPisEntrada;
            cmbSitTribPisEntrada.ReadOnly_User = false;
            txtAliquotaPisEntrada.ReadOnly = false;
            txtAliquotaPisEntrada.Enabled = bdsSitTribPisEntrada.Current != null && ((ClsSitTribPis)bdsSitTribPisEntrada.Current).TemAliquotaEmPercentual;

            gbxCofinsEntrada.Enabled = ((ClsProdutoFull)(bdsProduto.Current)).InformarCofinsEntrada;
            cmbSitTribCofinsEntrada.ReadOnly_User = false;
            txtAliquotaCofinsEntrada.ReadOnly = false;
            txtAliquotaCofinsEntrada.Enabled = bdsSitTribCofinsEntrada.Current != null && ((ClsSitTribCofins)bdsSitTribCofinsEntrada.Current).TemAliquotaPercentual;

            #endregion

            gbxBalanca.Enabled = ((ClsProdutoFull)bdsProduto.Current).ProdutoBalanca;

            // Variations can only be opened when ClsDescricao.Exists returns true for the current
            // product.
            btnVariacoes.Enabled = ClsDescricao.Exists((ClsProdutoFull)bdsProduto.Current);

            // Cloning is disabled while editing and re-enabled by EstadoInativo and EstadoSalvo.
            btnClonarCadastro.Enabled = false;
            btnUltimasCompras.Enabled = true;

            btnOpcoesSubgrupo.Enabled = ((ClsProdutoFull)bdsProduto.Current).TemSubgrupo;

            dupLimiteProdutosMultisaboes.Enabled = true;

            gbxUnTributavel.Enabled = ((ClsProdutoFull)bdsProduto.Current).UtilizarUnidadeTributavel;

            btnCadastroAutomatico.Enabled = true;

            txtDescricao.Focus();

            // The platforms tab is enabled only if at least one sales platform is configured,
            // while EstadoSalvo enables it without this check.
            tbpPlatVendas.Enabled = ClsProdutoPrecoPorPlataforma.GetPlataformasVendasConfiguradas().Any();

            TratarCBENEF();

            // Runs last, after every enable flag above has been set.
            MontaAbaPlataformasVendas();
        }
        /// <summary>
        /// The physical/virtual radio buttons and the dimensions group share one condition. They
        /// are enabled when the product is marked for Tray and the Tray configuration is valid, or
        /// whenever the online store setting is on. Example: ExibirNoTray true, invalid Tray
        /// config, store off gives false; turning the store on gives true regardless of the other
        /// two.
        /// </summary>
        private void TrataCamposIntegracao()
        {
            bool produtoPodeSerExibidoNoTray = ((ClsProdutoFull)bdsProduto.Current).ExibirNoTray;
            // The three values are read again on every call, so configuration changes are picked
            // up the next time the form enters edit mode.
            bool trayConfigValid = ClsDados.GetInstancia().TrayConfig.IsValid();
            bool lojaOnlineConfigurada = ClsConfigLojasOnline.GetInstancia().Habilitado;

            rdbProdutoFisico.Enabled = (produtoPodeSerExibidoNoTray && trayConfigValid) || lojaOnlineConfigurada;
            rdbProdutoVirtual.Enabled = (produtoPodeSerExibidoNoTray && trayConfigValid) || lojaOnlineConfigurada;

            gbxProdutoFisicoVirtualDimenssoes.Enabled = (produtoPodeSerExibidoNoTray && trayConfigValid) || lojaOnlineConfigurada;
        }

        /// <summary>
        /// In the inactive state the integration controls and the platforms tab are switched off
        /// regardless of configuration, while cloning and the purchase history stay available.
        /// </summary>
        public override void EstadoInativo()
        {
            base.EstadoInativo();
            btnClonarCadastro.Enabled = true;
            btnUltimasCompras.Enabled = true;
            rdbProdutoFisico.Enabled = false;
            rdbProdutoVirtual.Enabled = false;

            gbxProdutoFisicoVirtualDimenssoes.Enabled = false;
            tbpPlatVendas.Enabled = false;
        }

        public override void EstadoSalvo()
        {
            base.EstadoSalvo();
            btnClonarCadastro.Enabled = true;
            btnUltimasCompras.Enabled = true;
            // The subgroup options button depends on the bound product, so a product must be
            // current when the saved state is entered.
            btnOpcoesSubgrupo.Enabled = ((ClsProdutoFull)bdsProduto.Current).TemSubgrupo;

            dupLimiteProdutosMultisaboes.Enabled = true;

            btnCadastroAutomatico.Enabled = true;

            btnInativos.Enabled = true;

            tbpPlatVendas.Enabled = true;
        }

        /// <summary>
        /// Creates the search form only once and reuses it afterwards, so the btnInAltClick_user
        /// handler is attached a single time. Kit, combo and multi-flavor products are not blocked,
        /// so a search can return any of them.
        /// </summary>
        private void CarregarFrmBusca()
        {
            if (frmProdutoBusca == null)
            {
                frmProdutoBusca = new FrmProdutoBusca();

                frmProdutoBusca.BloquearRetornoProdutoTipoKit = false;
                frmProdutoBusca.BloquearRetornoProdutoTipoCombo = false;
                frmProdutoBusca.BloquearRetornoProdutoTipoMultisabores = false;

                frmProdutoBusca.btnInAltClick_user += new EventHandler(frmProdutoBusca_btnInAltClick_user);

                FrmModeloBusca = frmProdutoBusca;
            }
        }

        public void CarregarProduto(ClsProdutoFull pProduto)
        {
            // Set for the whole load and cleared at the end, so other code in the form can tell it
            // is running during a load.
            _carregandoProduto = true;

            // Any tax-lookup response shown for the previous product is cleared before the new one
            // is bound.
            LimpaRespostaTributone();

            // Tells the previously bound product to stop its pending photo load before the binding
            // source switches to the new product.
            if (bdsProduto.Current != null) ((ClsProdutoFull)bdsProduto.Current).FotoManager.AbortarCarregamentoFotoAsync();

            // A product with no stock sectors gets one entry per registered sector, each with zero
            // quantity at the product's decimal places. These are kept in the order Get returns
            // them, while an existing list is sorted by sector description.
            if (pProduto.SetoresEstoqueProduto.Count == 0)
            {
                var setores = ClsSetorEstoque.Get();
                foreach (var setor in setores)
                {
                    pProduto.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(0, setor, null, pProduto, new ClsQtdEstoque(0, pProduto.NumeroCasasDecimais)));
                }
            }
            else
            {
                pProduto.SetoresEstoqueProduto = pProduto.SetoresEstoqueProduto.OrderBy(it => it.DescricaoSetorEstoque).ToList();
            }

            // GetEstados returns a two-dimensional array whose first column is the state
            // abbreviation. Each state without an FCP row gets one with value 0. Example: a
            // product with only an SP row ends with one row per state, ordered by abbreviation.
            var estados = FenvoVex.ClsStatica.GetEstados();

            for (int i = 0; i < estados.GetLength(0); i++)
            {
                if (!pProduto.FcpsUFProduto.Any(it => it.SiglaEstado == estados[i, 0]))
                {
                    pProduto.FcpsUFProduto.Add(new ClsProdutoFcpUF(0, estados[i, 0], pProduto, 0));
                }
            }

            pProduto.FcpsUFProduto = pProduto.FcpsUFProduto.OrderBy(it => it.SiglaEstado).ToList();

            // The composite-type combo is filled before binding, with the product passed so its
            // own type is never left out of the filter.
            CarregarTiposProdutoComposto(pProduto);
            pProduto.CarregarLotesValidades();
            pProduto.CarregaPlataformasVendas();

            // From here on bdsProduto.Current is pProduto, which the lines below rely on.
            bdsProduto.DataSource = pProduto;

            uscGrupo.Grupo = ((ClsProdutoFull)bdsProduto.Current).Grupo;
            uscSubgrupo.SubGrupo = ((ClsProdutoFull)bdsProduto.Current).Subgrupo;

            TrataAbasByTipoProdutoComposicao();

            MontaAbaPlataformasVendas();

            // Each combo is matched by id against its bound list. When no item has that id, Find
            // returns null and the combo shows no selection.
            if (pProduto.GetDepartamento() == null)
                cmbDepartamento.SelectedIndex = -1;
            else
                cmbDepartamento.SelectedItem = ((List<ClsDepartamento>)bdsDepartamento.List).Find(dpt => dpt.GetId() == pProduto.GetDepartamento().GetId());

            // A product without a tare also has the tare text box cleared, not just the combo.
            if (pProduto.GetTara() == null)
            {
                cmbTara.SelectedIndex = -1;
                txtTara.Text = "";
            }
            else
                cmbTara.SelectedItem = ((List<ClsTara>)bdsTara.List).Find(tara => tara.GetId() == pProduto.GetTara().GetId());

            if (pProduto.GetInformacoesNutricionais() == null)
                cmbInformacoesNutricionais.SelectedIndex = -1;
            else
                cmbInformacoesNutricionais.SelectedItem = ((List<ClsInformacoesNutricionais>)bdsInformacoesNutricionais.List).Find(infNut => infNut.GetId() == pProduto.GetInformacoesNutricionais().GetId());

            AtualizarDescricaoUNComposicao(pProduto.Unidade);

            // The slider shows a loading state until the callback sets the images. The callback
            // may run on a worker thread, so it checks InvokeRequired and calls Invoke when needed
            // to update the control on the UI thread.
            uscImageSlider.SetIsLoading(true);


            pProduto.FotoManager.CarregarFotoAsync(() =>
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        uscImageSlider.SetImages(pProduto.FotoManager.GetProdutoFotos().Select(it => new ClsImageSliderItem(it.Foto, it)).ToList());
                    }));
                }
                else
                {
                    uscImageSlider.SetImages(pProduto.FotoManager.GetProdutoFotos().Select(it => new ClsImageSliderItem(it.Foto, it)).ToList());
                }
            });

            // Handlers are attached to this product instance on every load.
            pProduto.UnidadeChanged += new EventProdutoUnidadeChanged(pProduto_UnidadeChanged);
            pProduto.SitTribPisChanged += new EventVoid(pProduto_SitTribPisChanged);
            pProduto.SitTribCofinsChanged += new EventVoid(pProduto_SitTribCofinsChanged);

            // The clone is taken after the sector and FCP rows were added, so the snapshot already
            // includes them.
            _produtoClone = ((ClsProdutoFull)bdsProduto.Current).Clone();

            _carregandoProduto = false;
        }

        /// <summary>
        /// Builds the list given to CarregarEnum. It holds composite types whose attribute names an
        /// environment that appears in the not-enabled list, except the product's current type.
        /// Types with no environment are never in it. Example: if type X's environment is not
        /// enabled and the product is of type X, X is left out of the array.
        /// </summary>
        private void CarregarTiposProdutoComposto(ClsProduto pProduto)
        {
            List<EnumAmbientesCustomizaveis> ambientesCustomizaveisNaoHabilitados = JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().AmbientesCustomizaveisNaoHabilitados;

            List<EnumTipoProdutoComposicao> tiposPorComposicaoFiltrado = Enum.GetValues(typeof(EnumTipoProdutoComposicao)).OfType<EnumTipoProdutoComposicao>().ToList().FindAll(tipoProdutoComposto =>
            {
                EnumAmbientesCustomizaveis? ambienteHabilitado = tipoProdutoComposto.GetAttribute<InfoTipoProdutoComposicaoAttribute>().AmbienteHabilitado;
                return ambienteHabilitado.HasValue && ambientesCustomizaveisNaoHabilitados.Contains(ambienteHabilitado.Value) && (pProduto == null || pProduto.TipoProdutoComposicao != tipoProdutoComposto);
            });

            cmbTipoProdutoComposicao.CarregarEnum(typeof(EnumTipoProdutoComposicao), tiposPorComposicaoFiltrado.OfType<object>().ToArray());
        }
    }
}
