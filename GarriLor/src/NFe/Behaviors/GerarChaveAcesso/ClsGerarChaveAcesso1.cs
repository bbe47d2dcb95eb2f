/*
 * Builds access keys for version 1.10 notes and computes a weighted modulo-11 check digit over a
 * key assembled from a note object. GetChaveAcesso checks the version and builds the key string.
 * The check digit it appends comes from the base class GetDV, which computes over GetChaveSemDV's
 * layout, not over the string built here. GetDV(ClsNFe) is a separate calculation that rebuilds
 * the key from the note's own properties.
 */
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NotaFiscal;
using System;

namespace GarriLor.NFe.Behaviors.GerarChaveAcesso
{
    public class ClsGerarChaveAcesso1 : ClsGerarChaveAcessoBehavior
    {
        public override string GetChaveAcesso(int cnf, int serie, int numeroNFe, EnumTipoEmissao tipoEmissao, DateTime dataEmissao, EnumModeloNF modelo, string versao, int codigoEstado, string cnpjEmitente)
        {
            if (versao != "1.10")
                throw new Exception("Versão da NF-e inválida.");

            // When cnf is zero or negative, no key is built and an empty string is returned.
            if (cnf > 0)
            {
                // A state code such as 35 passes. A one-digit code such as 5 throws.
                if (!(codigoEstado.ToString().Trim().Length == 2))
                    throw new Exception("Código do Estado do Município de Ocorrência é inválido." + "\nCódigo: " + codigoEstado.ToString());

                // The year must have four digits, because Substring(2, 2) keeps its last two and a
                // shorter year throws. The CNPJ is only unmasked, not padded.
                string chave = codigoEstado.ToString() +
                               dataEmissao.Year.ToString("00").Substring(2, 2) +
                               dataEmissao.Month.ToString("00") +
                               cnpjEmitente.RemoverMascaraCpfCnpj() +
                               ((int)modelo).ToString("00") +
                               serie.ToString("000") +
                               numeroNFe.ToString("000000000") +
                               cnf.ToString("000000000");
                return chave + GetDV(cnf, serie, numeroNFe, dataEmissao, tipoEmissao, modelo, codigoEstado, cnpjEmitente).ToString();
            }

            return "";
        }

        public int GetDV(ClsNFe pNFe)
        {
            var chave =  pNFe.Emitente.Cidade.CodigoEstado.ToString() +
                          pNFe.DataEmissao.Year.ToString("00").Substring(2, 2) +
                          pNFe.DataEmissao.Month.ToString("00") +
                          pNFe.Emitente.CNPJ.RemoverMascaraCpfCnpj() +
                          ((int)pNFe.Modelo).ToString("00") +
                          pNFe.Serie.ToString("000") +
                          pNFe.NumeroNFe.ToString("000000000") +
                          pNFe.CNF.ToString("000000000");

            // The loop reads 43 characters. A shorter key throws an index error and a non-digit
            // character makes int.Parse throw.
            char[] aposicao = chave.ToCharArray();
            char[] apeso = new char[43];

            // These weights repeat 4, 3, 2 and then 9 down to 2, so they cycle from 2 to 9 counted
            // from the rightmost position.
            apeso[0] = '4';
            apeso[1] = '3';
            apeso[2] = '2';
            apeso[3] = '9';
            apeso[4] = '8';
            apeso[5] = '7';
            apeso[6] = '6';
            apeso[7] = '5';
            apeso[8] = '4';
            apeso[9] = '3';
            apeso[10] = '2';
            apeso[11] = '9';
            apeso[12] = '8';
            apeso[13] = '7';
            apeso[14] = '6';
            apeso[15] = '5';
            apeso[16] = '4';
            apeso[17] = '3';
            apeso[18] = '2';
            apeso[19] = '9';
            apeso[20] = '8';
            apeso[21] = '7';
            apeso[22] = '6';
            apeso[23] = '5';
            apeso[24] = '4';
            apeso[25] = '3';
            apeso[26] = '2';
            apeso[27] = '9';
            apeso[28] = '8';
            apeso[29] = '7';
            apeso[30] = '6';
            apeso[31] = '5';
            apeso[32] = '4';
            apeso[33] = '3';
            apeso[34] = '2';
            apeso[35] = '9';
            apeso[36] = '8';
            apeso[37] = '7';
            apeso[38] = '6';
            apeso[39] = '5';
            apeso[40] = '4';
            apeso[41] = '3';
            apeso[42] = '2';

            int total = 0;
            int resto = 0;
            int retorno = 0;

            for (int i = 0; i < apeso.Length; i++)
            {
                total += (int.Parse(aposicao[i].ToString()) * int.Parse(apeso[i].ToString()));
            }

            // A remainder of 0 or 1 gives digit 0; otherwise the digit is 11 minus the remainder.
            // A total of 105 leaves 6 and gives 5, while a total of 100 leaves 1 and gives 0.
            resto = total % 11;
            if (resto != 0 && resto != 1)
            {
                retorno = 11 - resto;
            }
            else
                retorno = 0;

            return retorno;
        }
    }
}
