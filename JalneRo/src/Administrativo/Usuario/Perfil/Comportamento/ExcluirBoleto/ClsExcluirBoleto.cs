/*
 * Asks for confirmation of the user who deletes a boleto, but only when
 * UtilizarAutenticacaoExcluirBoleto is on in the config. Otherwise it returns true straight away.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using QualaRio.Boleto;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirBoleto
{
    public class ClsExcluirBoleto : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.ExcluirBoleto;

        public bool AutenticarExcluirBoleto(ClsBoletoFull boleto)
        {

            if (!ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirBoleto) return true;

            // The callback sets true without checking a profile, so any user that ClsDeny accepts
            // confirms the deletion. The value stays false if the callback never runs. The message
            // shows "Sem cliente identificado" when GetCliente() or its Nome is null.
            bool permiteExcluir = false;

            new ClsDeny("Confirme o usuário que está excluindo o boleto.", this, $"Boleto no valor de R$ {boleto.ValorDocumento:0.00} para \"{boleto.GetCliente()?.Nome ?? "Sem cliente identificado" }\".\nNro. Doc. {boleto.NumeroDocumento}.", "", "Confirmação de Usuário")
                    .AutorizarComportamento(u => permiteExcluir = true);

            return permiteExcluir;
        }
    }
}
