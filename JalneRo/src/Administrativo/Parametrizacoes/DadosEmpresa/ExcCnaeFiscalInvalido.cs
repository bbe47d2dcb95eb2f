/*
 * Exception for an invalid CNAE Fiscal; its fixed Portuguese message says it must have 7
 * characters.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public class ExcCnaeFiscalInvalido : Exception
    {
        public ExcCnaeFiscalInvalido() : base("CNAE Fiscal inválido.\nO CNAE Fiscal deve ter 7 caracteres.")
        { }
    }

}
