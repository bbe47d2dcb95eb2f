namespace JalneRo.Padroes.Componentes.GerarOuAbrirButton
{
    /// <summary>
    /// Botão que gera ou abre a NF-e relacionada.
    /// </summary>
    public class GerarOuAbrirButtonNFe : GerarOuAbrirButton
    {
        public override string TextoGerar => "Gerar NF-e";
        public override string TextoAbrir => "Abrir NF-e";
    }
}
