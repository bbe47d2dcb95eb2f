/*
 * Turns the pipe-separated replies the MFE gives for sending a sale and for cancelling the last
 * sale into typed properties, and turns failure codes into ExcMFe exceptions. Each constructor
 * splits the reply on '|' and maps positions 0 to 11 to properties; the trailing comments give
 * each index. Field 6 and field 11 are decoded from Base64, and field 7 is read as a date. Sucesso
 * is set when field 1 equals that operation's success code. Callers build the object and then call
 * Validar, which throws for any other code.
 */
using FenvoVex.Extensions;
using System;
using System.Globalization;
using System.Linq;

namespace JalneRo.Padroes.Componentes.MFE.Retorno
{
    /// <summary>
    /// Holds one sale reply. All setters are private, so the values come only from the constructor.
    /// </summary>
    public class ClsMFERetornoEnviarDadosVenda
    {
        public String NumeroSessao { get; private set; }                    //0
        public String EEEEE { get; private set; }                           //1
        public String CCCC { get; private set; }                            //2
        public String Mensagem { get; private set; }                        //3
        public String Cod { get; private set; }                             //4
        public String MensagemSEFAZ { get; private set; }                   //5
        public String ArquivoCFe { get; private set; }                      //6
        public DateTime? DataHoraEmissao { get; private set; }              //7
        public String ChaveConsulta { get; private set; }                   //8
        public decimal? ValorTotalCFe { get; private set; }                 //9
        public String CpfCnpj { get; private set; }                         //10
        public String AssinaturaQrCode { get; private set; }                //11
        public Boolean Sucesso { get; private set; } = false;

        /// <summary>
        /// ElementAtOrDefault returns null for positions past the end, so a short reply leaves the
        /// later properties null instead of throwing. A field that is present but empty still
        /// reaches its converter; for example, an empty field 7 makes ParseExact throw
        /// FormatException.
        /// </summary>
        public ClsMFERetornoEnviarDadosVenda(String retornoEnviarDadosVenda)
        {
            var partesRetorno = retornoEnviarDadosVenda.Split('|');

            // With no '|' the whole reply is one part, which is treated as an error text, run
            // through FromUTF8, lowercased and thrown before any property is set. A null argument
            // fails earlier, at Split.
            if(partesRetorno.Count() == 1)
                throw new ExcMFe(partesRetorno.ElementAtOrDefault(0).FromUTF8().ToLower());

            NumeroSessao = partesRetorno.ElementAtOrDefault(0);
            // Field 1 is stored in EEEEE and compared with "06000" in one expression. A missing
            // field gives null, so Sucesso stays false.
            Sucesso = (EEEEE = partesRetorno.ElementAtOrDefault(1)) == "06000";
            CCCC = partesRetorno.ElementAtOrDefault(2);
            Mensagem = partesRetorno.ElementAtOrDefault(3);
            Cod = partesRetorno.ElementAtOrDefault(4);
            MensagemSEFAZ = partesRetorno.ElementAtOrDefault(5);
            // ?.Let runs the decoder only when the field exists, so a missing position stays null
            // rather than being decoded.
            ArquivoCFe = partesRetorno.ElementAtOrDefault(6)?.Let(it => it.FromBase64());
            // Expects exactly 14 digits, from year down to second, parsed with the invariant
            // culture so the machine's locale does not change the result.
            DataHoraEmissao = partesRetorno.ElementAtOrDefault(7)?.Let(it => DateTime.ParseExact(it, "yyyyMMddHHmmss", CultureInfo.InvariantCulture));
            ChaveConsulta = partesRetorno.ElementAtOrDefault(8);
            ValorTotalCFe = partesRetorno.ElementAtOrDefault(9)?.Let(it => it.ToDecimal());
            CpfCnpj = partesRetorno.ElementAtOrDefault(10);
            AssinaturaQrCode = partesRetorno.ElementAtOrDefault(11)?.Let(it => it.FromBase64());

        }

        /// <summary>
        /// Returns quietly only when Sucesso is true. On every other path one of the cases throws,
        /// so code after a call to Validar can rely on the reply being 06000.
        /// </summary>
        public void Validar()
        {
            if (!Sucesso)
            {
                switch (EEEEE)
                {
                    case "06001": throw new ExcMFe(EEEEE + " - Código de ativação inválido.");
                    case "06002": throw new ExcMFe(EEEEE + " - MFE ainda não ativado.");     
                    case "06003": throw new ExcMFe(EEEEE + " - MFE não vinculado ao A.C.");  
                    case "06004": throw new ExcMFe(EEEEE + " - Vinculação do A.C. não confere."); 
                    case "06005": throw new ExcMFe(EEEEE + " - Tamanho do CF-e-MFE superior a 1.500KB."); 
                    case "06006": throw new ExcMFe(EEEEE + " - MFE bloqueado pelo contribuinte."); 
                    case "06007": throw new ExcMFe(EEEEE + " - MFE bloqueado pela SEFAZ."); 
                    case "06008": throw new ExcMFe(EEEEE + " - MFE bloqueado por falta de comunicação."); 
                    case "06009": throw new ExcMFe(EEEEE + " - MFE bloqueado, código de ativação incorreto.");
                    case "06011": throw new ExcMFe(EEEEE + " - MFE bloqueado por vencimento do certificado digital.");
                    case "06098": throw new ExcMFe(EEEEE + " - MFE em processamento .Tente novamente.");
                    // For 06010 the secondary code is checked first. 1409 gets its own exception
                    // type, which a catch can tell apart from other ExcMFe failures.
                    case "06010":
                        switch (CCCC)
                        {
                            case "1409":
                                throw new ExcValorMaximoMFe();
                        }

                        // The secondary code is added only when it is not "0000". For example,
                        // CCCC "1234" gives "06010/1234 - text", while "0000" gives "06010 -
                        // text". This is the same text the default case builds.
                        throw new ExcMFe(EEEEE + (CCCC != "0000" ? "/" + CCCC : "") + " - " + Mensagem.FromUTF8());

                    default: throw new ExcMFe(EEEEE + (CCCC != "0000" ? "/" + CCCC : "") + " - " + Mensagem.FromUTF8());


                }
            }
        }



    }

