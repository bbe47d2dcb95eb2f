/*
 * Two worker methods cancel the current sale's fiscal coupon, one through an MFE device and one
 * through a SAT device, and both follow the same path. Each builds a cancellation XML from the
 * developer CNPJ, the current register id and the coupon's access key. It sends the XML to the
 * device singleton, validates the reply, and stores the returned XML and key on the coupon record.
 * It then saves that XML to the device's folder, reads it back and prints it. Progress, failure
 * and completion go through the three thread callbacks, and the completion callback is reached
 * from a finally block.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalneRo.ContaDigital.Interface;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes.Componentes.MFE.Impressao;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Comercial.NFe;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.Componentes.SAT;
using JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using JalneRo.Padroes.Componentes.SAT.Impressao;
using JalneRo.Padroes.Componentes.SAT.Retorno;
using JalneRo.Padroes.Componentes.MFE;
using JalneRo.Padroes.Componentes.MFE.Builder.CFeCancelamento;
using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using JalneRo.Padroes.Componentes.MFE.Retorno;
using JalneRo.TEF;
using FenvoVex.Mensagem;
using ZalteLix.ImpressoraNaoFiscal;
using QualaRio.Boleto;
using FenvoVex.Extensions;
using JalneRo.Comercial.NFSe;
using JalneRo.Comercial.Caixa.Resumo;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using JalneRo.Padroes.Componentes;
using System.IO;
using ImpressoraFiscalFramework;
using JalneRo.Comercial.InformarNcm;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa
    {
        /// <summary>
        /// Runs the MFE cancellation for the coupon returned by GetCFeMFe, reporting only through
        /// the three callbacks; pParams is not read.
        /// </summary>
        private void CancelarCFeMFEThread(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadErroOcorrido pErroOcorrido, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                pStatusChanged("Cancelando CF-e/MFE");

                // The register id is padded to three digits, so id 7 gives "007". When
                // GetCaixaAtual returns null, the null-conditional chain yields null and "001" is
                // used.
                JalneRo.Padroes.Componentes.MFE.Builder.CFeCancelamento.ClsCFeCancelamentoBuilder builder = JalneRo.Padroes.Componentes.MFE.Builder.CFeCancelamento.ClsCFeCancelamentoBuilder.Builder().SetIdentificacaoCFe(ClsConfig.PafDesenvolvedoraCNPJ, JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetCaixaAtual()?.GetId().ToString("000") ?? "001")
                    .SetChaveCancelamento(this.GetCFeMFe().ChaveAcessoCFe);

                String xml = builder.MontarXml();
                // The access key and the built XML go to the device together. An exception here or
                // from Validar reaches the outer catch before the record is changed, so nothing is
                // stored or printed.
                ClsMFERetornoCancelarUltimaVenda retornoMFE = ClsMFe.GetInstancia().CancelarUltimaVenda(this.GetCFeMFe().ChaveAcessoCFe, xml);
                retornoMFE.Validar();
                // Apply copies the cancelled XML and its new key onto the record, and
                // UpdateDadosCancelamento persists them. The printing step below reads both of
                // these properties for the file name and contents.
                this.GetCFeMFe().Apply(it =>
                    {
                        it.XmlCanceladoCfe = retornoMFE.ArquivoCFe;
                        it.ChaveAcessoCanceladoCFe = retornoMFE.ChaveConsulta;
                    })
                    .UpdateDadosCancelamento();

                // Printing has its own try because the cancellation is already stored at this
                // point. A print failure only shows an alert, and it never reaches the error log
                // or pErroOcorrido.
                try
                {
                    pStatusChanged("Imprimindo cancelamento CF-e/MFE");

                    var printer = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
                    // The file is named after the cancelled access key, for example
                    // "<key>_Cancelado.xml", inside LocalArquivosMFE. The next line rebuilds the
                    // same path with Path.Combine, so the printed data comes from the saved file.
                    ClsStatica.SalvarStringEmArquivo(this.GetCFeMFe().XmlCanceladoCfe, ClsConfig.LocalArquivosMFE, $"{this.GetCFeMFe().ChaveAcessoCanceladoCFe}_Cancelado.xml");
                    var cfeMfe = ClsCFeMFECancelamento.ConverteFromXml(Path.Combine(ClsConfig.LocalArquivosMFE, $"{this.GetCFeMFe().ChaveAcessoCanceladoCFe}_Cancelado.xml"));
                    ClsImpressaoMFE.ImprimirCancelamentoCFe(cfeMfe);
                }
                catch (Exception exi)
                {

                    FrmMensagem.ShowMsg($"Cancelamento realizado com sucesso.\nNão foi possível imprimir o comprovante.\nErro: {exi.Message}", "Cancelamento", EnumMensagemButtons.Ok, EnumMensagemIcon.Alerta, EnumMensagemDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, tagged with the method name. The full
                // exception is then handed to the caller through pErroOcorrido.
                ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.CancelarCFeMFE");
                pErroOcorrido(ex);
            }
            finally
            {
                // Signals the end of the work whether it succeeded, failed while cancelling or
                // failed while printing.
                pMetodoConcluido();
            }

        }

        /// <summary>
        /// Runs the same steps as the MFE method, but uses the SAT builder, the ClsSat device, the
        /// LocalArquivosSAT folder and ClsImpressaoSat. Note that the record property here is
        /// spelled XmlCanceladoCFe.
        /// </summary>
        private void CancelarCFeSatThread(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadErroOcorrido pErroOcorrido, FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                pStatusChanged("Cancelando CF-e/SAT");

                JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento.ClsCFeCancelamentoBuilder builder = JalneRo.Padroes.Componentes.SAT.Builder.CFeCancelamento.ClsCFeCancelamentoBuilder.Builder()
                    .SetIdentificacaoCFe(ClsConfig.PafDesenvolvedoraCNPJ,
                        JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetCaixaAtual()?.GetId().ToString("000") ?? "001")
                    .SetChaveCancelamento(this.GetCFeSat().ChaveAcessoCFe);

                String xml = builder.MontarXml();
                // If the SAT call or Validar throws, control skips the record update and the
                // printing.
                ClsSatRetornoCancelarUltimaVenda retorno = ClsSat.GetInstancia().CancelarUltimaVenda(this.GetCFeSat().ChaveAcessoCFe, xml);
                retorno.Validar();
                this.GetCFeSat().Apply(it =>
                    {
                        it.XmlCanceladoCFe = retorno.ArquivoCFe;
                        it.ChaveAcessoCanceladoCFe = retorno.ChaveConsulta;
                    })
                    .UpdateDadosCancelamento();

                try
                {
                    pStatusChanged("Imprimindo cancelamento CF-e/SAT");

                    var printer = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal;
                    // The file is saved under the cancelled key and read back from the same
                    // combined path before printing.
                    ClsStatica.SalvarStringEmArquivo(this.GetCFeSat().XmlCanceladoCFe, ClsConfig.LocalArquivosSAT, $"{this.GetCFeSat().ChaveAcessoCanceladoCFe}_Cancelado.xml");
                    var cfeSat = ClsCFeSatCancelamento.ConverteFromXml(Path.Combine(ClsConfig.LocalArquivosSAT, $"{this.GetCFeSat().ChaveAcessoCanceladoCFe}_Cancelado.xml"));
                    ClsImpressaoSat.ImprimirCancelamentoCFe(cfeSat);
                }
                catch (Exception exi)
                {
                    // The alert says the cancellation succeeded and shows the print error.
                    FrmMensagem.ShowMsg($"Cancelamento realizado com sucesso.\nNão foi possível imprimir o comprovante.\nErro: {exi.Message}", "Cancelamento", EnumMensagemButtons.Ok, EnumMensagemIcon.Alerta, EnumMensagemDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // The log tag names the SAT method so its errors can be told apart from MFE ones.
                ClsErrosLog.RegistrarErro(ex.Message, "ClsCaixaFull.CancelarCFeSat");
                pErroOcorrido(ex);
            }
            finally
            {
                // Runs on every exit path, the same as in the MFE method.
                pMetodoConcluido();
            }

        }

    }
}
