/*
 * Exception with a fixed message stating that the company data was not registered.
 */
using System;

namespace QualaRio.DadosEmpresa
{
    public class ExcDadosEmpresaNaoCadastrados : Exception
    {
        public ExcDadosEmpresaNaoCadastrados() : base("Os dados da empresa não foram cadastrados.")
        {
        }
    }
}
