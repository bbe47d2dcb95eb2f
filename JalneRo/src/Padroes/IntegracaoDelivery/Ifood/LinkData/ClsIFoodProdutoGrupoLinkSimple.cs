/*
 * Holds the link between one iFood product and one iFood group, with the ordering, active flag,
 * sale price and external code of that pairing. The constructor sets all six backing fields, and
 * each property reads and writes its field with no checks.
 */
namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsIFoodProdutoGrupoLinkSimple
    {
        private string _idProdutoIfood;
        private string _idGrupoIfood;
        private bool _inativo;
        private decimal _precoVenda;
        private string _externalCode;
        private long _ordem;
        /// <summary>
        /// Ordem is the third argument here but the third field declared, and inativo comes before
        /// precoVenda; positional callers must follow this order, and a null external code or id is
        /// stored as given.
        /// </summary>
        public ClsIFoodProdutoGrupoLinkSimple(string idProdutoIfood, string idGrupoIfood, long ordem, bool inativo, decimal precoVenda, string externalCode)
        {
            _idProdutoIfood = idProdutoIfood;
            _idGrupoIfood = idGrupoIfood;
            _ordem = ordem;
            _inativo = inativo;
            _precoVenda = precoVenda;
            _externalCode = externalCode;
        }

        public string IdProdutoIfood
        {
            get => _idProdutoIfood; set => _idProdutoIfood = value;
        }
        public string IdGrupoIfood
        {
            get => _idGrupoIfood; set => _idGrupoIfood = value;
        }
        public long Ordem
        {
            get => _ordem; set => _ordem = value;
        }
        public bool Inativo
        {
            get => _inativo; set => _inativo = value;
        }
        public decimal PrecoVenda
        {
            get => _precoVenda; set => _precoVenda = value;
        }
        public string ExternalCode
        {
            get => _externalCode; set => _externalCode = value;
        }

    }
}