    /// <summary>
    /// Has the same twelve-field layout as the sale reply, but its success code is "07000" and
    /// field 7 is the cancellation time.
    /// </summary>
    public class ClsMFERetornoCancelarUltimaVenda
    {
        public String NumeroSessao { get; private set; }                    //0
        public String EEEEE { get; private set; }                           //1
        public String CCCC { get; private set; }                            //2
        public String Mensagem { get; private set; }                        //3
        public String Cod { get; private set; }                             //4
        public String MensagemSEFAZ { get; private set; }                   //5
        public String ArquivoCFe { get; private set; }                      //6
        public DateTime? DataHoraCancelamento { get; private set; }              //7
        public String ChaveConsulta { get; private set; }                   //8
        public decimal? ValorTotalCFe { get; private set; }                 //9
        public String CpfCnpj { get; private set; }                         //10
        public String AssinaturaQrCode { get; private set; }                //11
        public Boolean Sucesso { get; private set; } = false;

        public ClsMFERetornoCancelarUltimaVenda(String retornoCancelarUltimaVenda)
        {
            var partesRetorno = retornoCancelarUltimaVenda.Split('|');

            // As with the sale reply, a reply with no '|' is thrown as a lowercased error text.
            if (partesRetorno.Count() == 1)
                throw new ExcMFe(partesRetorno.ElementAtOrDefault(0).FromUTF8().ToLower());
            
                NumeroSessao = partesRetorno.ElementAtOrDefault(0);
                Sucesso = (EEEEE = partesRetorno.ElementAtOrDefault(1)) == "07000";
                CCCC = partesRetorno.ElementAtOrDefault(2);
                Mensagem = partesRetorno.ElementAtOrDefault(3);
                Cod = partesRetorno.ElementAtOrDefault(4);
                MensagemSEFAZ = partesRetorno.ElementAtOrDefault(5);
                ArquivoCFe = partesRetorno.ElementAtOrDefault(6)?.Let(it => it.FromBase64());
                DataHoraCancelamento = partesRetorno.ElementAtOrDefault(7)?.Let(it => DateTime.ParseExact(it, "yyyyMMddHHmmss", CultureInfo.InvariantCulture));
                ChaveConsulta = partesRetorno.ElementAtOrDefault(8);
                ValorTotalCFe = partesRetorno.ElementAtOrDefault(9)?.Let(it => it.ToDecimal());
                CpfCnpj = partesRetorno.ElementAtOrDefault(10);
                // Field 11 has any \x03 control character removed before Base64 decoding. A
                // missing field stays null because of the ?. chain.
                AssinaturaQrCode = partesRetorno.ElementAtOrDefault(11)?.ToString().Replace("\x03", string.Empty)?.Let(it => it.FromBase64());
            
        }


        /// <summary>
        /// Returns only on "07000"; every other code throws. Unlike the sale version, the default
        /// message leaves out CCCC.
        /// </summary>
        public void Validar()
        {
            if (!Sucesso)
            {
                switch (EEEEE)
                {
                    case "07001": throw new ExcMFe(EEEEE + " - Código de ativação inválido.");
                    case "07002": throw new ExcMFe(EEEEE + " - Cupom inválido.");
                    case "07004": throw new ExcMFe(EEEEE + " - Vinculação do A.C. não confere.");
                    case "07006": throw new ExcMFe(EEEEE + " - CFe bloqueado pelo contribuinte.");
                    case "07007": throw new ExcMFe(EEEEE + " - CFe bloqueado pela SEFAZ.");
                    case "07008": throw new ExcMFe(EEEEE + " - CFe bloqueado por falta de comunicação.");
                    case "07009": throw new ExcMFe(EEEEE + " - CFe bloqueado, código de ativação incorreto.");
                    case "07010": throw new ExcMFe(EEEEE + " - CFe emitido há mais de 30 minutos");
                    case "07011": throw new ExcMFe(EEEEE + " - Cfe bloqueado por vencimento do certificado digital.");
                    case "07098": throw new ExcMFe(EEEEE + " - Cfe em processamento .Tente novamente.");
                    default: throw new ExcMFe(EEEEE + " - " + Mensagem.FromUTF8());

                }
            }
        }


    }
}
