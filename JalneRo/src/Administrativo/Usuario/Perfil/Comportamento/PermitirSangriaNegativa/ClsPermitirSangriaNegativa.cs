using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Exceptions;
using FenvoVex.Mensagem;
using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.PermitirSangriaNegativa
{
    /// <summary>
    /// Decides whether a cash withdrawal larger than the drawer balance may go ahead. When
    /// AutenticarSangriaComValorNegativo is on, AutenticarSangriaNegativa opens a ClsDeny and asks
    /// the behaviour on the authorizing user's profile. Because that flag is still on inside the
    /// callback, the unlimited variant then approves, while the limited variant opens another
    /// ClsDeny. When the flag is off, this instance is called directly, and both variants show a
    /// Yes/No warning and approve only on Yes. A cancellation or an ExcAcessoNegado yields false.
    /// </summary>
    public abstract class ClsPermitirSangriaNegativa : ClsComportamentoPerfil
    {
        public abstract bool PermitirSangriaNegativa();

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.PermitirSangriaComValorNegativo;

        public bool AutenticarSangriaNegativa()
        {
            // Default answer, returned when ClsDeny ends without running the callback or when one
            // of the two caught exceptions occurs.
            bool permiteSangriaNegativa = false;

            try
            {
                if (ClsConfigNegociacao.GetInstancia().AutenticarSangriaComValorNegativo)
                {
                    new ClsDeny("Sangria com valor maior do que possui em caixa.", this, "Confirmação de Usuário")
                    .AutorizarComportamento(u => permiteSangriaNegativa = u.GetPerfil().PermitirSangriaNegativa.PermitirSangriaNegativa());

                }
                else
                {
                    // With authentication off, no ClsDeny is opened, and the variant's own check,
                    // a Yes/No warning, decides.
                    return PermitirSangriaNegativa();
                }
            }
            catch (OperationCanceledException)
            {

            }
            catch (ExcAcessoNegado)
            {

            }
            catch (Exception ex)
            {
                // Any exception other than cancellation or access denial is passed on to the
                // caller.
                throw ex;
            }

            return permiteSangriaNegativa;
        }

    }

    class ClsPermitirSangriaNegativaApplyUnlimited : ClsPermitirSangriaNegativa
    {
        public override bool PermitirSangriaNegativa()
        {
            // The flag is on only when this is reached through an authorization callback, where
            // the authorizing user's unlimited profile approves at once.
            if (ClsConfigNegociacao.GetInstancia().AutenticarSangriaComValorNegativo)
            {
                return true;
            }
            else
            {
                EnumMensagemResult res = FrmMensagem.ShowMsg(
                    "Sangria com valor maior do que possui em caixa.",
                    "Atenção",
                    EnumMensagemButtons.mbYesNo,
                    EnumMensagemIcon.miWarning);
                return res == EnumMensagemResult.Yes;
            }
        }
    }

    class ClsPermitirSangriaNegativaApplyLimited : ClsPermitirSangriaNegativa
    {
        public override bool PermitirSangriaNegativa()
        {
            // With the flag on, the request passes on to yet another authorizing user. The result
            // stays false if that user's callback never runs.
            if (ClsConfigNegociacao.GetInstancia().AutenticarSangriaComValorNegativo)
            {
                bool permiteRealizarSangriaNegativa = false;

                new ClsDeny("Sangria com valor maior do que possui em caixa.", this)
                    .AutorizarComportamento(u => permiteRealizarSangriaNegativa = u.GetPerfil().PermitirSangriaNegativa.PermitirSangriaNegativa());

                return permiteRealizarSangriaNegativa;
            }
            else
            {
                EnumMensagemResult res = FrmMensagem.ShowMsg(
                    "Sangria com valor maior do que possui em caixa.",
                    "Atenção",
                    EnumMensagemButtons.mbYesNo,
                    EnumMensagemIcon.miWarning);
                return res == EnumMensagemResult.Yes;
            }
            
        }
    }
}
