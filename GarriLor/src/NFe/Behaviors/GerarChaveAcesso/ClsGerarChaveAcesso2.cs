/*
 * Builds version 2.00 access keys. Any other version throws, and a cnf of zero or below returns an
 * empty string.
 */
using GarriLor.NotaFiscal;
using System;

namespace GarriLor.NFe.Behaviors.GerarChaveAcesso
{
    public class ClsGerarChaveAcesso2 : ClsGerarChaveAcessoBehavior
    {
        public override string GetChaveAcesso(int cnf, int serie, int numeroNFe, EnumTipoEmissao tipoEmissao, DateTime dataEmissao, EnumModeloNF modelo, string versao, int codigoEstado, string cnpjEmitente)
        {
            if (versao != "2.00")
                throw new Exception("Versão da NF-e inválida.");

            if (cnf > 0)
            {
                // The base layout is built once for the key and again inside GetDV. The check
                // digit is appended as a single character.
                string chave = GetChaveSemDV(cnf, serie, numeroNFe, dataEmissao, tipoEmissao, modelo, codigoEstado, cnpjEmitente);
                int digito = GetDV(cnf, serie, numeroNFe, dataEmissao, tipoEmissao, modelo, codigoEstado, cnpjEmitente);

                string retorno = chave + digito.ToString();

                return retorno;
            }

            return "";
        }
    }
}
