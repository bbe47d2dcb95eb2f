/*
 * Identifies a person by fingerprint. The verification control's completion event compares the
 * captured features against each stored template of each candidate person. On the first match it
 * hands that person to btnInAlt_Click and closes. F10 or the link lets a user whose profile allows
 * it continue without a match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Cadastros.ImpressaoDigital
{
    public partial class FrmImpressaoDigitalVerificacao : FrmModeloSimple
    {
        private List<IImpressaoDigitalPessoa> _impressaoDigitalPessoas;

        public FrmImpressaoDigitalVerificacao(List<IImpressaoDigitalPessoa> pImpressaoDigitalPessoas) : base(EnumModulo.indefinido)
        {
            InitializeComponent();

            // Puts the form into its inactive state and hides the confirm button, so the form is
            // left through a match or through the bypass.
            this.EstadoInativo();
            this.GetBtnInAlt().Visible = false;

            this._impressaoDigitalPessoas = pImpressaoDigitalPessoas;

            // Takes the link out of the tab order; F10 is handled in OnKeyDown instead.
            this.lnkLiberarAutenticacao.TabStop = false;
        }

        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            pIsIControlDefault = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F10 runs the same handler as clicking the link, with null arguments.
            // SuppressKeyPress keeps the key from reaching the focused control.
            if (e.KeyCode == Keys.F10)
            {
                this.lnkLiberarAutenticacao_LinkClicked(null, null);
                e.SuppressKeyPress = true;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Continues without a match only when the current user's profile permits it, passing null
        /// as sender. Any exception, including one from the permission check, is shown as a message
        /// instead of propagating.
        /// </summary>
        private void lnkLiberarAutenticacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (ClsConfig.Usuario.GetPerfil().LiberarAutenticacaoImpressaoDigital())
                {
                    this.btnInAlt_Click(null, null);
                    this.Close();
                }
            }
            catch (Exception excecao)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(excecao.Message);
            }
        }

        /// <summary>
        /// Stops at the first template that verifies. Because both loops exit right after a
        /// success, vResult.Verified is true only on a match. With no people or no templates it
        /// stays false, and the status is set to Failure so the control reports the attempt as
        /// failed.
        /// </summary>
        private void verImpressaoDigital_OnComplete(object Control, DPFP.FeatureSet FeatureSet, ref DPFP.Gui.EventHandlerStatus EventHandlerStatus)
        {
            DPFP.Verification.Verification vVerificator = new DPFP.Verification.Verification();
            DPFP.Verification.Verification.Result vResult = new DPFP.Verification.Verification.Result();

            IImpressaoDigitalPessoa vImpressaoDigitalPessoa = null;

            foreach (IImpressaoDigitalPessoa vPessoa in this._impressaoDigitalPessoas)
            {
                foreach (ClsImpressaoDigital vImpressaoDigital in vPessoa.ImpressoesDigitais)
                {
                    DPFP.Template vTemplate = new DPFP.Template();
                    vTemplate.DeSerialize(vImpressaoDigital.ImpressoesDigitais);

                    if (vTemplate != null)
                    {
                        vVerificator.Verify(FeatureSet, vTemplate, ref vResult);
                        if (vResult.Verified)
                        {
                            vImpressaoDigitalPessoa = vPessoa;
                            break;
                        }
                    }
                }

                if (vImpressaoDigitalPessoa != null)
                    break;
            }

            if (!vResult.Verified)
                EventHandlerStatus = DPFP.Gui.EventHandlerStatus.Failure;
            else
            {
                // The matched person is passed as sender.
                this.btnInAlt_Click(vImpressaoDigitalPessoa, null);
                this.Close();
            }
        }
    }
}
