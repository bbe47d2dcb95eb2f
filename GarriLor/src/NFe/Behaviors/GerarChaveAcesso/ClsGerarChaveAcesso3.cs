/*
 * Builds access keys for versions 3.10 and 4.00 without checking the version. It appends the base
 * check digit to the base layout, and a cnf of zero or below gives an empty string.
 */
using GarriLor.NotaFiscal;
using System;

namespace GarriLor.NFe.Behaviors.GerarChaveAcesso
{
    public class ClsGerarChaveAcesso3 : ClsGerarChaveAcessoBehavior
    {
        public override string GetChaveAcesso(int cnf, int serie, int numeroNFe, EnumTipoEmissao tipoEmissao, DateTime dataEmissao, EnumModeloNF modelo, string versao, int codigoEstado, string cnpjEmitente)
        {
            if (cnf > 0)
            {             
                string chave = GetChaveSemDV(cnf, serie, numeroNFe, dataEmissao, tipoEmissao, modelo, codigoEstado, cnpjEmitente);
                int digito = GetDV(cnf, serie, numeroNFe, dataEmissao, tipoEmissao, modelo, codigoEstado, cnpjEmitente);

                string retorno = chave + digito.ToString();

                return retorno;
            }

            return "";
        }
    }
}
