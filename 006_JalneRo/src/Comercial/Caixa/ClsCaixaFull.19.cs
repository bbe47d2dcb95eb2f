using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using Registro;
using DaldeVio.Financeiro;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.NFe;
using JalneRo.ContaDigital;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.ContaDigital.Interface;
using JalneRo.Padroes.Componentes.MFE.Retorno;
using JalneRo.Padroes.Componentes.SAT.Builder.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Padroes.Componentes.SAT.Retorno;
using JalneRo.TEF;
using Npgsql;
using NpgsqlTypes;
using GarriLor.NFe;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa,
        IImpressoraFiscalVenda,
        Negociacao.Impresso.IImpressoNegociacao,
        IUsarCreditoClienteOwner,
        ITEFVenda,
        IUsarCreditoEmAtrasoClienteOwner,
        NFe.INFeOrigemLink,
        GarriLor.NFe.INFeOrigem,
        IContaDigitalVenda
    {
        private bool ImprimirComprovanteVendaAndamentoThread()
        {
            var configCFe = ClsConfigNegociacao.GetInstancia().ComprovanteVenda;
            var sat = JalneRo.Padroes.ClsConfig.ECFEmulador == TipoEcf.SAT;

            void ImprimirCFe()
            {
                // The short layout prints the receipt as a second copy.
                var segundaVia = configCFe.LayoutImpressao == EnumLayoutImpressao.Resumido;

                // The device type decides which printer routine is used. SAT and MF-e share the
                // same layout choice.
                if (sat)
                    this.ImprimirCFeSATAndamentoThread(segundaVia);
                else
                    this.ImprimirCFeMFeAndamentoThread(segundaVia);
            }

            JalneRo.Comercial.Negociacao.Impresso.ClsNegociacaoImpressoAndamento impressoAndamento = new JalneRo.Comercial.Negociacao.Impresso.ClsNegociacaoImpressoAndamento();
            // The receipt is printed only after the sale receipt signals that it has finished.
            // This keeps both printouts in order on the same printer.
            impressoAndamento.EventReimpressaoAndamentoThreadConcluido += (configComprovante, segundaVia) => ImprimirCFe();
            impressoAndamento.ComprovanteVendaImpressoNoECFConcluidoAndamentoThread(configCFe, false);

            return true;
        }

        private void TransmitirCFeSat(bool isCFeComplementar, JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat cfeSatOrigem)
        {
            this.AddEventMetodoAndamentoThreadEmitirCFe((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged("Emitindo CF-e/SAT");

                    var caixaResumoOperacao = new JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumo(this, true).Operacoes
                        .Find(it => it.Tipo == JalneRo.Comercial.Caixa.Resumo.EnumTipoOperacaoCaixaResumo.Venda);

                    if (caixaResumoOperacao == null)
                        throw new Exception("Resumo de venda não carregado");

                    var formasPagamento = new List<ICFeMeioPagamento>();
                    decimal descontoTotal = this.GetNegociacao().DescontoReais;
                    decimal outrasDespesasTotal = this.GetNegociacao().AcrescimoReais;

                    if (this.ServicosVendidos.Any())
                    {
                        // Only the goods share of each payment goes on the receipt, because the
                        // receipt items come from ProdutosVendidos alone. The service share is the
                        // sale total minus the goods total.
                        decimal valorTotalSomenteServicos = this.ValorTotalVenda - this.ValorTotalSomenteProdutos;
                        decimal saldoADescontarServicosVendidos = valorTotalSomenteServicos;

                        // Payments are handled in list order. The last one is found by reference,
                        // so the rule below relies on the list keeping its order.
                        caixaResumoOperacao.FormasPagamento.ForEach(formaPagamento =>
                        {
                            var valor = formaPagamento.Valor;

                            if (formaPagamento != caixaResumoOperacao.FormasPagamento.Last())
                            {
                                // With services of 30.00, 100.00 liquidated and payments of 60.00
                                // then 40.00, the first payment loses 18.00 (30 / 100 × 60), keeps
                                // 42.00, and leaves 12.00 still to remove.
                                var proporcaoServico = decimal.Round(valorTotalSomenteServicos / caixaResumoOperacao.ValorTotalLiquidado * formaPagamento.Valor, 2, MidpointRounding.ToEven);

                                valor = formaPagamento.Valor - proporcaoServico;

                                saldoADescontarServicosVendidos -= proporcaoServico;
                            }
                            else
                            {
                                // The last payment absorbs whatever service share is left, so
                                // rounding on earlier payments never makes the goods payments
                                // drift from the goods total. In the example it keeps 40.00 −
                                // 12.00 = 28.00, and 42.00 + 28.00 = 70.00.
                                valor = formaPagamento.Valor - saldoADescontarServicosVendidos;
                            }

                            formasPagamento.Add(
                                new JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacaoFormaPagamento(
                                    formaPagamento.Operacao,
                                    formaPagamento.FormaPagamento,
                                    valor
                                    ));
                        });

                        // The discount and surcharge are percentages of the whole sale. The part
                        // that falls on services is taken off, so the receipt carries only the
                        // part that applies to the goods.
                        decimal variacaoDescontoAcrescimo = this.ServicosVendidos.Sum(it => it.PrecoLiquidoTotal);

                        descontoTotal -= variacaoDescontoAcrescimo * (this.DescontoPercentual / 100);
                        outrasDespesasTotal -= variacaoDescontoAcrescimo * (this.GetNegociacao().AcrescimoPercentual / 100);
                    }
                    else
                    {
                        // With no services, every payment goes through at its full value.
                        formasPagamento.AddRange(caixaResumoOperacao.FormasPagamento.OfType<JalneRo.Padroes.Componentes.SAT.CFe.ICFeMeioPagamento>().ToList());
                    }

                    // A receipt accepts at most 10 payment entries, so the sale is refused before
                    // any XML is built.
                    if (caixaResumoOperacao.FormasPagamento.Count > 10)
                        throw new Exception(string.Format("Quantidade de pagamentos ultrapassa o limite definido por documento CF-e-SAT que é de {0}", 10));

                    JalneRo.Padroes.Componentes.SAT.Builder.CFe.ClsCFeBuilder cfeBuilder;

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Preparando SAT", JalneRo.Padroes.ClsConfig.PathLogSat);

                    cfeBuilder = JalneRo.Padroes.Componentes.SAT.Builder.CFe.ClsCFeBuilder.Builder()
                        .SetIdentificacaoCFe(JalneRo.Padroes.ClsConfig.PafDesenvolvedoraCNPJ,
                            JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetCaixaAtual()?.GetId().ToString("000") ?? "001"
                        )
                        .SetEmitente(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia())
                        .SetDestinatario(this.GetCliente() != null ? this.GetNegociacao().ConverteCliente(this.GetCliente()) : null)
                        .SetEnderecoEntega(this.GetNegociacao().EnderecoEntrega)
                        .AddItemRange(this.GetNegociacao().ProdutosVendidos.OfType<JalneRo.Padroes.Componentes.SAT.CFe.ICFeItem>().ToList())
                            .AddMeioPagamento(formasPagamento)
                                .AddDescontoAcrescimo(descontoTotal, outrasDespesasTotal);

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Preparando XML", JalneRo.Padroes.ClsConfig.PathLogSat);

                    // A complementary receipt is built against its source receipt. A normal sale
                    // uses the plain builder.
                    string xmlEnviar = isCFeComplementar

                        ? cfeBuilder.MontarXml(isCFeComplementar, cfeSatOrigem)
                        : cfeBuilder.MontarXml();

                    var CFeSat = JalneRo.Padroes.Componentes.SAT.ClsSat.GetInstancia();

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Preparando envio", JalneRo.Padroes.ClsConfig.PathLogSat);

                    var retorno = CFeSat.EnviarDadosVenda(xmlEnviar);

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Validando retorno", JalneRo.Padroes.ClsConfig.PathLogSat);

                    // If the reply carries no receipt file, the session is queried. Its validation
                    // then reports what the device did with the sale before the reply itself is
                    // validated.
                    if (FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(retorno.ArquivoCFe))
                    {
                        JalneRo.Padroes.Componentes.SAT.Retorno.ClsSatRetornoConsultarNumeroSessao retornoNumeroSessao = CFeSat.ConsultarNumeroSessao(retorno.NumeroSessao);
                        retornoNumeroSessao.Validar();
                    }

                    retorno.Validar();

                    XmlDocument xmlRetorno = new XmlDocument();
                    // From here on the parsed XML returned by the device is the source of numbers,
                    // keys and per-item values. The values held locally before sending are not
                    // used.
                    xmlRetorno.LoadXml(retorno.ArquivoCFe);

                    var caixaCFeSat = new JalneRo.Comercial.Caixa.ClsCaixaCFeSat()
                    {
                        NumeroSerieCFe = int.Parse(xmlRetorno.SelectSingleNode("CFe/infCFe/ide/nserieSAT").InnerText),
                        NumeroCFe = int.Parse(xmlRetorno.SelectSingleNode("CFe/infCFe/ide/nCFe").InnerText),
                        ChaveAcessoCFe = retorno.ChaveConsulta,
                        XmlAutorizadoCFe = retorno.ArquivoCFe,
                        DataHoraEmissaoCFe = retorno.DataHoraEmissao,
                        CpfCnpj = this.GetCliente() != null && this.GetCliente().CpfCnpj.NotIsNullOrWhiteSpace() ? this.GetCliente().PessoaFisica ? xmlRetorno.SelectSingleNode("CFe/infCFe/dest/CPF")?.InnerText : xmlRetorno.SelectSingleNode("CFe/infCFe/dest/CNPJ")?.InnerText : ""
                    };


                    // Numbers in the receipt XML always use "." as the decimal separator. A copy
                    // of the current culture is changed so that parsing works on machines whose
                    // culture uses ",", and the shared culture is left untouched.
                    var formatacaoDecimal = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                    formatacaoDecimal.NumberFormat.NumberDecimalSeparator = ".";

                    XmlNodeList detsXml = xmlRetorno.SelectNodes("CFe/infCFe/det");
                    foreach (XmlNode det in detsXml)
                    {
                        // Each det node is read by position: its first child holds the product
                        // data and its last child the taxes. Under ICMS, PIS and COFINS the last
                        // child is the group that actually applies.
                        var CFOP = FenvoVex.ClsStatica.Converter.ToInt(det.FirstChild.SelectSingleNode("CFOP").InnerText, "CFOP");
                        var IcmsOrig = int.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("Orig").InnerText);
                        // The CST or CSOSN code is taken from the second child of the ICMS group,
                        // right after Orig.
                        var CST_CSOSN = det.LastChild.SelectSingleNode("ICMS").LastChild.FirstChild.NextSibling.InnerText;
                        var valorTotalRateado = decimal.Parse(det.FirstChild.SelectSingleNode("vItem").InnerText, formatacaoDecimal);
                        var valorUnitario = decimal.Parse(det.FirstChild.SelectSingleNode("vProd").InnerText, formatacaoDecimal);
                        var valor = decimal.Parse(det.FirstChild.SelectSingleNode("vProd").InnerText, formatacaoDecimal);
                        // Rate and tax values are optional per tax group. When a node is missing,
                        // zero is stored instead of failing the whole sale.
                        var IcmsBase = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS").InnerText, formatacaoDecimal);
                        var IcmsValor = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS").InnerText, formatacaoDecimal);
                        var PisValor = det.LastChild.SelectSingleNode("PIS").LastChild.SelectSingleNode("vPIS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("PIS").LastChild.SelectSingleNode("vPIS").InnerText, formatacaoDecimal);
                        var PisBase = 0;
                        var CofinsValor = det.LastChild.SelectSingleNode("COFINS").LastChild.SelectSingleNode("vCOFINS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("COFINS").LastChild.SelectSingleNode("vCOFINS").InnerText, formatacaoDecimal);
                        var CofinsBase = 0;
                        decimal desconto = 0;
                        decimal outrasDespesas = 0;

                        // Item discount is the item's own discount plus its share of the sale
                        // discount. Surcharge is built the same way from vOutro and vRatAcr.
                        // Either part may be absent.
                        det.FirstChild.Apply(child =>
                        {
                            var vDesc = child.SelectSingleNode("vDesc");
                            var vRatDesc = child.SelectSingleNode("vRatDesc");
                            desconto = (vDesc != null ? vDesc.Let(node => decimal.Parse(node.InnerText, formatacaoDecimal)) : 0) + (vRatDesc != null ? vRatDesc.Let(node => decimal.Parse(node.InnerText, formatacaoDecimal)) : 0);

                            var vOutro = child.SelectSingleNode("vOutro");
                            var vRatAcr = child.SelectSingleNode("vRatAcr");
                            outrasDespesas = (vOutro != null ? vOutro.Let(node => decimal.Parse(node.InnerText, formatacaoDecimal)) : 0) + (vRatAcr != null ? vRatAcr.Let(node => decimal.Parse(node.InnerText, formatacaoDecimal)) : 0);
                        });

                        caixaCFeSat.Itens.Add(new ClsCaixaCFeSatItem(
                            0,
                            caixaCFeSat,
                            CFOP,
                            GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms.GetByCstCsosn(CST_CSOSN),
                            IcmsBase,
                            valorTotalRateado,
                            valor,
                            IcmsValor,
                            "",
                            PisValor,
                            CofinsValor,
                            PisBase,
                            CofinsBase,
                            desconto,
                            outrasDespesas,
                            valorUnitario,
                            GarriLor.Tributacao.ClsIcmsOrigem.Get(IcmsOrig)
                            )
                        );
                    }


                    // Only the complementary receipt is saved here and linked to this sale. A
                    // normal receipt is just kept on the sale.
                    if (isCFeComplementar)
                    {
                        this._caixaCFeSatComplementar = caixaCFeSat;

                        caixaCFeSat.IdCaixaOrigemCFeComplementar = this.GetId();

                        // Salvando o CF-e Complementar
                        caixaCFeSat.Save();
                    }
                    else
                        this._caixaCFeSat = caixaCFeSat;

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Salvando arquivo XML", JalneRo.Padroes.ClsConfig.PathLogSat);

                    // The authorized XML is written to disk under its access key. GetCFeSat() must
                    // return the receipt assigned just above for the file to match this emission.
                    JalneRo.Padroes.ClsStatica.SalvarStringEmArquivo(this.GetCFeSat().XmlAutorizadoCFe,
                        JalneRo.Padroes.ClsConfig.LocalArquivosSAT,
                        this.GetCFeSat().ChaveAcessoCFe + ".xml"
                    );

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Fim do processo.", JalneRo.Padroes.ClsConfig.PathLogSat);
                }
                catch (Exception ex)
                {
                    // Errors are logged and handed to the progress runner, and pMetodoConcluido
                    // still runs in finally. The caller therefore always sees completion, whether
                    // the sale succeeded or failed.
                    JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.TransmitirCFeSat");

                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            });
        }

        /// <summary>
        /// This runs after the sale dialog, for card payments taken on a card terminal. It saves
        /// the card data with the receipt key, then asks the operator for the remaining card
        /// details.
        /// </summary>
        public void AfterValidingDialog(System.Windows.Forms.Form formOwner)
        {
            if (this.GetCaixaNFCe().IsAutorizada() && this.GetCaixaNFCe().MeioPagamento.Tpag == GarriLor.Pagamento.EnumNFeTpag.CartaoCredito || this.GetCaixaNFCe().MeioPagamento.Tpag == GarriLor.Pagamento.EnumNFeTpag.CartaoDebito)
            {
                // The same key, payment type, terminal description and card company values are
                // used both for the form and for the stored record.
                ClsDadosPagamentoCartaoPOS cartaoPOS = new ClsDadosPagamentoCartaoPOS(
                    this.GetCaixaNFCe().Key,
                    this.GetCaixaNFCe().MeioPagamento.Tpag,
                    FenvoVex.Atributos.ClsAtributoEnumExtensions.RetornaAtributo(this.GetCaixaNFCe().MeioPagamento.Ctel).Descricao,
                    this.GetCaixaNFCe().MeioPagamento.XCredenciadora
                    );

                new JalneRo.Comercial.NFe.ClsCaixaNFe().SavePagamentoNFCeCartaoPOS(
                    this.GetCaixaNFCe().Key,
                    this.GetCaixaNFCe().MeioPagamento.Tpag,
                    FenvoVex.Atributos.ClsAtributoEnumExtensions.RetornaAtributo(this.GetCaixaNFCe().MeioPagamento.Ctel).Descricao,
                    this.GetCaixaNFCe().MeioPagamento.XCredenciadora
                );

                bool operacaoConfirmada = false;

                JalneRo.Comercial.NFe.FrmNFeInformacoesAdicionaisCartaoPOS frmCriarNovoRegistro = new JalneRo.Comercial.NFe.FrmNFeInformacoesAdicionaisCartaoPOS(cartaoPOS);
                frmCriarNovoRegistro.btnConfirmarClick_User += (s1, e1) =>
                {
                    operacaoConfirmada = true;
                };

                // The form is modal to the owner window. Only its confirm button sets the flag.
                frmCriarNovoRegistro.ShowDialog(formOwner);

                // Closing the form without confirming cancels the operation, so the caller has to
                // handle OperationCanceledException. The card data saved above has already been
                // written by then.
                if (!operacaoConfirmada)
                    throw new OperationCanceledException();
            }
        }
    }
}
