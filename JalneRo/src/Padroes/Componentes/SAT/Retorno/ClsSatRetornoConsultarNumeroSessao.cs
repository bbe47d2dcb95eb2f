/*
 * Parses the reply to a session-number query. Through Validar, it turns any non-success status
 * into an ExcSAT with a code-specific message. The constructor only splits and stores fields, so
 * Validar must follow it to enforce the status.
 */
using FenvoVex.Extensions;
using System.Linq;

namespace JalneRo.Padroes.Componentes.SAT.Retorno
{
    public class ClsSatRetornoConsultarNumeroSessao
    {
        public string NumeroSessao { get; private set; }
        public string EEEEE { get; private set; }
        public string Mensagem { get; private set; }
        public string Cod { get; private set; }
        public string MensagemSEFAZ { get; private set; }
        public bool Sucesso { get; private set; }

        public ClsSatRetornoConsultarNumeroSessao(string retornoConsultaOperacao)
        {
            // Field 2 is skipped: only positions 0, 1, 3, 4 and 5 are kept, so Mensagem comes from
            // index 3.
            var retornoSplit = retornoConsultaOperacao.Split('|');

            // A reply with no '|' is treated entirely as error text, run through FromUTF8 and
            // lowercased.
            if (retornoSplit.Count() == 1)
                throw new ExcSAT(retornoSplit.ElementAtOrDefault(0).FromUTF8().ToLower());

            NumeroSessao = retornoSplit.ElementAtOrDefault(0);
            Sucesso = (EEEEE = retornoSplit.ElementAtOrDefault(1)) == "06000";
            Mensagem = retornoSplit.ElementAtOrDefault(3);
            Cod = retornoSplit.ElementAtOrDefault(4);
            MensagemSEFAZ = retornoSplit.ElementAtOrDefault(5);
        }

        public void Validar()
        {
            if (!Sucesso)
            {
                switch (EEEEE)
                {
                    case "11001":
                        throw new ExcSAT($"{EEEEE} - Código de ativação inválido.");

                    case "11002":
                        throw new ExcSAT($"{EEEEE} - SAT ainda não ativado.");

                    case "11003":
                        throw new ExcSAT($"{EEEEE} - Sessão não existe.");

                    case "11098":
                        throw new ExcSAT($"{EEEEE} - SAT em processamento .Tente novamente.");

                    case "11099":
                        throw new ExcSAT($"{EEEEE} - Erro desconhecido.");

                    default:
                        // The null-conditional lets an unknown code with a short reply still build
                        // its message, which then ends right after the dash.
                        throw new ExcSAT($"{EEEEE} - {Mensagem?.FromUTF8()}");
                }
            }
        }
    }
}
