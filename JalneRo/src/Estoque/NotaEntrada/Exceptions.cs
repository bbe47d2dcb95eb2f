using System;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ExcCpfCnpjTranspNaoInformado : Exception
    {
        public ExcCpfCnpjTranspNaoInformado() : base("CPF/CNPJ da transportadora não informado.")
        {
        }
    }

    public class ExcFornecedorNaoInformado : Exception
    {
        public ExcFornecedorNaoInformado() : base("Fornecedor não informado")
        {
        }
    }

    public class ExcNotaEntradaExistente : Exception
    {
        /// <summary>
        /// Carries the already-existing note so a handler can inspect it instead of only reading
        /// the message; it is set once in the constructor.
        /// </summary>
        public ClsNotaEntrada NotaEntrada { get; private set; }

        public ExcNotaEntradaExistente(ClsNotaEntrada pNotaEntrada) : base("Nota de entrada já existente.")
        {
            NotaEntrada = pNotaEntrada;
        }
    }

    public class ExcProdutoNaoCadastrado : Exception
    {
        public ExcProdutoNaoCadastrado() : base("Produto não cadastrado")
        {
        }

        /// <summary>
        /// This overload replaces the default message with the caller's text.
        /// </summary>
        public ExcProdutoNaoCadastrado(string pMensagem) : base(pMensagem)
        {
        }
    }

    /// <summary>
    /// The message text comes entirely from the caller.
    /// </summary>
    public class ExcConvertendoCFOP : Exception
    {
        public ExcConvertendoCFOP(string pMensagem) : base(pMensagem)
        {
        }
    }

    public class ExcConvertendoCstCsosn : Exception
    {
        public ExcConvertendoCstCsosn(string pMensagem) : base(pMensagem)
        {
        }
    }

    /// <summary>
    /// Inherits from ExcConvertendoCstCsosn, so a handler catching the base type also catches this
    /// case.
    /// </summary>
    public class ExcConvertendoCstCsosnRegimeDiferente : ExcConvertendoCstCsosn
    {
        /// <summary>
        /// Keeps the code that was passed in, which is the same value interpolated into the
        /// message.
        /// </summary>
        public string CstCsosn { get; private set; }

        public ExcConvertendoCstCsosnRegimeDiferente(string pCstCsosn) : base($"O regime tributário do fornecedor não é o mesmo da empresa.\nConfigure a conversão para o CST/CSOSN \"{pCstCsosn}\" em configurações da nota de entrada")
        {
            CstCsosn = pCstCsosn;
        }
    }
}
