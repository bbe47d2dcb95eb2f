namespace JalneRo.Padroes.Componentes.GerarOuAbrirButton
{
    /// <summary>
    /// Botão que gera ou abre a nota fiscal de entrada relacionada.
    /// </summary>
    public class GerarOuAbrirButtonNF : GerarOuAbrirButton
    {
        public override string TextoGerar => "Gerar NF";
        public override string TextoAbrir => "Abrir NF";
    }
}
