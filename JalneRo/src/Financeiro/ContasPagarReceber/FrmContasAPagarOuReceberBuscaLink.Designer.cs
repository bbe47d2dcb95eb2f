using System;
using System.Windows.Forms;

namespace JalneRo.Financeiro.ContasPagarReceber;

public class FrmContasAPagarOuReceberBuscaLink : DaldeVio.Financeiro.Contas.FrmContasAPagarOuReceberBusca
{
    /// <summary> 
    /// Variável de designer necessária.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public FrmContasAPagarOuReceberBuscaLink()
    {
        this.InitializeComponent();
        this.HideOnBtnInAlt = false;
        this.btnInAltClick_user += this.contasPagarReceber_btnInAlt_Click;
    }

    private void contasPagarReceber_btnInAlt_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            if (sender != null && sender is DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)
            {
                DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber selecionado = (DaldeVio.Financeiro.Contas.ClsContasPagarOuReceber)sender;
                if (selecionado.Ativo)
                {
                    //--Lançamento encapsulado
                    var _lanc = new DaldeVio.Financeiro.Lancamento.ClsLancamentoFull(new DaldeVio.Financeiro.Lancamento.ClsLancamento(0, DateTime.Now,
                    selecionado.Valor,
                        null, null), null, null, new System.Collections.Generic.List<DaldeVio.Financeiro.Lancamento.ClsLancamentoAdicional>(), true);
                    _lanc.Fonte.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoFonte(0
                        , selecionado.GetPcDestino(), null, selecionado.Valor,
                        selecionado.GetPcDestino().CreditoOuDebito ? DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.parcelaPositiva : DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.parcelaNegativa,
                        selecionado.GetId(), selecionado.Documento, _lanc));
                    _lanc.Parcelas.Add(new DaldeVio.Financeiro.Lancamento.ClsLancamentoParcela(0, 0, selecionado.Valor, DateTime.Now, null, null, null, null, default, default, pOwner: _lanc));
                    var frmLanc = new DaldeVio.Financeiro.Lancamento.FrmLancamentoSimples(_lanc);
                    frmLanc.OnSalvedOrUpdated += (s1, e1) => GetBtnFiltrar().PerformClick();
                    frmLanc.MdiParent = MDI.GetInstancia();
                    frmLanc.Show();
                }
                else
                {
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
    /// Método necessário para suporte do Designer - não modifique 
    /// o conteúdo deste método com o editor de código.
    /// </summary>
    private void InitializeComponent()
    {
        ((System.ComponentModel.ISupportInitialize)this.bdsItens).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.bdsContaDestino).BeginInit();
        this.gbxResultadosBusca.SuspendLayout();
        this.gbxFiltros.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProviderDefault).BeginInit();
        this.SuspendLayout();
        // 
        // FrmContasPagarReceberLink
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "FrmContasPagarReceberLink";
        ((System.ComponentModel.ISupportInitialize)this.bdsItens).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.bdsContaDestino).EndInit();
        this.gbxResultadosBusca.ResumeLayout(false);
        this.gbxFiltros.ResumeLayout(false);
        this.gbxFiltros.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.errorProviderDefault).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
