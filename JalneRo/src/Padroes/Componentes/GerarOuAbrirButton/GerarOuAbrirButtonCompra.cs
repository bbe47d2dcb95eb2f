namespace JalneRo.Padroes.Componentes.GerarOuAbrirButton
{
    /// <summary>
    /// Botão que gera ou abre a compra relacionada.
    /// </summary>
    public class GerarOuAbrirButtonCompra : GerarOuAbrirButton
    {
        public override string TextoGerar => "Gerar Compra";
        public override string TextoAbrir => "Abrir Compra";
    }
}
