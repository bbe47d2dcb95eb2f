/*
 * Finishes a sale's fiscal documents at the cash register. It transmits NF-e/NFC-e and prints the
 * DANFE, builds NFS-e drafts for service items and opens them in a form, and emits and prints CF-e
 * through SAT or MF-e devices. It also collects card details for POS payments. Long steps run
 * through ClsAndamentoThread.GetInstancia().Executar, whose delegates get status, error and
 * completion callbacks; each delegate here reports failures through the error callback and calls
 * the completion callback in finally. CF-e results are kept in _caixaCFeSat,
 * _caixaCFeSatComplementar and _caixaCFeMFe, which the Get and print methods read back, so
 * printing needs a prior successful emission. NFS-e flows set FinalizadoNFSe on sale items once a
 * note gets a non-zero Id, which blocks a second note for them.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.ContaDigital.Interface;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using JalneRo.Padroes.Componentes.MFE.Impressao;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Padroes.Componentes.SAT.Impressao;
using JalneRo.TEF;
using QualaRio.Boleto;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Utils;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.NFe;
using GarriLor.NFe.FormaPagamento;
using GarvoTro.Cidade;
using GarvoTro.Cidade.Entities;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Services;
using GarvoTro.NFSe;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Services;
using GarvoTro.Servico.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Media;
using LinkConsultaCadastro;
using JalneRo.ContaDigital;
using static JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes;
using JalneRo.Comercial.NFe;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, IContaDigitalVenda
    {
        /// <summary>
        /// Thread delegate: pParams[0] is the cash register whose note is sent and pParams[1] the
        /// owning form. It transmits first and may then print the DANFE NFC-e. Every failure is
        /// rethrown with a message telling the user what did succeed, then handed to pErroOcorrido.
        /// pMetodoConcluido runs in finally, so the progress display closes on success and on
        /// failure alike.
        /// </summary>
        public void FinalizarNFeNFCe(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                ClsCaixaFull caixa = (ClsCaixaFull)pParams[0];
                var FormCaixa = (Form)pParams[1];

                // Two catches separate a DANFE print failure, where the document was already
                // emitted, from a failed transmission, where only the sale itself was finished.
                try
                {
                    caixa.TransmitirNFeComAndamentoThread(FormCaixa);
                }
                catch (GarriLor.NFe.ExcNFeImpressoaNaoFiscal ex)
                {
                    // The specific catch must stay before the general one, or this message would
                    // never be chosen.
                    throw new Exception("NFC-e emitida com sucesso.\nNão foi possível imprimir o DANFE.\nErro: " + ex.Message);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Venda finalizada com sucesso.\nNão foi possível transmitir a {0}.\nErro: {1}", NFeOuNFCeDisplay, ex.Message));
                }

                // Printing here needs all three: the DanfeNFCe receipt enabled, an NFC-e model,
                // and normal emission type. An NF-e, or an NFC-e with another emission type, skips
                // printing in this method.
                ClsConfigNegociacaoComprovante config = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.DanfeNFCe);
                if (config.HabilitarComprovante && caixa.Nfe.Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFCe && caixa.Nfe.TipoEmissao == EnumTipoEmissao.EmissaoNormal)
                {
                    try
                    {
                        // The flag records whether the first copy was printed. A second copy is
                        // offered only in that case, and the flag is passed to the print call as
                        // its second argument.
                        bool isDanfeFoiImpresso = false;
                        if (config.HabilitarPedirConfirmacaoComprovante)
                        {
                            // With confirmation on, answering anything but Yes skips both the
                            // first and the second copy.
                            if (FrmMensagem.ShowMsg("Imprimir Danfe NFC-e?", "Danfe NFC-e") == EnumMensagemResult.Yes)
                            {
                                caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido);
                                isDanfeFoiImpresso = true;
                            }
                        }
                        else
                        {
                            caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido);
                            isDanfeFoiImpresso = true;
                        }

                        // The second copy is asked for through FrmSegundaViaDocumento when
                        // HabilitarPedirConfirmacaoSegundaVia is set, otherwise printed at once.
                        if (isDanfeFoiImpresso && config.HabilitarSegundaVia)
                        {
                            if (config.HabilitarPedirConfirmacaoSegundaVia)
                            {
                                if (FrmSegundaViaDocumento.Show("Segunda via Danfe NFC-e") == EnumOpcaoSegundaViaDocumento.EmitirSegundaVia)
                                {
                                    caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido, isDanfeFoiImpresso);
                                }
                            }
                            else
                            {
                                caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido, isDanfeFoiImpresso);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any print error is rethrown here with a message saying the NFC-e itself
                        // was transmitted, so the outer catch reports it through pErroOcorrido.
                        throw new Exception("NFC-e transmitida com sucesso.\nNão foi possível imprimir o DANFE.\nErro: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                pErroOcorrido.Invoke(ex);
            }
            finally
            {
                pMetodoConcluido.Invoke();
            }
        }

        /// <summary>
        /// Thread delegate for an NFC-e saved offline: nothing is transmitted, only the DANFE print
        /// steps run, and only pParams[0] is read. Unlike FinalizarNFeNFCe, it does not check
        /// TipoEmissao.
        /// </summary>
        private void FinalizarNFCeOffline(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                ClsCaixaFull caixa = (ClsCaixaFull)pParams[0];

                ClsConfigNegociacaoComprovante config = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.DanfeNFCe);
                if (config.HabilitarComprovante && caixa.Nfe.Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFCe)
                {
                    try
                    {
                        bool isDanfeFoiImpresso = false;
                        if (config.HabilitarPedirConfirmacaoComprovante)
                        {
                            if (FrmMensagem.ShowMsg("Imprimir Danfe NFC-e?", "Danfe NFC-e") == EnumMensagemResult.Yes)
                            {
                                caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido);
                                isDanfeFoiImpresso = true;
                            }
                        }
                        else
                        {
                            caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido);
                            isDanfeFoiImpresso = true;
                        }

                        if (isDanfeFoiImpresso && config.HabilitarSegundaVia)
                        {
                            if (config.HabilitarPedirConfirmacaoSegundaVia)
                            {
                                if (FrmSegundaViaDocumento.Show("Segunda via Danfe NFC-e") == EnumOpcaoSegundaViaDocumento.EmitirSegundaVia)
                                {
                                    caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido, isDanfeFoiImpresso);
                                }
                            }
                            else
                            {
                                caixa.ImprimirDanfeNFCeComAndamentoThread(caixa.ImprimirDanfeNFCeResumido, isDanfeFoiImpresso);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message states the offline NFC-e was saved, so the user knows only
                        // the print failed.
                        throw new Exception("NFC-e Offline salva com sucesso.\nNão foi possível imprimir o DANFE.\nErro: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                pErroOcorrido.Invoke(ex);
            }
            finally
            {
                pMetodoConcluido.Invoke();
            }
        }

        /// <summary>
        /// Chooses one of three NFS-e flows for the sale's service items. Example: a single
        /// unfinished item takes the first branch. A single finished item takes the second, which
        /// reopens its stored note. Two items in a city without multiservice support take the
        /// third, where the user picks one item at a time.
        /// </summary>
        public void TratarNFSe(Form pFormOwner)
        {
            ClsNFSeConfigCidade configCidade = _nfseConfigCidadeService.Get();

            // Items whose IsProdutoOuServico is false are the ones treated as services. The same
            // filter is repeated in ShowServicosCaixa.
            List<ClsNegociacaoItemVendido> itensServicos = GetNegociacao().ItensVendidos.Where(it => !it.GetProdutoOuServico().IsProdutoOuServico).ToList();
            if (!itensServicos.Any())
                throw new Exception("A venda não possui serviços");

            // One note covers every service when none is finalized and either there is a single
            // service or the city config allows several per note. A null city config counts as not
            // allowing it.
            if (!itensServicos.Any(it => it.FinalizadoNFSe) && (itensServicos.Count == 1 || (configCidade?.AceitaMultiservicos ?? false)))
            {
                // Fluxo de NFSe para somatorio de serviços ou unico serviço
                ClsNFSe nfse = GerarNFSe(itensServicos);

                // The draft is handed to FrmNFSe, and the dialog blocks until it closes.
                FrmNFSe frmNFSe = new FrmNFSe(nfse);
                frmNFSe.BringToFront();
                frmNFSe.ShowDialog(pFormOwner);
                // Marca que os itens ja foram finalizados em NFSe
                if (nfse.Id != 0)
                    itensServicos.ForEach(item => item.FinalizadoNFSe = true);

            }
            else if (itensServicos.Count == 1)
            {
                // Fluxo que vem no tratamento da excessão (ou preenche as informações ou emite a nota)
                var nfseBase = _nfseService.GetAll(idNegociacaoItemVendido: itensServicos.First().GetId()).FirstOrDefault();
                FrmNFSe frmNFSe = new FrmNFSe(nfseBase);
                frmNFSe.BringToFront();
                frmNFSe.ShowDialog(pFormOwner);
            }
            else
            {
                // Fluxo de multiserviços com form de seleção do serviço
                ShowServicosCaixa
                    (
                    (form, itemSelecionado) =>
                    {
                        // Stops a second note for an item already finalized; the exception leaves
                        // the callback, and nothing is generated.
                        if (itemSelecionado.FinalizadoNFSe)
                            throw new Exception("Este item já foi finalizado em uma NFS-e.");

                        ClsNFSeConfigDadosEmpresa configDadosEmpresa = _nfseConfigDadosEmpresaService.Get();
                        if (configDadosEmpresa == null)
                            throw new Exception("Configuração de NFS-e não encontrada.");
                        // The comparison with false on a nullable only blocks an explicit false. A
                        // null Emissao or null NFSeHabilitada lets emission continue.
                        if (configDadosEmpresa.Emissao?.NFSeHabilitada == false)
                            throw new Exception("Emissão de NFS-e desabilitada.");

                        ClsNFSe nfse = GerarNFSe(itemSelecionado);

                        FrmNFSe frmNFSe = new FrmNFSe(nfse);
                        frmNFSe.BringToFront();

                        frmNFSe.ShowDialog(form);
                        // Marca que os itens ja foram finalizados em NFS-e
                        if (nfse.Id != 0)
                            itemSelecionado.FinalizadoNFSe = true;
                    }, pFormOwner
                    );
            }
        }

        /// <summary>
        /// No services throws. One service calls the callback at once without a form. Several open
        /// FrmSelecionarServico modally through ClsUIThreadUtils.Run, and that form receives the
        /// callback for the chosen item. A null callback makes the single-service case do nothing.
        /// </summary>
        public void ShowServicosCaixa(Action<Form, ClsNegociacaoItemVendido>? OnItemSelecionado, Form pFormOwner = null)
        {
            // Separações de produtos e serviços da venda
            List<ClsNegociacaoItemVendido> itensServicos = GetNegociacao().ItensVendidos.Where(it => !it.GetProdutoOuServico().IsProdutoOuServico).ToList();
            if (!itensServicos.Any())
                throw new Exception("A venda não possui serviços.");
            else if (itensServicos.Count == 1) // Não abre o form de selecionar se só tem 1 serviço
            {
                // The form argument is null here, so a callback that opens a dialog with it shows
                // that dialog without an owner.
                OnItemSelecionado?.Invoke(null, itensServicos.First());
            }
            else ClsUIThreadUtils.Run(() =>
            {
                FrmSelecionarServico frmSelecionarServico = new FrmSelecionarServico(itensServicos, OnItemSelecionado);
                frmSelecionarServico.btnConfirmarClick_User += (sender, e) =>
                {
                };

                frmSelecionarServico.ShowDialog(pFormOwner);
            });
        }

        public ClsNFSe GerarNFSe(ClsNegociacaoItemVendido itemServico)
        {
            // Wraps the single item in a list so both overloads build the note the same way.
            return GerarNFSe(new List<ClsNegociacaoItemVendido>() { itemServico });
        }

        /// <summary>
        /// Builds an unsaved NFS-e draft in EmDigitacao state with the current time. Prestador
        /// CPF/CNPJ and tax regime come from the company data, the series from the NFS-e company
        /// config, and the tomador from the full customer record. Each sale item becomes one NFS-e
        /// item.
        /// </summary>
        public ClsNFSe GerarNFSe(List<ClsNegociacaoItemVendido> itensServico)
        {
            ClsNFSeConfigDadosEmpresa configDadosEmpresa = _nfseConfigDadosEmpresaService.Get();

            ClsClienteFull cliente = this.GetClienteCadastradoCompleto();

            ClsNFSe cerditadoCupom = new ClsNFSe()
            {
                Serie = configDadosEmpresa.Emissao?.Serie,
                CpfCnpjPrestador = ClsDadosEmpresa.GetInstancia().CpfCnpj,
                Tomador = cliente,
                Situacao = EnumNFSeSituacao.EmDigitacao,
                DataEmissao = DateTime.Now,
                RegimeApuracaoTributaria = ClsDadosEmpresa.GetInstancia().RegimeApuracaoTributaria,
            };

            foreach (var itemServico in itensServico)
            {
                ClsServico? servico = itemServico.GetProdutoOuServico() as ClsServico;
                // A typed service description wins. When it is null or blank, the item's own
                // description is used instead; for example, a blank entry on an item described as
                // "Instalação" gives "Instalação".
                string descricao = itemServico.DescricaoInformadaServico;
                if (descricao.IsNullOrWhiteSpace())
                    descricao = itemServico.DescricaoItem;

                // The value is the item's net total, and the sale item id is kept so the note can
                // later be found by idNegociacaoItemVendido.
                cerditadoCupom.Itens.Add(new ClsNFSeItem(cerditadoCupom, servico!, descricao, itemServico.ValorLiquidoTotal, itemServico.GetId()));
            }

            return cerditadoCupom;
        }

        #region CFe-MFe
        public void TransmitirCFeMFe()
        {
            // The device status is checked on the calling thread before any background work
            // starts.
            ClsMFe.GetInstancia().ConsultarStatusOperacional().Validar();

            // TransmitirCFe (ClsCaixaFull.PropriedadesInterfaces) builds the CF-e, sends it to the MF-e and keeps the
            // authorized result in _caixaCFeMFe.
            ClsAndamentoThread.GetInstancia().Executar(TransmitirCFe);
        }

        /// <summary>
        /// Cancels the sale's CF-e on the MF-e device (CancelarCFeMFEThread, ClsCaixaFull.CancelarCFeThread).
        /// </summary>
        void CancelarCFeMFe()
        {
            ClsAndamentoThread.GetInstancia().Executar(CancelarCFeMFEThread);
        }

        /// <summary>
        /// Null until a CF-e/MFe transmission has stored its result.
        /// </summary>
        public ClsCaixaCFeMFe GetCFeMFe()
        {
            return _caixaCFeMFe;
        }

        public void ValidaItensMFe(string XmlAutorizadoMFe, decimal valorTotalVenda)
        {
            XmlDocument oXML = new XmlDocument();
            oXML.LoadXml(XmlAutorizadoMFe);
            XmlNodeList objNodeList = oXML.GetElementsByTagName("vCFe");
            decimal valioso_valor = 0.00M;
            foreach (XmlNode itemXML in objNodeList)
                valioso_valor = decimal.Parse(((XmlCharacterData)itemXML.LastChild).Data.ToString(), System.Globalization.CultureInfo.InvariantCulture);

            var itensVendidos = GetNegociacao();
        }

        /// <summary>
        /// Runs the print on the progress thread. The bool travels through pParams[0], and true
        /// selects the simplified layout. The authorized XML is written to a temporary file named
        /// after the access key, parsed, printed and then deleted.
        /// </summary>
        public void ImprimirCFeMFeAndamentoThread(bool simplificadoOuCompleto = false)
        {
            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    bool is_simplificado = (bool)pParams[0];
                    pStatusChanged.Invoke("Imprimindo CF-e/MFe");
                    ClsImpressoraNaoFiscal _ImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
                    string _pathTemp = ClsConfig.LocalArquivosMFeImpressaoTemporaria;
                    string _fileName = GetCFeMFe().ChaveAcessoCFe + ".xml";
                    var _cfe = GetCFeMFeCompleto(_pathTemp, _fileName);
                    ClsImpressaoMFE.ImprimirCFe(_cfe, is_simplificado, InformacoesAdicionaisForaDoXML);
                    // The delete runs only after a successful print; if printing throws, the
                    // temporary file remains.
                    File.Delete(Path.Combine(_pathTemp, _fileName));
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.ImprimirCFeMFeAndamentoThread");
                    pErroOcorrido.Invoke(ex);
                }
                finally
                {
                    pMetodoConcluido.Invoke();
                }
            }, [simplificadoOuCompleto]);
        }

        /// <summary>
        /// The XML round-trips through a file because ConverteFromXml takes a path. The caller owns
        /// the file and must remove it.
        /// </summary>
        public ClsCFeMFE GetCFeMFeCompleto(string pathTemp, string fileName)
        {
            ClsStatica.SalvarStringEmArquivo(GetCFeMFe().XmlAutorizadoCFe, pathTemp, fileName);

            return ClsCFeMFE.ConverteFromXml(Path.Combine(pathTemp, fileName));
        }
        #endregion

        #region CFe-SAT
        /// <summary>
        /// Emits a CF-e on the SAT device from the sale's products and payments. The returned XML
        /// is parsed into a ClsCaixaCFeSat with one item per det node, kept in a field and written
        /// to the SAT folder. A complementary CF-e also needs the origin CF-e and is stored and
        /// saved separately.
        /// </summary>
        public void TransmitirCFeSat(bool isCFeComplementar = false, ClsCFeSat cfeSatOrigem = null)
        {
            // The 500-item limit is checked before the thread starts, so the exception reaches the
            // caller directly instead of the error callback.
            if (ItensVendidos.Count > 500)
                throw new Exception(string.Format("Quantidade de itens vendidos ultrapassa o limite definido por documento CF-e-SAT que é de {0}",
                                                  500));

            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged("Emitindo CF-e/SAT");

                    // Payments and the liquidated total come from the cash summary's Venda
                    // operation, which must exist.
                    var caixaResumoOperacao = new JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumo(this, true).Operacoes
                        .Find(it => it.Tipo == JalneRo.Comercial.Caixa.Resumo.EnumTipoOperacaoCaixaResumo.Venda);

                    if (caixaResumoOperacao == null)
                        throw new Exception("Resumo de venda não carregado");

                    var formasPagamento = new List<JalneRo.Padroes.Componentes.SAT.CFe.ICFeMeioPagamento>();
                    decimal descontoTotal = this.GetNegociacao().DescontoReais;
                    decimal outrasDespesasTotal = this.GetNegociacao().AcrescimoReais;

                    // Only products go into the CF-e, so each payment loses its share of the
                    // services. Example: a sale of 100 with 70 in products leaves 30 in services;
                    // with ValorTotalLiquidado 100 and payments of 60 and 40, the first loses
                    // round(30/100*60)=18 and becomes 42, leaving 12. The last becomes 40-12=28,
                    // so the total is 70 with rounding absorbed by the last payment.
                    if (this.ServicosVendidos.Any())
                    {
                        decimal valorTotalSomenteServicos = this.ValorTotalVenda - this.ValorTotalSomenteProdutos;
                        decimal saldoADescontarServicosVendidos = valorTotalSomenteServicos;

                        caixaResumoOperacao.FormasPagamento.ForEach(formaPagamento =>
                        {
                            var valor = formaPagamento.Valor;

                            // The last payment takes whatever service amount remains instead of
                            // its own proportion, so rounding never leaves a cent unassigned. With
                            // a single payment, all of the services are taken from it.
                            if (formaPagamento != caixaResumoOperacao.FormasPagamento.Last())
                            {
                                var proporcaoServico = decimal.Round(valorTotalSomenteServicos / caixaResumoOperacao.ValorTotalLiquidado * formaPagamento.Valor, 2, MidpointRounding.ToEven);

                                valor = formaPagamento.Valor - proporcaoServico;

                                saldoADescontarServicosVendidos -= proporcaoServico;
                            }
                            else
                            {
                                valor = formaPagamento.Valor - saldoADescontarServicosVendidos;
                            }

                            formasPagamento.Add(
                                new JalneRo.Comercial.Caixa.Resumo.ClsCaixaResumoOperacaoFormaPagamento(
                                    formaPagamento.Operacao,
                                    formaPagamento.FormaPagamento,
                                    valor
                                    ));
                        });

                        // Discount and surcharge are reduced by the percentage that applied to
                        // services. Example: DescontoPercentual 10 on 30 of service net totals
                        // lowers the discount by 3.
                        decimal variacaoDescontoAcrescimo = this.ServicosVendidos.Sum(it => it.PrecoLiquidoTotal);

                        descontoTotal -= variacaoDescontoAcrescimo * (this.DescontoPercentual / 100);
                        outrasDespesasTotal -= variacaoDescontoAcrescimo * (this.GetNegociacao().AcrescimoPercentual / 100);
                    }
                    else
                    {
                        // Without services, payments pass unchanged; OfType keeps only entries
                        // that implement ICFeMeioPagamento.
                        formasPagamento.AddRange(caixaResumoOperacao.FormasPagamento.OfType<JalneRo.Padroes.Componentes.SAT.CFe.ICFeMeioPagamento>().ToList());
                    }

                    // The limit is checked on the summary's original payment list, and more than
                    // 10 entries are rejected before any XML is built.
                    if (caixaResumoOperacao.FormasPagamento.Count > 10)
                        throw new Exception(string.Format("Quantidade de pagamentos ultrapassa o limite definido por documento CF-e-SAT que é de {0}", 10));

                    JalneRo.Padroes.Componentes.SAT.Builder.CFe.ClsCFeBuilder cfeBuilder;

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Preparando SAT", JalneRo.Padroes.ClsConfig.PathLogSat);

                    // The cash register id is formatted to three digits, so id 7 becomes "007".
                    // With no current register the value is "001".
                    cfeBuilder = JalneRo.Padroes.Componentes.SAT.Builder.CFe.ClsCFeBuilder.Builder()
                        .SetIdentificacaoCFe(JalneRo.Padroes.ClsConfig.PafDesenvolvedoraCNPJ,
                            JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetCaixaAtual()?.GetId().ToString("000") ?? "001"
                        )
                        .SetEmitente(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia())
                        .SetDestinatario(this.GetCliente() != null ? (JalneRo.Padroes.Componentes.SAT.CFe.ICFeDestinatario)this.GetNegociacao().ConverteCliente(this.GetCliente()) : null)
                        .SetEnderecoEntega(this.GetNegociacao().EnderecoEntrega)
                        .AddItemRange(this.GetNegociacao().ProdutosVendidos.OfType<JalneRo.Padroes.Componentes.SAT.CFe.ICFeItem>().ToList())
                            .AddMeioPagamento(formasPagamento)
                                .AddDescontoAcrescimo(descontoTotal, outrasDespesasTotal);

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Preparando XML", JalneRo.Padroes.ClsConfig.PathLogSat);

                    // Only the complementary form of MontarXml receives the origin CF-e.
                    string xmlEnviar = isCFeComplementar

                        ? cfeBuilder.MontarXml(isCFeComplementar, cfeSatOrigem)
                        : cfeBuilder.MontarXml(false);

                    var CFeSat = JalneRo.Padroes.Componentes.SAT.ClsSat.GetInstancia();

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Preparando envio", JalneRo.Padroes.ClsConfig.PathLogSat);

                    var retorno = CFeSat.EnviarDadosVenda(xmlEnviar);

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Validando retorno", JalneRo.Padroes.ClsConfig.PathLogSat);

                    // An empty ArquivoCFe makes the code query the device for the session number,
                    // so that session's status is checked through its own Validar before the send
                    // result is validated.
                    if (FenvoVex.Extensions.ClsString.IsNullOrWhiteSpace(retorno.ArquivoCFe))
                    {
                        JalneRo.Padroes.Componentes.SAT.Retorno.ClsSatRetornoConsultarNumeroSessao retornoNumeroSessao = CFeSat.ConsultarNumeroSessao(retorno.NumeroSessao);
                        retornoNumeroSessao.Validar();
                    }

                    retorno.Validar();

                    XmlDocument xmlRetorno = new XmlDocument();
                    xmlRetorno.LoadXml(retorno.ArquivoCFe);

                    // Serial and number come from the returned XML's ide node. CpfCnpj is empty
                    // without a customer or with a blank document; otherwise it reads dest/CPF for
                    // a natural person or dest/CNPJ for a company, and it is null if that node is
                    // absent.
                    var caixaCFeSat = new JalneRo.Comercial.Caixa.ClsCaixaCFeSat()
                    {
                        NumeroSerieCFe = int.Parse(xmlRetorno.SelectSingleNode("CFe/infCFe/ide/nserieSAT").InnerText),
                        NumeroCFe = int.Parse(xmlRetorno.SelectSingleNode("CFe/infCFe/ide/nCFe").InnerText),
                        ChaveAcessoCFe = retorno.ChaveConsulta,
                        XmlAutorizadoCFe = retorno.ArquivoCFe,
                        DataHoraEmissaoCFe = retorno.DataHoraEmissao,
                        CpfCnpj = this.GetCliente() != null && this.GetCliente().CpfCnpj.NotIsNullOrWhiteSpace() ? this.GetCliente().PessoaFisica ? xmlRetorno.SelectSingleNode("CFe/infCFe/dest/CPF")?.InnerText : xmlRetorno.SelectSingleNode("CFe/infCFe/dest/CNPJ")?.InnerText : ""
                    };


                    // The XML uses a dot as decimal separator. A cloned culture is changed so
                    // CurrentCulture itself stays untouched.
                    var formatacaoDecimal = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                    formatacaoDecimal.NumberFormat.NumberDecimalSeparator = ".";

                    XmlNodeList detsXml = xmlRetorno.SelectNodes("CFe/infCFe/det");
                    // In each det node the code reads CFOP, vItem and vProd from the first child
                    // and ICMS, PIS and COFINS from the last. Inside ICMS, the last child holds
                    // Orig, and its second child holds the CST or CSOSN.
                    foreach (XmlNode det in detsXml)
                    {
                        var CFOP = FenvoVex.ClsStatica.Converter.ToInt(det.FirstChild.SelectSingleNode("CFOP").InnerText, "CFOP");
                        var IcmsOrig = int.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("Orig").InnerText);
                        var CST_CSOSN = det.LastChild.SelectSingleNode("ICMS").LastChild.FirstChild.NextSibling.InnerText;
                        var valorTotalRateado = decimal.Parse(det.FirstChild.SelectSingleNode("vItem").InnerText, formatacaoDecimal);
                        var valorUnitario = decimal.Parse(det.FirstChild.SelectSingleNode("vProd").InnerText, formatacaoDecimal);
                        var valor = decimal.Parse(det.FirstChild.SelectSingleNode("vProd").InnerText, formatacaoDecimal);
                        // Each missing rate or value node (pICMS, vICMS, vPIS, vCOFINS) counts as
                        // 0 instead of failing.
                        var IcmsBase = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS").InnerText, formatacaoDecimal);
                        var IcmsValor = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS").InnerText, formatacaoDecimal);
                        var PisValor = det.LastChild.SelectSingleNode("PIS").LastChild.SelectSingleNode("vPIS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("PIS").LastChild.SelectSingleNode("vPIS").InnerText, formatacaoDecimal);
                        var PisBase = 0;
                        var CofinsValor = det.LastChild.SelectSingleNode("COFINS").LastChild.SelectSingleNode("vCOFINS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("COFINS").LastChild.SelectSingleNode("vCOFINS").InnerText, formatacaoDecimal);
                        var CofinsBase = 0;
                        decimal desconto = 0;
                        decimal outrasDespesas = 0;

                        // Apply runs the lambda with the first child of det. Discount adds vDesc
                        // and vRatDesc, and surcharge adds vOutro and vRatAcr, each absent node
                        // counting as 0; for example, vDesc 1.50 and vRatDesc 0.25 give 1.75.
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


                    // A complementary CF-e is linked to this cash register's id and saved right
                    // away. A normal one is only kept in _caixaCFeSat, which GetCFeSat returns.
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

                    JalneRo.Padroes.ClsStatica.SalvarStringEmArquivo(this.GetCFeSat().XmlAutorizadoCFe,
                        JalneRo.Padroes.ClsConfig.LocalArquivosSAT,
                        this.GetCFeSat().ChaveAcessoCFe + ".xml"
                    );

                    if (JalneRo.Padroes.ClsConfig.HabilitarLogVenda)
                        FenvoVex.ClsStatica.EscreverLog("SAT - Fim do processo.", JalneRo.Padroes.ClsConfig.PathLogSat);
                }
                catch (Exception ex)
                {
                    JalneRo.Padroes.ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.TransmitirCFeSat");

                    // The error is logged under this method's name before being reported, and
                    // pMetodoConcluido still runs in finally.
                    pErroOcorrido(ex);
                }
                finally
                {
                    pMetodoConcluido();
                }
            });
        }

        /// <summary>
        /// Cancels the sale's CF-e on the SAT device (CancelarCFeSatThread, ClsCaixaFull.CancelarCFeThread).
        /// </summary>
        private void CancelarCFeSat()
        {
            ClsAndamentoThread.GetInstancia().Executar(CancelarCFeSatThread);
        }

        /// <summary>
        /// Null until a SAT transmission has stored its result.
        /// </summary>
        public ClsCaixaCFeSat GetCFeSat()
        {
            return _caixaCFeSat;
        }

        public void ValidaItensSAT(string XmlAutorizadoSat, decimal valorTotalVenda)
        {
            XmlDocument oXML = new XmlDocument();
            oXML.LoadXml(XmlAutorizadoSat);
            XmlNodeList objNodeList = oXML.GetElementsByTagName("vCFe");
            decimal valioso_valor = 0.00M;
            foreach (XmlNode itemXML in objNodeList)
                valioso_valor = decimal.Parse(((XmlCharacterData)itemXML.LastChild).Data.ToString(), System.Globalization.CultureInfo.InvariantCulture);

            var itensVendidos = GetNegociacao();
        }

        /// <summary>
        /// Same flow as the MF-e print: temporary XML named by access key, parse, print, delete;
        /// pParams[0] selects the simplified layout.
        /// </summary>
        public void ImprimirCFeSATAndamentoThread(bool simplificadoOuCompleto = false)
        {
            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    bool simplificado = (bool)pParams[0];
                    pStatusChanged.Invoke("Imprimindo CF-e/SAT");
                    ClsImpressoraNaoFiscal _ImpressoraNaoFiscal = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
                    string _pathTemp = ClsConfig.LocalArquivosSATImpressaoTemporaria;
                    string _fileName = GetCFeSat().ChaveAcessoCFe + ".xml";
                    var _cfe = GetCFeSatCompleto(_pathTemp, _fileName);
                    ClsImpressaoSat.ImprimirCFe(_cfe, simplificado, InformacoesAdicionaisForaDoXML);
                    File.Delete(Path.Combine(_pathTemp, _fileName));
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.ImprimirCFeSATAndamentoThread");
                    pErroOcorrido.Invoke(ex);
                }
                finally
                {
                    pMetodoConcluido.Invoke();
                }
            }, [simplificadoOuCompleto]);
        }

        /// <summary>
        /// Writes the authorized XML to the given folder and parses it back. The caller deletes the
        /// file after use.
        /// </summary>
        public ClsCFeSat GetCFeSatCompleto(string pathTemp, string fileName)
        {
            ClsStatica.SalvarStringEmArquivo(GetCFeSat().XmlAutorizadoCFe, pathTemp, fileName);

            return ClsCFeSat.ConverteFromXml(Path.Combine(pathTemp, fileName));
        }

        #endregion

        /// <summary>
        /// ImprimirByConfig calls the lambda with the CF-e receipt config. A Resumido layout
        /// selects the simplified print, and sat picks the SAT or MF-e printer path.
        /// </summary>
        public void ImprimeCFeByConfig(bool sat = true)
        {
            ClsConfigNegociacaoComprovante configCFe = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.CFe);
            try
            {
                ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(
                    EnumConfigNegociacaoComprovante.CFe, (_compConfig, _) =>
                    {
                        if (sat)
                        {
                            ImprimirCFeSATAndamentoThread(_compConfig.LayoutImpressao == EnumLayoutImpressao.Resumido);
                        }
                        else
                        {
                            ImprimirCFeMFeAndamentoThread(_compConfig.LayoutImpressao == EnumLayoutImpressao.Resumido);
                        }
                    }, true, false);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a message that names the CF-e print step.
                throw new Exception("Não foi possível imprimir CF-e.\nErro: " + ex.Message);
            }
        }

        /// <summary>
        /// Prefills card data from the installment and lets the user complete it in
        /// FrmCaixaPOSCartao, returning what the form returns. Card type is credit when
        /// CreditoOuDebitoFormaPagamentoCartao is true or null, debit only when it is false.
        /// </summary>
        public ClsDadosPagamentoCartaoPOS SolicitarInformacoesAdicionaisCartaoPos(Form formOwner, ClsCaixaParcela parcela)
        {
            var cartaoPOS = new ClsDadosPagamentoCartaoPOS()
            {
                Valor = parcela.Valor,
                tipoCartao = parcela.CreditoOuDebitoFormaPagamentoCartao.GetValueOrDefault(true) ? GarriLor.NFe.FormaPagamento.EnumFormaPagamento.CartaoCredito : GarriLor.NFe.FormaPagamento.EnumFormaPagamento.CartaoDebito,
            };
            // Optional fields are copied only when set, so otherwise the object's own defaults
            // stay.
            if (parcela.Bandeira != null)
                cartaoPOS.BandeiraCartao = parcela.Bandeira.Value;
            if (parcela.NumeroAutorizacaoNFCe != null)
                cartaoPOS.NumeroAutorizacaoOperacaoCartao = parcela.NumeroAutorizacaoNFCe;
            if (parcela.InstituicaoFinanceira != null)
                cartaoPOS.InstituicaoFinanceira = parcela.InstituicaoFinanceira;

            // Execucao synchrona
            if (formOwner?.InvokeRequired ?? false)
                formOwner?.Invoke(() => cartaoPOS = FrmCaixaPOSCartao.ShowParaTodosOsCartoes(formOwner, cartaoPOS));
            else
                cartaoPOS = FrmCaixaPOSCartao.ShowParaTodosOsCartoes(formOwner, cartaoPOS);

            return cartaoPOS;
        }
    }
}
