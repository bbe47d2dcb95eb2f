namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    /// <summary>
    /// Classe que representa uma categoria do catálogo do IFood ou 99Food.
    /// </summary>
    public class ClsLojasOnlineCategoria
    {
        /// <summary>
        /// Código universal da categoria.
        /// </summary>
        public string Id { get; protected set; }

        /// <summary>
        /// Nome da categoria.
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Nome completo da categoria.
        /// </summary>
        public string NomeCompleto { get; set; }

        /// <summary>
        /// Construtor vazio.
        /// </summary>
        public ClsLojasOnlineCategoria()
        {
        }

        /// <summary>
        /// Instanica uma nova instãncia desta classe.
        /// </summary>
        /// <param name="id">Código universal da categoria.</param>
        /// <param name="nome">Nome da categoria.</param>
        /// <param name="nomeCompleto">Nome completo da categoria.</param>
        public ClsLojasOnlineCategoria(string id, string nome, string nomeCompleto) : this()
        {
            // Id has a protected setter, so outside code can set it only through this constructor.
            this.Id = id;
            this.Nome = nome;
            this.NomeCompleto = nomeCompleto;
        }
    }
}
