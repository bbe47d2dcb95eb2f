/*
 * Opens the screen for a numeric module code. It resolves the code to an EnumModulo, refuses most
 * modules while the licence is expired, and runs the user profile's access call for the module. It
 * then shows the matching window under the given parent. Reports, the licence dialog, Pix
 * configuration and the Excel importers are opened through a fixed chain of explicit cases. Every
 * other module falls back to reflection: the class doubles as an attribute placed on EnumModulo
 * members naming a form type, Get reads it back, and ShowForm builds the form through the first
 * constructor whose shape it recognises.
 */
using ImpressoraFiscalFramework;
using DaldeVio.Financeiro.Lancamento;
using GarriLor.NFe.DistribuicaoDFe;
using System;
using System.Windows.Forms;
using QuaroTo.RelatorioPersonalizado;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Fornecedor.ImportadorFornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral;
using JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda;
using JalneRo.Relatorios.Cadastros.Produto.ListaPreco;
using JalneRo.Relatorios.Cadastros.Produto.LotesValidades;
using LinkConsultaCadastro;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Usuario
{
    /// <summary>
    /// Restricted to fields, which on an enum are its named members, so each tagged EnumModulo
    /// member carries the form type that opens it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ClsAcessoRapido : Attribute
    {
        /// <summary>
        /// Form type supplied when the attribute is applied; Get reads it back by casting the
        /// attribute instance, and nothing in the shown code reassigns it.
        /// </summary>
        Type formDoModulo;

        public ClsAcessoRapido(Type pformDoModulo)
        {
            this.formDoModulo = pformDoModulo;
        }

        /// <summary>
        /// Returns the form type attached to a module, or null when the module is indefinido, has
        /// no attribute, or is a numeric value with no named member (ToString then yields digits
        /// and GetMember finds nothing). Example: a member declared with
        /// [ClsAcessoRapido(typeof(FrmX))] yields typeof(FrmX).
        /// </summary>
        public static Type Get(EnumModulo pModulo)
        {
            if (pModulo != EnumModulo.indefinido)
            {
                var memberInfo = pModulo.GetType().GetMember(pModulo.ToString());
                if (memberInfo != null && memberInfo.Length > 0)
                {
                    // Enum member names are unique, so the first entry is the only field to
                    // inspect.
                    var attribute = Attribute.GetCustomAttribute(memberInfo[0], typeof(ClsAcessoRapido));

                    if (attribute != null)
                    {
                        return ((ClsAcessoRapido)attribute).formDoModulo;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The order is licence check, then profile access, then opening, so no form is constructed
        /// if either check throws. Refusal is reported only through exceptions; the method returns
        /// nothing.
        /// </summary>
        public static void ShowForm(int pCodigo, Form pMdiParent)
        {
            // The translated module drives every branch below, including the licence exemption.
            EnumModulo modulo = ClsModulo.Get(pCodigo);

            // comercial_exportar_xml is the one module still allowed after the licence expires;
            // every other module throws here before the profile is consulted.
            if (Padroes.ClsDados.GetInstancia().LicencaExpirada && modulo != EnumModulo.comercial_exportar_xml)
                throw new Exception("Módulo indisponível com a licença expirada.");

            // Called before any window is created, so if it throws for this user's profile nothing
            // opens.
            Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(modulo);

            // Looked up for every module but used only by the reflection fallback at the end; an
            // explicit case below wins even when the member also carries the attribute.
            var type = Get(modulo);

            if (modulo == EnumModulo.adm_licencas)
            {
                // The licence screen opens modally with the parent as owner, unlike the non-modal
                // reports and forms below.
                new FrmLicenca().ShowDialog(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_atendimento_detalhado)
            {
                // Reports open through their own static Show, which receives the parent; how they
                // attach to it is decided there.
                Relatorios.Comercial.Atendimento.Detalhado.XtraAtendimentoDetalhado.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_ticket_medio)
            {
                Relatorios.Comercial.Venda.TicketMedio.XtraTicketMedio.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_ticket_medio_mes_ano)
            {
                Relatorios.Comercial.Venda.TicketMedio.XtraTicketMedioMesAno.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_registro_inventario)
            {
                Relatorios.Estoque.RegistroInventario.XtraReportRegistroInventario.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_movimentacao_caixa_detalhado)
            {
                Relatorios.Comercial.Caixa.Detalhado.XtraMovimentacaoCaixa.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_documentos_fiscais_autorizados)
            {
                Relatorios.Fiscal.DocumentoFiscal.XtraDocumentosFiscaisAutorizados.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_notas_entrada)
            {
                Relatorios.Fiscal.NotaDeEntrada.XtraNotaDeEntrada.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_totais_notas_entrada_cst_cfop)
            {
                Relatorios.Fiscal.NotaDeEntrada.XtraTotaisNotasDeEntradaPorCstCfop.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_lotes_validades)
            {
                Relatorios.Cadastros.Produto.LotesValidades.XtraLotesValidades.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_entrega_futura)
            {
                Relatorios.Comercial.Venda.EntregaFutura.XtraEntregaFutura.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_produto_fiscal)
            {
                Relatorios.Fiscal.ProdutosFiscal.XtraProdutoFiscal.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_atendimento_delivery)
            {
                Relatorios.Comercial.Atendimento.Delivery.XtraRelDelivery.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_alteracao_preco_venda)
            {
                Relatorios.Cadastros.Produto.AlteracaoPrecoVenda.XtraAlteracaoPrecoVenda.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_lista_preco)
            {
                Relatorios.Cadastros.Produto.ListaPreco.XtraListaPreco.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_produto_quebra_estoque)
            {
                Relatorios.Estoque.ProdutoQuebraEstoque.XtraProdutoQuebraEstoque.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_cliente)
            {
                Relatorios.Cadastros.Cliente.ClienteGeral.XtraCliente.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_compras_produto)
            {
                Relatorios.Comercial.CompraPorProduto.XtraComprasPorProduto.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_ultimas_compras_produto)
            {
                Relatorios.Estoque.UltimaCompraPorProduto.XtraUltimaCompra.Show(pMdiParent);
            }
            else if (modulo == EnumModulo.rel_relatorio_personalizado)
            {
                // Shown as a non-modal MDI child.
                new FrmRelatorioPersonalizado() { MdiParent = pMdiParent }.Show();
            }
            else if (modulo == EnumModulo.cadastro_importador_produto)
            {
                // Each importer opens the same Excel import form, fed a different import object
                // plus the module and a text argument; only the product fiscal importer passes
                // "Atualizar" instead of "Importar".
                var form = new Padroes.Importador.FrmImportadorExcel(new ClsProdutoImportacao(null), modulo, "Importar");
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (modulo == EnumModulo.cadastro_importador_produto_fiscal)
            {
                var form = new Padroes.Importador.FrmImportadorExcel(new ClsProdutoFiscalImportacao(), modulo, "Atualizar");
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (modulo == EnumModulo.cadastro_importador_cliente)
            {
                var form = new Padroes.Importador.FrmImportadorExcel(new JalneRo.Cadastros.Cliente.ImportadorCliente.ClsClienteImportacao(null), modulo, "Importar");
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (modulo == EnumModulo.cadastro_importador_financeiro_cliente)
            {
                var form = new Padroes.Importador.FrmImportadorExcel(new Financeiro.FinanceiroClienteImportacao.ClsFinanceiroClienteImportacao(), modulo, "Importar");
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (modulo == EnumModulo.adm_config_pix)
            {
                // Pix configuration opens with a null constructor argument, as an MDI child.
                var form = new FrmConfigPix(null);
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (modulo == EnumModulo.cadastro_importador_fornecedores)
            {
                var form = new Padroes.Importador.FrmImportadorExcel(new ClsFornecedorImportacao(), modulo, "Importar");
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (modulo == EnumModulo.cadastro_importador_contas_pagar)
            {
                var form = new Padroes.Importador.FrmImportadorExcel(new Financeiro.FinanceiroFornecedorImportacao.ClsFinanceiroFornecedorImportacao(null), modulo, "Importar");
                form.MdiParent = pMdiParent;
                form.Show();
            }
            else if (type != null)
            {
                // Reached only when no explicit case matched and the module carries the attribute;
                // otherwise the method returns without showing anything.
                var constructors = type.GetConstructors();

                // Constructors are tried in the order reflection returns them; the first whose
                // parameter list matches a known shape builds the form, and the break stops
                // further attempts. If none match, nothing opens.
                foreach (var constructor in constructors)
                {
                    var parameters = constructor.GetParameters();

                    if (parameters.Length == 0)
                    {
                        // Parameterless constructor: created directly and shown as an MDI child.
                        var obj = Activator.CreateInstance(type);
                        ((Form)obj).MdiParent = pMdiParent;
                        ((Form)obj).Show();
                        break;
                    }
                    else if (parameters.Length == 1 && parameters[0].ParameterType == typeof(QualaRio.Padroes.BDPostgreSQL.ClsTables))
                    {
                        // Forms taking a ClsTables receive a newly created instance rather than
                        // one shared with other windows.
                        var obj = Activator.CreateInstance(type, new object[] { new QualaRio.Padroes.BDPostgreSQL.ClsTables() });
                        ((Form)obj).MdiParent = pMdiParent;
                        ((Form)obj).Show();
                        break;
                    }
                    else if (parameters.Length == 1 && parameters[0].ParameterType == typeof(Relatorios.Fiscal.Sped.EnumSpedTipoArquivo))
                    {
                        // One SPED form type serves two modules; the module picks the file type it
                        // is built for. It opens modally with no owner instead of as an MDI child,
                        // and any other module reaching this constructor shape stops the loop
                        // without showing anything.
                        if (modulo == EnumModulo.rel_sped_contribuicoes)
                        {
                            var obj = (Form)Activator.CreateInstance(type, new object[] { Relatorios.Fiscal.Sped.EnumSpedTipoArquivo.EFDContribuicoes });
                            obj.ShowDialog();
                        }
                        else if (modulo == EnumModulo.rel_sped_fiscal)
                        {
                            var obj = (Form)Activator.CreateInstance(type, new object[] { Relatorios.Fiscal.Sped.EnumSpedTipoArquivo.SpedFiscal });
                            obj.ShowDialog();
                        }
                        
                        break;
                    }
                    else if (parameters.Length == 1 && parameters[0].ParameterType == typeof(EnumFiltroStatusDFe))
                    {
                        // DF-e forms are built with the QualquerOpcao filter status and shown as
                        // MDI children.
                        var obj = Activator.CreateInstance(type, new object[] { EnumFiltroStatusDFe.QualquerOpcao });
                        ((Form)obj).MdiParent = pMdiParent;
                        ((Form)obj).Show();
                        break;
                    }
                    else if (parameters.Length == 2 && parameters[0].ParameterType == typeof(ClsLancamentoFull))
                    {
                        // Two-parameter forms whose first parameter is a ClsLancamentoFull get
                        // null and true; the second parameter's type is not checked, so
                        // CreateInstance throws unless it accepts a bool.
                        var obj = Activator.CreateInstance(type, new object[] { null, true });
                        ((Form)obj).MdiParent = pMdiParent;
                        ((Form)obj).Show();
                        break;
                    }
                    else if (parameters.Length == 1 && parameters[0].ParameterType == typeof(long))
                    {
                        var obj = Activator.CreateInstance(type, new object[] { parameters[0] });
                        ((Form)obj).MdiParent = pMdiParent;
                        ((Form)obj).Show();
                        break;
                    }
                    else if (modulo == EnumModulo.comercial_atendimento)
                    {
                        // Atendimento is matched by module, not by constructor shape, so it
                        // applies to the first constructor none of the checks above caught; the
                        // form becomes an owned top-level window via Owner rather than an MDI
                        // child.
                        var obj = Activator.CreateInstance(type);
                        ((Form)obj).Owner = pMdiParent;
                        ((Form)obj).Show();
                        break;
                    }
                }
            }
        }
    }
}
