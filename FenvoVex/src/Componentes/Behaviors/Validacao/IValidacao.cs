using System.Collections.Generic;

namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// Uma regra de validação do conteúdo de um controle.
    /// </summary>
    public interface IValidacao
    {
        ClsResultadoValidacao Validar();
    }

    /// <summary>
    /// Controle cujo valor é conferido pelas validações que ele informa (FrmDefault.ValidarConteudoComponentes).
    /// </summary>
    public interface IValidacaoOwner
    {
        string Valor { get; }

        List<IValidacao> GetValidacoes();
    }
}
