using GarriLor.Produto;

namespace GarriLor.InformacaoComplementar
{
    /// <summary>
    /// A product known by the fiscal library only by id, code, description and unit, as the
    /// product exceptions of a complementary information are stored. Its fiscal data are not
    /// loaded, so those getters give empty values.
    /// </summary>
    public class ClsProduto : IProduto
    {
        private readonly long _id;
        private readonly string _codigo;
        private readonly string _descricao;
        private readonly string _unidade;

        public ClsProduto(long pId, string pCodigo, string pDescricao, string pUnidade)
        {
            _id = pId;
            _codigo = pCodigo;
            _descricao = pDescricao;
            _unidade = pUnidade;
        }

        public ClsNFeFrameworkColumnDB ColumnDB => new ClsNFeFrameworkColumnDB("id_produto", NpgsqlTypes.NpgsqlDbType.Bigint, null, _id, true);
        public bool IsProdutoFinanceiro => false;
        public long GetId() => _id;
        public string GetCodigo() => _codigo;
        public string GetDescricao() => _descricao;
        public string GetUnidade() => _unidade;
        public string GetCEAN() => "";
        public string GetCEANTrib() => "";
        public decimal GetPeso() => 0;
        public int GetNumeroCasasDecimaisUnidade() => 0;
        public decimal GetValorTributos() => 0;
        public decimal GetPrecoVenda() => 0;
        public decimal GetFatorConversaoUnTributavel() => 1;
        public string GetUnidadeTributavel() => _unidade;
        public string GetCodNcm() => "";
        public string GetCodigoSitTrib() => "";
        public string GetExNcm() => "";
        public string GetCEST() => "";
        public decimal GetAliqAdRem() => 0;
        public decimal GetAliqICMS(bool saida) => 0;
    }
}
