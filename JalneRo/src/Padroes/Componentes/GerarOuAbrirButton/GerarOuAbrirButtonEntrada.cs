namespace JalneRo.Padroes.Componentes.GerarOuAbrirButton
{
    /// <summary>
    /// Botão que gera ou abre a entrada de estoque relacionada.
    /// </summary>
    public class GerarOuAbrirButtonEntrada : GerarOuAbrirButton
    {
        public override string TextoGerar => "Gerar Entrada";
        public override string TextoAbrir => "Abrir Entrada";
    }
}
