/*
 * Prints the sale receipt as a fiscal coupon and records card payment details for an electronic
 * consumer invoice. The printing method hands the receipt config to a print-progress object and
 * prints the coupon when that object raises its reprint-finished event. It prints through SAT or
 * MFe depending on the configured emulator type. The post-validation method saves the card payment
 * data and then shows a dialog where the user must confirm or the operation is cancelled.
 */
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
            // Read once here and captured by the local function, so the SAT or MFe path is fixed
            // for this whole call.
            var sat = JalneRo.Padroes.ClsConfig.ECFEmulador == TipoEcf.SAT;

            void ImprimirCFe()
            {
                // The Resumido layout is passed on as the second-copy flag; any other layout
                // prints as a first copy.
                var segundaVia = configCFe.LayoutImpressao == EnumLayoutImpressao.Resumido;

                if (sat)
                    this.ImprimirCFeSATAndamentoThread(segundaVia);
                else
                    this.ImprimirCFeMFeAndamentoThread(segundaVia);
            }

            JalneRo.Comercial.Negociacao.Impresso.ClsNegociacaoImpressoAndamento impressoAndamento = new JalneRo.Comercial.Negociacao.Impresso.ClsNegociacaoImpressoAndamento();
            // The handler ignores both event arguments and uses the captured configuration and SAT
            // flag, so the coupon is printed only if the progress object raises this event.
            impressoAndamento.EventReimpressaoAndamentoThreadConcluido += (configComprovante, segundaVia) => ImprimirCFe();
            // The handler must be attached before this call, or an event raised during it would be
            // missed.
            impressoAndamento.ComprovanteVendaImpressoNoECFConcluidoAndamentoThread(configCFe, false);

            // Always reports success; failures inside the printing calls are not reflected in this
            // value.
            return true;
        }

        public void AfterValidingDialog(System.Windows.Forms.Form formOwner)
        {
            if (this.GetCaixaNFCe().IsAutorizada() && this.GetCaixaNFCe().MeioPagamento.Tpag == GarriLor.Pagamento.EnumNFeTpag.CartaoCredito || this.GetCaixaNFCe().MeioPagamento.Tpag == GarriLor.Pagamento.EnumNFeTpag.CartaoDebito)
            {
                // Same values as passed to the save call below; this copy only feeds the
                // confirmation dialog.
                ClsDadosPagamentoCartaoPOS cartaoPOS = new ClsDadosPagamentoCartaoPOS(
                    this.GetCaixaNFCe().Key,
                    this.GetCaixaNFCe().MeioPagamento.Tpag,
                    FenvoVex.Atributos.ClsAtributoEnumExtensions.RetornaAtributo(this.GetCaixaNFCe().MeioPagamento.Ctel).Descricao,
                    this.GetCaixaNFCe().MeioPagamento.XCredenciadora
                    );

                // Saved before the dialog opens, so the record already exists even if the user
                // then cancels.
                new JalneRo.Comercial.NFe.ClsCaixaNFe().SavePagamentoNFCeCartaoPOS(
                    this.GetCaixaNFCe().Key,
                    this.GetCaixaNFCe().MeioPagamento.Tpag,
                    FenvoVex.Atributos.ClsAtributoEnumExtensions.RetornaAtributo(this.GetCaixaNFCe().MeioPagamento.Ctel).Descricao,
                    this.GetCaixaNFCe().MeioPagamento.XCredenciadora
                );

                // Set only by the confirm button handler; closing the dialog any other way leaves
                // it false.
                bool operacaoConfirmada = false;

                JalneRo.Comercial.NFe.FrmNFeInformacoesAdicionaisCartaoPOS frmCriarNovoRegistro = new JalneRo.Comercial.NFe.FrmNFeInformacoesAdicionaisCartaoPOS(cartaoPOS);
                frmCriarNovoRegistro.btnConfirmarClick_User += (s1, e1) =>
                {
                    operacaoConfirmada = true;
                };

                frmCriarNovoRegistro.ShowDialog(formOwner);

                // Cancellation is reported as an exception, so callers must catch
                // OperationCanceledException to stop the flow.
                if (!operacaoConfirmada)
                    throw new OperationCanceledException();
            }
        }
    }
}
