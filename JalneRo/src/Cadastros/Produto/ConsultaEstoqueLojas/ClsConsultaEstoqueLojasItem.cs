/*
 * Looks up the stock quantity of the owner's product in one store's database and exposes the
 * result as a number and as display text. ConsultarEstoqueItem runs AtualizarEstoque on a new
 * thread. That method marks the query as running, reads qtd_estoque and numero_casas_decimais by
 * product code, and sets the status from the outcome. It then raises EstoqueAtualizado with that
 * status, which the owning ClsConsultaEstoqueLojas subscribes to and relays.
 */
using System;
using System.Threading;

using Npgsql;

using FenvoVex;

using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Cadastros.Produto.ConsultaEstoqueLojas {
    /// <summary>
    /// Utilizada para consultar o estoque do produto em uma loja.
    /// </summary>
    public class ClsConsultaEstoqueLojasItem {
        private readonly ClsConsultaEstoqueLojas _owner;
        private readonly ClsDadosEmpresaLoja _loja;
        /// <summary>
        /// Holds the quantity together with the number of decimal places read from the store's unit
        /// of measure.
        /// </summary>
        private readonly ClsDecimal _qtdEstoque = new ClsDecimal();
        private EventEstoqueAtualizado _estoqueAtualizado;
        /// <summary>
        /// The worker thread writes this status and EstoqueDisplay reads it to choose the text
        /// shown.
        /// </summary>
        private StatusConsulta _situacaoConsulta;

        public event EventEstoqueAtualizado EstoqueAtualizado {
            add {
                if (_estoqueAtualizado == null) {
                    _estoqueAtualizado = value;
                } else {
                    _estoqueAtualizado += value;
                }
            }
            remove {
                if (_estoqueAtualizado != null) {
                    _estoqueAtualizado -= value;
                }
            }
        }

        #region prop
        public String DescricaoLoja {
            get {
                return _loja.Descricao;
            }
        }

        public Decimal QtdEstoque {
            get {
                return _qtdEstoque.Valor;
            }
        }

        /// <summary>
        /// Maps the status to text. For example, ConsultaBemSucedida with a quantity of 12.5 gives
        /// the Decimal's ToString under the current culture. Any status outside the four cases
        /// throws.
        /// </summary>
        public String EstoqueDisplay {
            get {
                switch (_situacaoConsulta) {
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

        private StatusConsulta SituacaoConsulta {
            get {
                return _situacaoConsulta;
            }
        }
        #endregion

        #region construtor
        /// <summary>
        /// Both owner and store are required. The quantity only sets the starting value, because a
        /// successful query overwrites it.
        /// </summary>
        public ClsConsultaEstoqueLojasItem(ClsConsultaEstoqueLojas pOwner, ClsDadosEmpresaLoja pLoja, Decimal pQtdEstoque) {
            if (pOwner == null) {
                throw new Exception("Gerenciador de consulta do estoque nas lojas não informado.");
            }

            if (pLoja == null) {
                throw new Exception("Loja não informada.");
            }

            _owner = pOwner;
            _loja = pLoja;
            _qtdEstoque.Valor = pQtdEstoque;
        }
        #endregion

        #region get
        public ClsConsultaEstoqueLojas GetOwner() {
            return _owner;
        }

        public ClsDadosEmpresaLoja GetLoja() {
            return _loja;
        }
        #endregion

        /// <summary>
        /// Starts the thread and returns without waiting, so the result is only available through
        /// the event. A new Thread is a foreground thread by default, so a running query keeps the
        /// process alive until it ends.
        /// </summary>
        public void ConsultarEstoqueItem() {
            ThreadStart wExecutar = new ThreadStart(AtualizarEstoque);
            Thread wIam = new Thread(wExecutar);

            wIam.Start();
        }

        /// <summary>
        /// Atualiza a qtd do estoque do produto na loja
        /// </summary>
        public void AtualizarEstoque() {
            try {
                // The status is set before connecting so EstoqueDisplay shows "Consultando..."
                // while the query runs; no event is raised for this state.
                _situacaoConsulta = StatusConsulta.Consultando;

                //Obtendo a qtd atual do estoque
                NpgsqlConnection wConnection = _loja.GetNewConnection();
                wConnection.Open();

                try {
                    // The product code is passed as a parameter. The join with prod_unidade
                    // supplies the decimal places of the product's unit.
                    NpgsqlCommand wLoadCommand = new NpgsqlCommand("SELECT qtd_estoque, numero_casas_decimais " +
                            "FROM produto " +
                            "INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade " +
                            "WHERE produto_codigo = @produto_codigo;");

                    wLoadCommand.Connection = wConnection;
                    wLoadCommand.Parameters.Add("@produto_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = _owner.GetProduto().Codigo;

                    NpgsqlDataReader wLoadReader = wLoadCommand.ExecuteReader();

                    // Only the first row is used. No rows means the product code does not exist in
                    // this store.
                    if (wLoadReader.HasRows) {
                        wLoadReader.Read();

                        // The casts expect numeric and integer columns; a different type throws
                        // here and ends in the Erro status.
                        _qtdEstoque.Valor = (Decimal)wLoadReader["qtd_estoque"];
                        _qtdEstoque.NumeroCasasDecimais = (Int32)wLoadReader["numero_casas_decimais"];

                        wLoadReader.Close();

                        _situacaoConsulta = StatusConsulta.ConsultaBemSucedida;
                    } else {
                        _situacaoConsulta = StatusConsulta.ProdutoNaoEncontrado;
                    }
                } catch {
                    wConnection.Close();
                    throw;
                }

                //fechando conexão antes do retorno
                wConnection.Close();

                // Subscribers are notified only after the connection is closed, and they run on
                // this worker thread.
                if (_estoqueAtualizado != null) {
                    _estoqueAtualizado(this, _situacaoConsulta);
                }
            } catch {
                _situacaoConsulta = StatusConsulta.Erro;

                if (_estoqueAtualizado != null) {
                    _estoqueAtualizado(this, StatusConsulta.Erro);
                }
            }
        }
    }
}
