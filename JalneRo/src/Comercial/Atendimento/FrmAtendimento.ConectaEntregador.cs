/*
 * Handles two actions on the attendance form that involve the delivery driver app, both for the
 * order currently bound in bdsAtendimento. One checks the order's driver and delivery address
 * before opening a modal view of the driver's location. The other resends the saved order to the
 * driver app, persists the record, and copies the new order id and version into _atendimentoOld.
 * Both catch failures and report them through FrmMensagem.
 */
using JalneRo.AppEntregador;
using JalneRo.Comercial.Atendimento.LocalizacaoEntregador;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;
using EnumMensagemButtons = FenvoVex.Mensagem.EnumMensagemButtons;
using EnumMensagemIcon = FenvoVex.Mensagem.EnumMensagemIcon;
using EnumMensagemDefaultButton = FenvoVex.Mensagem.EnumMensagemDefaultButton;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        private void btnVerLocalizacaoEntregador_Click(object sender, EventArgs e) 
        {
            try
            {
                ClsAtendimentoFull atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
                // Each failed check throws a message that the catch below shows to the user, so
                // the location form is never built.
                if (atendimento.Delivery.Entregador == null) throw new Exception("Nenhum entregador selecionado. Escolha um entregador para acompanhar a localização do pedido.");
                if (atendimento.Delivery.EnderecoDelivery == null) throw new Exception("O pedido precisa de um endereço de entrega válido.");
                // Both conditions are needed: the app must be enabled for this driver and a link
                // id must exist.
                if (!atendimento.Delivery.Entregador.ConectaEntregadorHabilitado || !atendimento.Delivery.Entregador.ConectaEntregadorIdVinculacao.HasValue) throw new Exception("Ative o aplicativo do entregador para visualizar sua localização.");
                FrmLocalizacaoEntregador frmLocalizacaoEntregador = new FrmLocalizacaoEntregador(atendimento.Delivery);
                frmLocalizacaoEntregador.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        private void lnkReenviarPedidoConectaEntregador_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

            try
            {
                // Resending is refused while edits are unsaved, because the resend and update
                // below use the current record and _atendimentoOld.
                if (TemAlteracoes)
                {
                    FrmMensagem.ShowMsg("O atendimento atual possui alterações pendentes. Salve antes de reenviar o pedido.", "Alterações pendentes", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1);
                    return;
                }

                ClsAppEntregador.GetInstancia().ReenviarPedidoConectaEntregador(atendimento, _atendimentoOld);

                // Copies the order id held on the current record after the resend into the
                // snapshot.
                _atendimentoOld.Delivery.IdPedidoConectaEntregador = atendimento.Delivery.IdPedidoConectaEntregador;

                lnkReenviarPedidoConectaEntregador.Enabled = false;

                atendimento.Update(atendimento, false, false, null);

                // Gives the snapshot the same version as the record just updated.
                _atendimentoOld.Versao = atendimento.Versao;
            }
            catch (Exception ex)
            {
                // Re-enables the link so the user can retry, and puts the exception text in the
                // message details.
                lnkReenviarPedidoConectaEntregador.Enabled = true;
                FrmMensagem.ShowMsg("Não foi possível re-enviar o pedido para o entregador.", "Reenviar pedido", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false, pDetalhes: ex.Message);
            }
        }
    }
}
