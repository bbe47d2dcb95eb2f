/*
 * Parses the reply to sending sale data into typed fields, and Validar converts every status other
 * than "06000" into an exception. The constructor splits on '|', rejects a reply with no
 * separator, and fills properties by fixed position. It decodes the CFe and QR signature with
 * FromBase64, the timestamp with ParseExact and the total with ToDecimal. Validar reads EEEEE and,
 * for "06010", also CCCC to pick the exception type and text. It must be called after construction
 * because the constructor never checks the status.
 */
using FenvoVex.Extensions;
using System;
using System.Globalization;
using System.Linq;

namespace JalneRo.Padroes.Componentes.SAT.Retorno
{
    public class ClsSatRetornoEnviarDadosVenda
    {
        public string NumeroSessao { get; private set; }
        public string EEEEE { get; private set; }
        public string CCCC { get; private set; }
        public string Mensagem { get; private set; }
        public string Cod { get; private set; }
        public string MensagemSEFAZ { get; private set; }
        public string ArquivoCFe { get; private set; }
        public DateTime? DataHoraEmissao { get; private set; }
        public string ChaveConsulta { get; private set; }
        public decimal? ValorTotalCFe { get; private set; }
        public string CpfCnpj { get; private set; }
        public string AssinaturaQrCode { get; private set; }
        public bool Sucesso { get; private set; }

        public ClsSatRetornoEnviarDadosVenda(string retornoEnviarDadosVenda)
        {
            var retornoSplit = retornoEnviarDadosVenda.Split('|');

            // A reply without '|' is taken whole as error text.
            if (retornoSplit.Count() == 1)
                throw new ExcSAT(retornoSplit.ElementAtOrDefault(0).FromUTF8().ToLower());

            NumeroSessao = retornoSplit.ElementAtOrDefault(0);
            Sucesso = (EEEEE = retornoSplit.ElementAtOrDefault(1)) == "06000";
            CCCC = retornoSplit.ElementAtOrDefault(2);
            Mensagem = retornoSplit.ElementAtOrDefault(3);
            Cod = retornoSplit.ElementAtOrDefault(4);
            MensagemSEFAZ = retornoSplit.ElementAtOrDefault(5);
            // Missing trailing fields make ElementAtOrDefault return null and ?.Let skip decoding.
            // A six-field reply therefore leaves ArquivoCFe through AssinaturaQrCode null.
            ArquivoCFe = retornoSplit.ElementAtOrDefault(6)?.Let(it => it.FromBase64());
            // A present but empty field still reaches ParseExact and makes it throw
            // FormatException; the format allows no separators.
            DataHoraEmissao = retornoSplit.ElementAtOrDefault(7)?.Let(it => DateTime.ParseExact(it, "yyyyMMddHHmmss", CultureInfo.InvariantCulture));
            ChaveConsulta = retornoSplit.ElementAtOrDefault(8);
            ValorTotalCFe = retornoSplit.ElementAtOrDefault(9)?.Let(it => it.ToDecimal());
            CpfCnpj = retornoSplit.ElementAtOrDefault(10);
            // Unlike the cancel reply, this field is always decoded directly, with no character
            // stripping.
            AssinaturaQrCode = retornoSplit.ElementAtOrDefault(11)?.Let(it => it.FromBase64());
        }

        public void Validar()
        {
            if (!Sucesso)
            {
                switch (EEEEE)
                {
                    case "06001":
                        throw new ExcSAT($"{EEEEE} - Código de ativação inválido.");

                    case "06002":
                        throw new ExcSAT($"{EEEEE} - SAT ainda não ativado.");

                    case "06003":
                        throw new ExcSAT($"{EEEEE} - SAT não vinculado ao A.C.");

                    case "06004":
                        throw new ExcSAT($"{EEEEE} - Vinculação do A.C. não confere.");

                    case "06005":
                        throw new ExcSAT($"{EEEEE} - Tamanho do CF-e-SAT superior a 1.500KB.");

                    case "06006":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado pelo contribuinte.");

                    case "06007":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado pela SEFAZ.");

                    case "06008":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado por falta de comunicação.");

                    case "06009":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado, código de ativação incorreto.");

                    case "06011":
                        throw new ExcSAT($"{EEEEE} - SAT bloqueado por vencimento do certificado digital.");

                    case "06097":
                        throw new ExcSAT($"{EEEEE} - Número de sessão inválido.");

                    case "06098":
                        throw new ExcSAT($"{EEEEE} - SAT em processamento .Tente novamente.");

                    case "06099":
                        throw new ExcSAT($"{EEEEE} - {Mensagem}");

                    case "06010":
                        // Interpolating CCCC turns a null value into an empty string before
                        // matching. Sub-code "1409" raises ExcValorMaximoSAT, which derives from
                        // ExcSAT and can be caught separately.
                        switch ($"{CCCC}")
                        {
                            case "1409":
                                throw new ExcValorMaximoSAT();

                            default:
                                // A CCCC of "0000" adds nothing; any other value is appended after
                                // a slash. So EEEEE "06010" with CCCC "1234" gives "06010/1234 - "
                                // followed by the decoded message.
                                var mensagemCCCC = CCCC != "0000" ? $"/{CCCC}" : "";
                                throw new ExcSAT($"{EEEEE}{mensagemCCCC} - {Mensagem.FromUTF8()}");
                        }

                    default:
                        var mensagemCCCC1 = CCCC != "0000" ? $"/{CCCC}" : "";
                        throw new ExcSAT($"{EEEEE}{mensagemCCCC1} - {Mensagem?.FromUTF8()}");
                }
            }
        }
    }
}
