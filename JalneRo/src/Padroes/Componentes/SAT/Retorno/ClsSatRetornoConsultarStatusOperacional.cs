/*
 * Parses the operational-status reply, keeping the status code, its message and the layout
 * version. Validar raises an ExcSAT for any status other than "10000", using a fixed text for
 * known codes.
 */
using FenvoVex.Extensions;
using System;
using System.Linq;

namespace JalneRo.Padroes.Componentes.SAT.Retorno
{
    public class ClsSatRetornoConsultarStatusOperacional
    {
        public string EEEEE { get; private set; }
        public string Mensagem { get; private set; }
        public Version VersaoLayout { get; private set; }
        public bool Sucesso { get; private set; } = false;

        public ClsSatRetornoConsultarStatusOperacional(string retornoConsultaOperacao)
        {
            var retornoSplit = retornoConsultaOperacao.Split('|');

            // No '|' means the whole reply is error text, lowercased after FromUTF8.
            if (retornoSplit.Count() == 1)
                throw new ExcSAT(retornoSplit.ElementAtOrDefault(0).FromUTF8().ToLower());

            EEEEE = retornoSplit.ElementAtOrDefault(1);
            Mensagem = retornoSplit.ElementAtOrDefault(2);
            // Index 19 is parsed with new Version, so "0.07" becomes major 0, minor 7. A missing
            // field leaves null, while a malformed one makes the constructor throw.
            VersaoLayout = retornoSplit.ElementAtOrDefault(19)?.Let(it => new Version(it));
            Sucesso = EEEEE == "10000";
        }

        public void Validar()
        {
            if (!Sucesso)
            {
                switch (EEEEE)
                {
                    case "10001":
                        throw new ExcSAT($"{EEEEE} - Código de ativação inválido.");

                    case "10097":
                        throw new ExcSAT($"{EEEEE} - SAT / AC Número de sessão inválido.");

                    case "10098":
                        throw new ExcSAT($"{EEEEE} - SAT em processamento. Tente novamente.");

                    default:
                        // Unlisted codes use the reply's own message; a null Mensagem leaves
                        // nothing after the dash.
                        throw new ExcSAT($"{EEEEE} - {Mensagem?.FromUTF8()}");
                }
            }
        }
    }
}
