/*
 * Declares the program's exception types. The display-scaling and monitor exceptions carry fixed
 * Portuguese title and message text in their own read-only properties, for showing to the user.
 * The rest either pass a fixed message to the base Exception or, for the network one, pass on a
 * caller's message and inner exception.
 */
using System;

namespace JalneRo.Exceptions
{
    /// <summary>
    /// No constructor passes text to the base class, so Exception.Message keeps its default and the
    /// user-facing text is read only from Titulo, Mensagem and TituloTopMost.
    /// </summary>
    public class ExcErroObtencaoEscala : Exception
    {
        public string Titulo { get => "Erro de escala do Windows"; }

        public string Mensagem { get => @"Não foi possível obter a informação de escala do dispositivo Windows, acesse as configurações de tela/vídeo e reinicie o sistema"; }

        public string TituloTopMost { get => "Não foi possível obter a escala do Windows"; }
    }

    public class ExcEscalaWindowsNaoCompativel : Exception
    {
        public string Titulo { get => "Incompatibilidade de escala do Windows"; }

        public string Mensagem { get => @"A escala de exibição do Windows não está configurada em 100%, podendo ocasionar comportamentos inesperados na visualização do sistema."; }

        /// <summary>
        /// Builds on Mensagem, so changing that text also changes this longer version, which adds
        /// instructions about the "Editar" button and restarting.
        /// </summary>
        public string MensagemComConfig { get => Mensagem + "\n\nPara corrigir, clique em \"Editar\" para alterar a opção de \"Escala\" para 100%.\n\n Após realizar a alteração, reinicie o sistema novamente para aplicar a escala configurada."; }

        public string MensagemTopMost { get => "Escala do Windows incompatível com o sistema."; }
    }

    public class ExcMonitorNaoIdentificado : Exception
    {
        public string Titulo { get => "Erro na identificação dos monitores"; }

        public string Mensagem { get => @"Não foi possível identificar monitores conectados. Reinicie o sistema e tente novamente."; }

        public string TituloTopMost { get => "Monitores não identificados."; }
    }

    public class ExcNetworkUnavailable : Exception
    {
        /// <summary>
        /// The only type here that keeps a caller-supplied message and inner exception instead of
        /// fixed text.
        /// </summary>
        public ExcNetworkUnavailable(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Has no access modifier, so like ExcFornecedor it is internal and visible only inside this
    /// assembly.
    /// </summary>
    class ClsExcUniqueKey : Exception
    {
        public ClsExcUniqueKey() : base("Registro já salvo no Banco de Dados.")
        {
        }
    }

    class ExcFornecedor : Exception
    {
        public ExcFornecedor() : base("Fornecedor não informado.")
        {
        }
    }

    public class ExcAcessoNegado : Exception
    {
        public ExcAcessoNegado() : base("Acesso negado.")
        {
        }
    }

    public class ExcMinimoParcelas : Exception
    {
        public ExcMinimoParcelas() : base("Deve ter no mínimo uma parcela")
        {
        }
    }
}
