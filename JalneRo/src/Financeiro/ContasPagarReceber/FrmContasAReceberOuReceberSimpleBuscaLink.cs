/*
 * Extends the simple payables/receivables search form so that its insert/alter button settles the
 * selected account. For an active account it builds an unsaved entry for the account's full value,
 * with one source and one installment, and opens it as an MDI child in the simple entry form. A
 * settled account raises an error, which the catch shows in a message box. Once the entry form
 * saves, the search filter runs again so the grid shows the new state.
 */
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Comercial.Negociacao;
using FenvoVex.Mensagem;
using JalneRo.Cadastros.Cliente;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.Contas;

namespace JalneRo.Financeiro.ContasPagarReceber;

public class FrmContasAReceberOuReceberSimpleBuscaLink : DaldeVio.Financeiro.Contas.FrmContasAReceberOuReceberSimpleBusca
{
    private System.ComponentModel.IContainer components = null;

    public FrmContasAReceberOuReceberSimpleBuscaLink()
    {
        InitializeComponent();
        HideOnBtnInAlt = false;
        // The handler is attached after InitializeComponent, so it is wired before the form can
        // raise the event.
        btnInAltClick_user += _frmCtasReduzido_btnInAltClick_user;
    }

    private void _frmCtasReduzido_btnInAltClick_user(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            // The base form passes the selected account as sender, not the button. Any other
            // sender type falls through and does nothing, with no message.
            if (sender != null && sender is DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)
            {
                DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber selecionado = (DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)sender;
                if (selecionado.Ativo)
                {
                    //--Lançamento encapsulado
                    var _lanc = new DaldeVio.Financeiro.Lancamento.ClsLancamentoFull(new DaldeVio.Financeiro.Lancamento.ClsLancamento(0, DateTime.Now,
                    selecionado.Valor,
                        null, null), null, null, new List<DaldeVio.Financeiro.Lancamento.ClsLancamentoAdicional>(), true);
                    // The destination account's credit/debit flag picks parcelaPositiva (receivable) or parcelaNegativa (payable), so
                    // payables and receivables share this path.
                    _lanc.Fonte.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoFonte(0
                        , selecionado.GetPcDestino(), null, selecionado.Valor,
                        selecionado.GetPcDestino().CreditoOuDebito ? DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.parcelaPositiva : DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.parcelaNegativa,
                        selecionado.GetId(), selecionado.Documento, _lanc));
                    // A single installment for the full value, due now, and owned by the same
                    // entry, so the source and the installment both total selecionado.Valor.
                    _lanc.Parcelas.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela(0, 0, selecionado.Valor, DateTime.Now, null, null, null, null, default, default, pOwner: _lanc));
                    var frmLanc = new DaldeVio.Financeiro.Lancamento.FrmLancamentoSimples(_lanc);
                    frmLanc.MdiParent = MDI.GetInstancia();
                    // Clicking the base form's filter button re-runs the search after a save, so
                    // the grid reflects the settled account.
                    frmLanc.OnSalvedOrUpdated += (s1, e1) => GetBtnFiltrar().PerformClick();
                    frmLanc.Show();
                }
                else
                {
                    // Thrown inside the try, so it reaches the catch below and shows up as a
                    // message instead of leaving the handler.
                    throw new Exception("Esta conta já está liquidada.");
                }
            }
        }
        catch (Exception exc)
        {
            FenvoVex.Mensagem.FrmMensagem.ShowMsg(exc);
        }
        finally { Cursor.Current = Cursors.Default; }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code


    /// <summary>
    /// Creating the container here gives Dispose a non-null components object to dispose.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        AutoScaleMode = AutoScaleMode.Font;
    }
    #endregion
}
