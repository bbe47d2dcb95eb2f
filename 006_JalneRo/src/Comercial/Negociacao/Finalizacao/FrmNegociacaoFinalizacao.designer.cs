using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao.Finalizacao {
    partial class FrmNegociacaoFinalizacao {
        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void btnImprimirNaoFiscalOrcamento_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                ((ClsNegociacaoFull)bdsNegociacao.Current).ImprimirOrcamento();
            } catch (Exception ex) {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmConfigCondicaoPagamentoBusca_btnInAltClick_user(object sender, EventArgs e) {
            if (bdsNegociacao.Current != null) {
                var ConfigCondicaoPagamento = (JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento)(sender);
                ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento = ConfigCondicaoPagamento;
                ((ClsNegociacaoFull)bdsNegociacao.Current).IsAPrazo = ConfigCondicaoPagamento.TipoPagamento == JalneRo.Cadastros.DescontoCondicional.EnumTipoPagamento.APrazo;
                if (((ClsNegociacaoFull)bdsNegociacao.Current).IsAPrazo) {
                    ((ClsNegociacaoFull)bdsNegociacao.Current).NumeroParcelasSemEntrada = ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento.NumeroParcelas;
                    ((ClsNegociacaoFull)bdsNegociacao.Current).HasEntrada = ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento.PossuiEntrada;
                }
                TrataEnableOpcaoPagamento();
                bdsNegociacao.ResetBindings(false);
            }
        }

        private void uscBuscaCondicaoPagamento_Limpar_User(object sender, EventArgs e) {
            if (bdsNegociacao.Current != null) {
                ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento = null;
                TrataEnableOpcaoPagamento();
                bdsNegociacao.ResetBindings(false);
            }
        }

        private void uscBuscaCondicaoPagamento_Visualizar_User(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                if (((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento != null) {
                    ((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento.CarregarFormasPagamento();
                    var frm = new JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.FrmConfigCondicaoPagamento(((ClsNegociacaoFull)bdsNegociacao.Current).CondicaoPagamento, true);
                        frm.btnConfirmarClick_User += frmCondicaoPagamento_btnConfirmarClick_User;
                    frm.ShowDialog();
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmCondicaoPagamento_btnConfirmarClick_User(object sender, EventArgs e) {}

        public JalneRo.Cadastros.Cliente.ClsClienteFull NotificarPendenciaUltimaVerificacao(JalneRo.Cadastros.Cliente.ClsClienteFull pCliente) {
            if(FrmNegociacaoClienteVerificacao.Show(ref pCliente)) return pCliente; else throw new Exception("Operação cancelada pelo usuário.");
        }

        private void frmClienteBusca_btnInAltClick_user_1(object sender, EventArgs e) {
            ((ClsNegociacaoFull)bdsNegociacao.Current).Cliente = JalneRo.Cadastros.Cliente.ClsClienteFull.GetByCliente((JalneRo.Cadastros.Cliente.ClsCliente)sender);
            bdsNegociacao.ResetBindings(false);
            if (bdsNegociacao.Count > 0) ((ClsNegociacaoFull)bdsNegociacao.Current).Cliente = (JalneRo.Cadastros.Cliente.ClsCliente)sender;
        }

    }
}
