/*
 * Holds one store's stock figure for a product and fetches it from that store's database over
 * Npgsql. ConsultarEstoqueItem runs AtualizarEstoque on a new thread. That method opens a
 * connection through the store, looks the product up by its sync code, and stores the quantity,
 * decimal places and negative-transfer flag. It then raises EstoqueAtualizado with the outcome.
 * EstoqueDisplay turns the current status into the text shown for the store.
 */
using System;
using System.Threading;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
    public class ClsConsultaEstoqueLojasItem
    {
        private readonly ClsConsultaEstoqueLojas _owner;
        private readonly ClsDadosEmpresaLoja _loja;
        private EventEstoqueAtualizado _estoqueAtualizado;
        public event EventEstoqueAtualizado EstoqueAtualizado
        {
            add { if (_estoqueAtualizado == null) _estoqueAtualizado = value; else _estoqueAtualizado += value; }
            remove { if (_estoqueAtualizado != null) _estoqueAtualizado -= value; }
        }

        public string CodigoLoja => _loja.CodigoDisplay;
        public string DescricaoLoja => _loja.Descricao;
        public decimal QtdEstoque => _qtdEstoque.Valor;
        private StatusConsulta SituacaoConsulta => _situacaoConsulta;
        /// <summary>
        /// Before a query ends this reads "Consultando...". After a success it shows QtdEstoque
        /// formatted with the current culture, so 12.5 shows as "12,5" under a Brazilian culture.
        /// </summary>
        public string EstoqueDisplay
        {
            get
            {
                switch (_situacaoConsulta)
                {
                    case StatusConsulta.Consultando:
                        return "Consultando...";
                    case StatusConsulta.ConsultaBemSucedida:
                        return QtdEstoque.ToString();
                    case StatusConsulta.ProdutoNaoEncontrado:
                        return "Produto não encontrado.";
                    case StatusConsulta.Erro:
                        return "Sem comunicação.";
                    default:
                        throw new Exception("Situação não identificada.");
                }
            }
        }
        private readonly ClsQtdEstoque _qtdEstoque = new ClsQtdEstoque();
        /// <summary>
        /// Starts as Consultando, so an item shown before its query finishes reports progress
        /// instead of its placeholder quantity.
        /// </summary>
        private StatusConsulta _situacaoConsulta = StatusConsulta.Consultando;

        /// <summary>
        /// Filled only by a successful query and stays false until then.
        /// </summary>
        private bool _permitirTransferenciaComEstoqueNegativo;
        public bool PermitirTransferenciaComEstoqueNegativo => _permitirTransferenciaComEstoqueNegativo;

        /// <summary>
        /// pQtdEstoque is only a starting value; the owner passes 0 and a successful query
        /// overwrites it.
        /// </summary>
        public ClsConsultaEstoqueLojasItem(ClsConsultaEstoqueLojas pOwner, ClsDadosEmpresaLoja pLoja, decimal pQtdEstoque)
        {
            if (pOwner == null) throw new Exception("Gerenciador de consulta do estoque nas lojas não informado.");
            if (pLoja == null) throw new Exception("Loja não informada.");

            _owner = pOwner;
            _loja = pLoja;
            _qtdEstoque.Valor = pQtdEstoque;
        }

        public ClsConsultaEstoqueLojas GetOwner()
        {
            return _owner;
        }

        public ClsDadosEmpresaLoja GetLoja()
        {
            return _loja;
        }

        /// <summary>
        /// The thread is neither kept nor joined, so the caller learns the result only through
        /// EstoqueAtualizado, raised on that thread.
        /// </summary>
        public void ConsultarEstoqueItem()
        {
            ThreadStart threadStart = new ThreadStart(AtualizarEstoque);
            Thread thread = new Thread(threadStart);
            thread.Start();
        }

        public void AtualizarEstoque()
        {
            try
            {
                // Reset at the start so a repeated query reads as in progress while it runs.
                _situacaoConsulta = StatusConsulta.Consultando;
                NpgsqlConnection conn = _loja.GetNewConnection();
                conn.Open();
                try
                {
                    NpgsqlCommand cmdConsulta = new NpgsqlCommand(@"
                            SELECT 
                                qtd_estoque, 
                                numero_casas_decimais, 
                                permitir_transferencia_com_estoque_negativo
                            FROM 
                                config_produto,
                                produto 
                                INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade
                            WHERE 
                                codigo_sinc = @codigo_sinc;
                        ");
                    cmdConsulta.Connection = conn;
                    // The product is matched by the owner's product sync code, and the query runs
                    // on the connection _loja supplies.
                    cmdConsulta.Parameters.Add("@codigo_sinc", NpgsqlDbType.Text).Value = _owner.GetProduto().CodigoSinc;
                    NpgsqlDataReader reader = cmdConsulta.ExecuteReader();
                    if (reader.HasRows)
                    {
                        // Only the first returned row is read.
                        reader.Read();
                        _qtdEstoque.Valor = reader.GetDecimal(reader.GetOrdinal("qtd_estoque"));
                        _qtdEstoque.NumeroCasasDecimais = reader.GetInt32(reader.GetOrdinal("numero_casas_decimais"));
                        _permitirTransferenciaComEstoqueNegativo = reader.GetBoolean(reader.GetOrdinal("permitir_transferencia_com_estoque_negativo"));
                        reader.Close();
                        _situacaoConsulta = StatusConsulta.ConsultaBemSucedida;
                    }
                    else
                    {
                        // With no matching row, quantity, decimal places and the transfer flag
                        // keep whatever values they held before.
                        _situacaoConsulta = StatusConsulta.ProdutoNaoEncontrado;
                    }
                }
                catch
                {
                    // Closes the connection on failure, then rethrows to the outer catch, which
                    // marks the item as Erro.
                    conn.Close();
                    throw;
                }
                conn.Close();
                _estoqueAtualizado?.Invoke(this, _situacaoConsulta);
            }
            catch
            {
                // Any failure, from opening the connection to reading a column, ends here and is
                // shown as "Sem comunicação.".
                _situacaoConsulta = StatusConsulta.Erro;
                _estoqueAtualizado?.Invoke(this, StatusConsulta.Erro);
            }
        }
    }
}
