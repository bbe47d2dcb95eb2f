/*
 * Event handlers for the negotiation settings form that edit the debt confession text of the
 * current negotiation record and the two print points of the current receipt record. Each handler
 * casts `Current` of `bdsConfigNegociacao` or `bdsConfigComprovantes` to its record type, changes
 * one property, then calls `ResetBindings(false)` so the bound controls read the values again.
 * Dialogs open modally, and chosen values come back through the `sender` argument rather than the
 * event args. A paint handler replaces the CPF fields with a message when NFC-e is off.
 */
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public partial class FrmConfigNegociacao : FrmModeloSimple
    {
        private void btnConfissãoDivida_Click(object sender, EventArgs e)
        {
            // The dialog starts from the stored text. `Current` must be a `ClsConfigNegociacao`:
            // any other type makes the cast throw, and a null `Current` fails when its property is
            // read.
            FrmConfigNegociacaoConfissaoDivida frm = new FrmConfigNegociacaoConfissaoDivida(((ClsConfigNegociacao)(bdsConfigNegociacao.Current)).TextoConfissaoDivida);
            // The handler is attached before `ShowDialog`, because `ShowDialog` blocks until the
            // dialog closes and any confirm event fires while it is open.
            frm.btnConfirmarClick_User += new EventHandler(frmConfigNegociacaoConfissaoDivida_btnConfirmarClick_User);
            frm.ShowDialog();
        }

        private void frmConfigNegociacaoConfissaoDivida_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // `sender` carries the edited text as a string. A null `sender` leaves the record and
            // bindings untouched.
            if (sender != null)
            {
                ((ClsConfigNegociacao)(bdsConfigNegociacao.Current)).TextoConfissaoDivida = (string)sender;
                // `ComponentesValueChanged_User` runs with the same `sender` and args before the
                // bindings are reset.
                ComponentesValueChanged_User(sender, e);
                // The `false` argument means values changed but the schema did not, so bound
                // controls only refresh their values.
                bdsConfigNegociacao.ResetBindings(false);
            }
        }

        /// <summary>
        /// `sender` is the chosen print point for the second copy. There is no null check, so a
        /// null `sender` clears the value, and a different type makes the cast throw.
        /// </summary>
        private void frmPontoImpressaoBuscaSegundaVia_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressaoSegundaVia = (PontoImpressao.ClsPontoImpressao)sender;
            bdsConfigComprovantes.ResetBindings(false);
        }

        private void uscPontoImpressaoSegundaVia_Limpar_User(object sender, EventArgs e)
        {
            // The value is cleared, and the bindings refreshed, only when a print point is set.
            if (((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressaoSegundaVia != null)
            {
                ((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressaoSegundaVia = null;
                bdsConfigComprovantes.ResetBindings(false);
            }
        }

        private void uscPontoImpressaoSegundaVia_Visualizar_User(object sender, EventArgs e)
        {
            // Nothing opens when no second-copy print point is set.
            if (((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressaoSegundaVia != null)
            {
                FrmPontoImpressao frm = new FrmPontoImpressao(((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressaoSegundaVia);
                // The confirm handler is empty, so confirming in this dialog writes nothing back
                // to the receipt record from here.
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                };
                frm.ShowDialog();
            }
        }

        private void uscPontoImpressao_Limpar_User(object sender, EventArgs e)
        {
            if (((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressao != null)
            {
                ((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressao = null;
                bdsConfigComprovantes.ResetBindings(false);
            }
        }

        private void uscPontoImpressao_Visualizar_User(object sender, EventArgs e)
        {
            // Same as the second-copy view, but for the main print point.
            if (((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressao != null)
            {
                FrmPontoImpressao frm = new FrmPontoImpressao(((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressao);
                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                };
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the second-copy selection handler, but it sets the main `PontoImpressao`.
        /// </summary>
        private void frmPontoImpressaoBusca_btnInAltClick_user_1(object sender, EventArgs e)
        {
            ((ClsConfigNegociacaoComprovante)(bdsConfigComprovantes.Current)).PontoImpressao = (PontoImpressao.ClsPontoImpressao)sender;
            bdsConfigComprovantes.ResetBindings(false);
        }

        private void gbxSolicitarValorLimiteCpfCnpjObrigatorio_Paint(object sender, PaintEventArgs e)
        {
            // When `HabilitarNFCe` is true, this handler does nothing and the CPF controls keep
            // their normal state.
            if (ClsConfig.HabilitarNFCe == false)
            {
                // The four CPF controls are hidden again on every repaint. The text from
                // `InformarHabilitarCpfObrigatorio` is drawn centred in the client area, inset 10
                // pixels per side: a 200×100 box gives a 180×80 area at (10,10), and `LineLimit`
                // draws only lines that fit whole.
                if (sender is GroupBox groupBox)
                {
                    // Chama o método OnPaint da classe base para garantir que qualquer pintura personalizada seja mantida
                    base.OnPaint(e);

                    //CONTROLES QUE SERÃO EXIBIDOS APENAS QUANDO O "ClsConfig.HabilitarNFCe" FOR TRUE
                    rdbCpfObrigatorio.Visible = false;
                    rdbCpfOpcional.Visible = false;
                    labelDefault10.Visible = false;
                    txtValorLimiteCpf.Visible = false;

                    // Cria um pincel para pintar o texto com a cor do ForeColor do GroupBox
                    using (Brush textBrush = new SolidBrush(groupBox.ForeColor))
                    {
                        // Texto a ser rotacionado
                        string text = ((ClsConfigNegociacao)(bdsConfigNegociacao.Current)).InformarHabilitarCpfObrigatorio;

                        // Configura o formato do texto para centralizar
                        StringFormat format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                            FormatFlags = StringFormatFlags.LineLimit
                        };

                        // Calcula a área onde o texto será desenhado
                        RectangleF rect = new RectangleF(
                            groupBox.ClientRectangle.X + 10,
                            groupBox.ClientRectangle.Y + 10,
                            groupBox.ClientRectangle.Width - 20,
                            groupBox.ClientRectangle.Height - 20);

                        // Desenha o texto no GroupBox
                        e.Graphics.DrawString(text, groupBox.Font, textBrush, rect, format);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on an explicit dispose, not from a finalizer, and only
            // if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's cleanup runs in both cases.
            base.Dispose(disposing);
        }
    }
}
