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
        /// Runs on the progress thread; pParams must hold the checkout at index 0 and the owner
        /// form at index 1. Every failure is reported through pErroOcorrido and pMetodoConcluido
        /// always runs, so the caller is always released.
        /// </summary>
        public void FinalizarNFeNFCe(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                ClsCaixaFull caixa = (ClsCaixaFull)pParams[0];
                var FormCaixa = (Form)pParams[1];

                // A printing failure is caught before the general handler so the message tells the
                // operator the NFC-e was issued and only the DANFE failed; the order of these two
                // catch blocks matters because the general one would also catch it.
                try
                {
                    caixa.TransmitirNFeComAndamentoThread(FormCaixa);
                }
                catch (GarriLor.NFe.ExcNFeImpressoaNaoFiscal ex)
                {
                    throw new Exception("NFC-e emitida com sucesso.\nNão foi possível imprimir o DANFE.\nErro: " + ex.Message);
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("Venda finalizada com sucesso.\nNão foi possível transmitir a {0}.\nErro: {1}", NFeOuNFCeDisplay, ex.Message));
                }

                ClsConfigNegociacaoComprovante config = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.DanfeNFCe);
                // The automatic DANFE only applies to an NFC-e in normal emission; other emission
                // types print nothing here.
                if (config.HabilitarComprovante && caixa.Nfe.Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFCe && caixa.Nfe.TipoEmissao == EnumTipoEmissao.EmissaoNormal)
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

                        // A second copy is only offered when the first copy was printed, so
                        // declining the first print also skips the copy.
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
        /// Same printing flow as the online case, but without transmission and without the emission
        /// type check, because the note is only saved locally at this point.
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

        public void TratarNFSe(Form pFormOwner)
        {
            ClsNFSeConfigCidade configCidade = _nfseConfigCidadeService.Get();

            List<ClsNegociacaoItemVendido> itensServicos = GetNegociacao().ItensVendidos.Where(it => !it.GetProdutoOuServico().IsProdutoOuServico).ToList();
            if (!itensServicos.Any())
                throw new Exception("A venda não possui serviços");

            // A single combined NFS-e is generated only when no service item was finalized yet and
            // either there is one service or the city configuration accepts several services per
            // note; a missing city configuration counts as not accepting them.
            if (!itensServicos.Any(it => it.FinalizadoNFSe) && (itensServicos.Count == 1 || (configCidade?.AceitaMultiservicos ?? false)))
            {
                // Fluxo de NFSe para somatorio de serviços ou unico serviço
                ClsNFSe nfse = GerarNFSe(itensServicos);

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
                        // Each service can be in only one NFS-e, so a finalized item is refused
                        // before any note is built for it.
                        if (itemSelecionado.FinalizadoNFSe)
                            throw new Exception("Este item já foi finalizado em uma NFS-e.");

                        ClsNFSeConfigDadosEmpresa configDadosEmpresa = _nfseConfigDadosEmpresaService.Get();
                        if (configDadosEmpresa == null)
                            throw new Exception("Configuração de NFS-e não encontrada.");
                        // Only an explicit false disables emission; a missing Emissao section lets
                        // emission proceed.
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

        public void ShowServicosCaixa(Action<Form, ClsNegociacaoItemVendido>? OnItemSelecionado, Form pFormOwner = null)
        {
            // Separações de produtos e serviços da venda
            List<ClsNegociacaoItemVendido> itensServicos = GetNegociacao().ItensVendidos.Where(it => !it.GetProdutoOuServico().IsProdutoOuServico).ToList();
            if (!itensServicos.Any())
                throw new Exception("A venda não possui serviços.");
            else if (itensServicos.Count == 1) // Não abre o form de selecionar se só tem 1 serviço
            {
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
            return GerarNFSe(new List<ClsNegociacaoItemVendido>() { itemServico });
        }

        /// <summary>
        /// Builds an unsaved note, not confirmed, with one item per sold service, using the
        /// informed service description when present and the item description otherwise, and the
        /// net total of each item as its value.
        /// </summary>
        public ClsNFSe GerarNFSe(List<ClsNegociacaoItemVendido> itensServico)
        {
            // The company NFS-e configuration is read without a null check here, so callers must
            // make sure it exists before calling.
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
                string descricao = itemServico.DescricaoInformadaServico;
                if (descricao.IsNullOrWhiteSpace())
                    descricao = itemServico.DescricaoItem;

                cerditadoCupom.Itens.Add(new ClsNFSeItem(cerditadoCupom, servico!, descricao, itemServico.ValorLiquidoTotal, itemServico.GetId()));
            }

            return cerditadoCupom;
        }

        #region CFe-MFe
        /// <summary>
        /// The MFe operational status is checked on the calling thread first, so an unavailable
        /// device fails before the progress thread starts.
        /// </summary>
        public void TransmitirCFeMFe()
        {
            ClsMFe.GetInstancia().ConsultarStatusOperacional().Validar();

            // TransmitirCFe (ClsCaixaFull.17) builds the CF-e, sends it to the MF-e and keeps the
            // authorized result in _caixaCFeMFe.
            ClsAndamentoThread.GetInstancia().Executar(TransmitirCFe);
        }

        /// <summary>
        /// Cancels the sale's CF-e on the MF-e device (CancelarCFeMFEThread, ClsCaixaFull.18).
        /// </summary>
        void CancelarCFeMFe()
        {
            ClsAndamentoThread.GetInstancia().Executar(CancelarCFeMFEThread);
        }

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
                    // The temporary XML is named after the access key, and it is deleted only
                    // after a successful print; on failure the file stays in the temporary folder.
                    string _fileName = GetCFeMFe().ChaveAcessoCFe + ".xml";
                    var _cfe = GetCFeMFeCompleto(_pathTemp, _fileName);
                    ClsImpressaoMFE.ImprimirCFe(_cfe, is_simplificado, InformacoesAdicionaisForaDoXML);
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
        /// Writes the authorized XML to disk and parses it back, so the folder must be writable and
        /// the file exists when this returns.
        /// </summary>
        public ClsCFeMFE GetCFeMFeCompleto(string pathTemp, string fileName)
        {
            ClsStatica.SalvarStringEmArquivo(GetCFeMFe().XmlAutorizadoCFe, pathTemp, fileName);

            return ClsCFeMFE.ConverteFromXml(Path.Combine(pathTemp, fileName));
        }
        #endregion

        #region CFe-SAT
        /// <summary>
        /// CF-e SAT emission. Not available in this build: both known bodies of this method need
        /// pieces that are not in the sources (this piece's original body used a
        /// ClsCFeSat(negociação) constructor and ClsCaixaCFeSat.EnviarVenda of another version;
        /// ClsCaixaFull.19's body uses the SAT sale builder, left out of the build because the SAT
        /// CfeRecepcao XML classes are missing). It therefore refuses, before anything is sent,
        /// so the sale is not finalized as SAT. CF-e MF-e (TransmitirCFeMFe) is available.
        /// </summary>
        public void TransmitirCFeSat(bool isCFeComplementar = false, ClsCFeSat cfeSatOrigem = null)
        {
            throw new NotSupportedException("A emissão de CF-e SAT não está disponível nesta versão do sistema.");
        }

        /// <summary>
        /// Cancels the sale's CF-e on the SAT device (CancelarCFeSatThread, ClsCaixaFull.18).
        /// </summary>
        private void CancelarCFeSat()
        {
            ClsAndamentoThread.GetInstancia().Executar(CancelarCFeSatThread);
        }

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

        public ClsCFeSat GetCFeSatCompleto(string pathTemp, string fileName)
        {
            ClsStatica.SalvarStringEmArquivo(GetCFeSat().XmlAutorizadoCFe, pathTemp, fileName);

            return ClsCFeSat.ConverteFromXml(Path.Combine(pathTemp, fileName));
        }

        #endregion

        public void ImprimeCFeByConfig(bool sat = true)
        {
            ClsConfigNegociacaoComprovante configCFe = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.CFe);
            try
            {
                // The CF-e printer configuration decides whether the simplified or the complete
                // layout is printed; any failure is rethrown with a CF-e specific message.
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
                throw new Exception("Não foi possível imprimir CF-e.\nErro: " + ex.Message);
            }
        }

        /// <summary>
        /// Prefills the card data from the installment; a missing credit or debit flag is treated
        /// as credit, and only the fields that are present are copied over.
        /// </summary>
        public ClsDadosPagamentoCartaoPOS SolicitarInformacoesAdicionaisCartaoPos(Form formOwner, ClsCaixaParcela parcela)
        {
            var cartaoPOS = new ClsDadosPagamentoCartaoPOS()
            {
                Valor = parcela.Valor,
                tipoCartao = parcela.CreditoOuDebitoFormaPagamentoCartao.GetValueOrDefault(true) ? GarriLor.NFe.FormaPagamento.EnumFormaPagamento.CartaoCredito : GarriLor.NFe.FormaPagamento.EnumFormaPagamento.CartaoDebito,
            };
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
