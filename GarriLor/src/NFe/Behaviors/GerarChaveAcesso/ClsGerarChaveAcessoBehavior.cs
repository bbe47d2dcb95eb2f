/*
 * Holds the shared access-key layout, its modulo-11 check digit and the factory that picks a
 * generator by version.
 */
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NotaFiscal;
using System;

namespace GarriLor.NFe.Behaviors.GerarChaveAcesso
{
    public abstract class ClsGerarChaveAcessoBehavior
    {
        public abstract string GetChaveAcesso(int cnf, int serie, int numeroNFe, EnumTipoEmissao tipoEmissao, DateTime dataEmissao, EnumModeloNF modelo, string versao, int codigoEstado, string cnpjEmitente);

        /// <summary>
        /// The key is built from the state code unpadded, then yyMM, the CNPJ padded to 14 digits,
        /// the model in 2 digits, the series in 3 and the number in 9, then the emission type
        /// unpadded and cnf in 8 digits. With a two-digit state code and a one-digit type, this
        /// comes to 43 digits.
        /// </summary>
        public static string GetChaveSemDV(int cnf, int serie, int numeroNFe, DateTime dataEmissao, EnumTipoEmissao tipoEmissao, EnumModeloNF modelo, int codigoEstado, string cnpjEmitente)
        {
            string chave = codigoEstado.ToString() +
                           dataEmissao.ToString("yyMM") +
                           cnpjEmitente.RemoverMascaraCpfCnpj().PadLeft(14, '0') +
                           ((int)modelo).ToString("00") +
                           serie.ToString("000") +
                           numeroNFe.ToString("000000000") +
                           ((int)tipoEmissao).ToString() +
                           cnf.ToString("00000000");

            return chave;
        }

        public static int GetDV(int cnf, int serie, int numeroNFe, DateTime dataEmissao, EnumTipoEmissao tipoEmissao, EnumModeloNF modelo, int codigoEstado, string cnpjEmitente)
        {
            return ClsStatica.CalculaDVModulo11(GetChaveSemDV(cnf, serie, numeroNFe, dataEmissao, tipoEmissao, modelo, codigoEstado, cnpjEmitente), 0, true);
        }

        /// <summary>
        /// Maps 1.10 and 2.00 to their own generators, and both 3.10 and 4.00 to
        /// ClsGerarChaveAcesso3. Any other version string throws.
        /// </summary>
        public static ClsGerarChaveAcessoBehavior Get(string versao)
        {
            switch (versao)
            {
                case "1.10":
                    return new ClsGerarChaveAcesso1();
                case "2.00":
                    return new ClsGerarChaveAcesso2();                
                case "3.10":
                case "4.00":
                    return new ClsGerarChaveAcesso3();
                default:
                    throw new Exception("Versão da NF-e não identificada.");
            }
        }
      
    }
}
