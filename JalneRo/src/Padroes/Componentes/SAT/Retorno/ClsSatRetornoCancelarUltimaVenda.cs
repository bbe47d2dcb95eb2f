/*
 * Parses the pipe-separated reply of the cancel-last-sale call into typed properties, and Validar
 * turns a failure status into an ExcSAT. The constructor splits the text once and throws when no
 * '|' is present. Otherwise it fills each property by fixed position without checking the status.
 * Validar must be called afterwards; it rejects any reply whose field 1 is not "07000" and maps
 * known codes to fixed messages.
 */
using FenvoVex.Extensions;
using System;
using System.Globalization;
using System.Linq;

namespace JalneRo.Padroes.Componentes.SAT.Retorno
{
    public class ClsSatRetornoCancelarUltimaVenda
    {
        public string NumeroSessao { get; private set; }
        public string EEEEE { get; private set; }
        public string CCCC { get; private set; }
        public string Mensagem { get; private set; }
        public string Cod { get; private set; }
        public string MensagemSEFAZ { get; private set; }
        public string ArquivoCFe { get; private set; }
        public DateTime? DataHoraCancelamento { get; private set; }
        public string ChaveConsulta { get; private set; }
        public decimal? ValorTotalCFe { get; private set; }
        public string CpfCnpj { get; private set; }
        public string AssinaturaQrCode { get; private set; }
        public bool Sucesso { get; private set; }

        public ClsSatRetornoCancelarUltimaVenda(string retornoCancelarUltimaVenda)
        {
            // For example, "123|07000|0000|ok" yields NumeroSessao "123", EEEEE "07000", Sucesso
            // true and Mensagem "ok". Every later property stays null.
            var retornoSplit = retornoCancelarUltimaVenda.Split('|');

            // With no '|' the array has one element, so the whole reply is treated as error text,
            // run through FromUTF8 and lowercased.
            if (retornoSplit.Count() == 1)
                throw new ExcSAT(retornoSplit.ElementAtOrDefault(0).FromUTF8().ToLower());

            NumeroSessao = retornoSplit.ElementAtOrDefault(0);
            // Assigning inside the comparison stores field 1 in EEEEE and derives Sucesso from it
            // in one step; Validar relies on both.
            Sucesso = (EEEEE = retornoSplit.ElementAtOrDefault(1)) == "07000";
            CCCC = retornoSplit.ElementAtOrDefault(2);
            Mensagem = retornoSplit.ElementAtOrDefault(3);
            Cod = retornoSplit.ElementAtOrDefault(4);
            MensagemSEFAZ = retornoSplit.ElementAtOrDefault(5);
            ArquivoCFe = retornoSplit.ElementAtOrDefault(6)?.Let(it => it.FromBase64());
            // The field must match yyyyMMddHHmmss exactly. A present but empty field still reaches
            // ParseExact and throws FormatException, while a missing field leaves null.
            DataHoraCancelamento = retornoSplit.ElementAtOrDefault(7)?.Let(it => DateTime.ParseExact(it, "yyyyMMddHHmmss", CultureInfo.InvariantCulture));
            ChaveConsulta = retornoSplit.ElementAtOrDefault(8);
            ValorTotalCFe = retornoSplit.ElementAtOrDefault(9)?.Let(it => it.ToDecimal());
            CpfCnpj = retornoSplit.ElementAtOrDefault(10);

            // When the flag is set, the field is decoded as is; otherwise every \x003 character is
            // removed before FromBase64.
            if (ClsConfig.HabilitarCFeSAT)
            {
                AssinaturaQrCode = retornoSplit.ElementAtOrDefault(11)?.Let(it => it.FromBase64());
            }
            else
            {
                AssinaturaQrCode = retornoSplit.ElementAtOrDefault(11)
                    ?.Let(it => it.ToString().Replace("\x003", string.Empty))
                    ?.Let(it => it.FromBase64());
            }
        }

        public void Validar()
        {
            // A successful reply returns silently; every other status ends in an ExcSAT.
            if (!Sucesso)
            {
                switch (EEEEE)
                {
                    case "07001":
                        throw new ExcSAT($"{EEEEE} - Código de ativação inválido.");

                    case "07002":
                        throw new ExcSAT($"{EEEEE} - Cupom inválido.");

                    case "07004":
                        throw new ExcSAT($"{EEEEE} - Vinculação do A.C. não confere.");

                    case "07006":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado pelo contribuinte.");

                    case "07007":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado pela SEFAZ.");

                    case "07008":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado por falta de comunicação.");

                    case "07009":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado, código de ativação incorreto.");

                    case "07010":
                        throw new ExcSAT($"{EEEEE} - CFe emitido há mais de 30 minutos");

                    case "07011":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado por vencimento do certificado digital.");

                    case "07097":
                        throw new ExcSAT($"{EEEEE} - Número de sessão inválido.");

                    case "07098":
                        throw new ExcSAT($"{EEEEE} - SAT em processamento.Tente novamente.");

                    case "07099":
                        throw new ExcSAT($"{EEEEE} - Erro desconhecido no cancelamento.");

                    // Unlisted codes fall back to the reply's own message from field 3, passed
                    // through FromUTF8.
                    default:
                        throw new ExcSAT($"{EEEEE} - {Mensagem.FromUTF8()}");
                }
            }
        }
    }
}
