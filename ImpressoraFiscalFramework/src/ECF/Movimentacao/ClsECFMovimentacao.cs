/*
 * Base for fiscal-printer documents (fiscal receipts and other documents) stored in PostgreSQL
 * through Npgsql. Subclasses supply the table, the id column and the actual write through
 * SaveMovimentacaoECF. Save wraps that write and, when the database reports no fiscal-day
 * movement, refreshes product flash quantities and hashes. Each instance owns a ClsHash built from
 * itself and a ClsHashController whose hashed list holds only itself. The static readers query
 * both document tables and hand each row to the matching subclass loader.
 */
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;
using Npgsql;
using System;
using System.Collections.Generic;

namespace ImpressoraFiscalFramework.ECF.Movimentacao
{
    /// <summary>
    /// Implements both IOwnerHash and IHash, so the same object owns the hash controller and is the
    /// only entry it controls.
    /// </summary>
    public abstract class ClsECFMovimentacao : IOwnerHash, IHash
    {
        protected long _id;
        private ClsECF _ecf;
        private long _coo;
        private DateTime _dataHoraInicioEmissao;
        private DateTime _dataHoraFinalEmissao;
        private DateTime _dataMovimento;
        /// <summary>
        /// Starts empty rather than null. The MeiosPagamento getter throws only if this is set to
        /// null through the setter or the loading constructor.
        /// </summary>
        private List<ClsECFMovimentacaoMeioPagamento> _meiosPagamento = new List<ClsECFMovimentacaoMeioPagamento>();
        private ClsHashController _hashController;
        private ClsHash _hash;

        public abstract bool IsCupomFiscal { get; }

        protected abstract void SaveMovimentacaoECF(NpgsqlConnection pConnection);

        public abstract string GetNomeTabela();
        public abstract string GetNomeColunaId();
        public abstract object GetValorColunaId();

        public ClsECF ECF
        {
            get
            {
                return _ecf;
            }
            set
            {
                // Rejects null, so once set the ECF cannot be cleared. The parameterless
                // constructor still leaves it null until it is assigned.
                if (value != null)
                {
                    _ecf = value;
                }
                else
                {
                    throw new ExcImpressoraFiscalFramework("ECF não informada.");
                }
            }
        }

        public long COO
        {
            get
            {
                return _coo;
            }
            set
            {
                _coo = value;
            }
        }

        public string COODisplay
        {
            get
            {
                // Zero-pads to six digits, so COO 42 gives "000042"; values with more digits print
                // in full.
                return COO.ToString("000000");
            }
        }

        public DateTime DataHoraInicioEmissao
        {
            get
            {
                return _dataHoraInicioEmissao;
            }

            set
            {
                _dataHoraInicioEmissao = value;
            }
        }

        public DateTime DataHoraFinalEmissao
        {
            get
            {
                return _dataHoraFinalEmissao;
            }

            set
            {
                _dataHoraFinalEmissao = value;
            }
        }

        public DateTime DataMovimento
        {
            get
            {
                return _dataMovimento;
            }

            set
            {
                _dataMovimento = value;
            }
        }

        public List<ClsECFMovimentacaoMeioPagamento> MeiosPagamento
        {
            get
            {
                if (_meiosPagamento == null)
                {
                    throw new ExcImpressoraFiscalFramework("Os meios de pagamento do cupom fiscal não foram carregados.");
                }
                return _meiosPagamento;
            }

            set
            {
                _meiosPagamento = value;
            }
        }

        public bool TemDataHoraFinalEmissao
        {
            get
            {
                // DateTime.MinValue is the default left by the constructors that take no final
                // emission time, so it counts as "not finished".
                return DataHoraFinalEmissao != DateTime.MinValue;
            }
        }

        public long Id { get => _id; set => _id = value; }

        /// <summary>
        /// Leaves ECF unset and marks the new hash as valid. The hash controller is created last,
        /// after _hash exists.
        /// </summary>
        public ClsECFMovimentacao()
        {
            _hash = new ClsHash(this, true);

            InicializaHashController();
        }

        public ClsECFMovimentacao(ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataMovimento)
        {
            if (pECF == null)
            {
                throw new ExcImpressoraFiscalFramework("ECF não informada.");
            }

            _ecf = pECF;
            _coo = pCOO;
            _dataHoraInicioEmissao = pDataHoraInicioEmissao;
            _dataMovimento = pDataMovimento;
            _hash = new ClsHash(this, true);

            InicializaHashController();
        }

        public ClsECFMovimentacao(ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataHoraFinalEmissao, DateTime pDataMovimento)
        {
            if (pECF == null)
            {
                throw new ExcImpressoraFiscalFramework("ECF não informada.");
            }

            _ecf = pECF;
            _coo = pCOO;
            _dataHoraInicioEmissao = pDataHoraInicioEmissao;
            _dataHoraFinalEmissao = pDataHoraFinalEmissao;
            _dataMovimento = pDataMovimento;
            _hash = new ClsHash(this, true);

            InicializaHashController();
        }

        /// <summary>
        /// Loading constructor: restores the stored id and payment list, and takes the hash
        /// validity from storage instead of assuming true.
        /// </summary>
        public ClsECFMovimentacao(long pId, ClsECF pECF, long pCOO, DateTime pDataHoraInicioEmissao, DateTime pDataHoraFinalEmissao, DateTime pDataMovimento, List<ClsECFMovimentacaoMeioPagamento> pMeiosPagamento, bool pHashValido)
        {
            if (pECF == null)
            {
                throw new ExcImpressoraFiscalFramework("ECF não informada.");
            }

            _id = pId;
            _ecf = pECF;
            _coo = pCOO;
            _dataHoraInicioEmissao = pDataHoraInicioEmissao;
            _dataHoraFinalEmissao = pDataHoraFinalEmissao;
            _dataMovimento = pDataMovimento;
            _meiosPagamento = pMeiosPagamento;
            _hash = new ClsHash(this, pHashValido);

            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // The controller gets this object as its owner and as the only element of its hashed
            // list.
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }
        public long GetId()
        {
            return _id;
        }
        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        public void CarregarMeiosPagamento(NpgsqlConnection pConnection)
        {
            // Replaces the current list with what the store returns for this movement, so entries
            // added but not saved are dropped.
            _meiosPagamento = ClsECFMovimentacaoMeioPagamento.Get(pConnection, this);
        }

        /// <summary>
        /// Nas movimentações de cupom fiscal e demais documentos, atualiza a qtd_flash da tabela produto a partir da qtd_estoque.
        /// </summary>
        private void AtualizaQtdFlash(NpgsqlConnection pConnection)
        {
            var vInicio = DateTime.Now;

            var vComando = new NpgsqlCommand();
            // Runs after SaveMovimentacaoECF in Save, so the id written to dados_empresa is
            // whatever _id holds once the subclass save returns.
            vComando.Parameters.Add("@id_ecf_movimentacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            vComando.Connection = pConnection;

            // The order of the statements matters. The first copies stock to flash on rows whose
            // hash validates and sets their hash to null. The second is limited to non-null
            // hashes, so it changes only the remaining rows and keeps their old hash. The third
            // computes an md5 over every column except hash for each row with a null hash. The
            // last records this movement in dados_empresa as the one that produced the flash.
            vComando.CommandText = @"
                -- Ana/Bruno: Atualiza o flash e atribui null para o hash, para todos os produtos ALTERADOS com hash VÁLIDO
                UPDATE produto 
		            SET qtd_flash=qtd_estoque,
		            hash = null
		        WHERE fnc_valida_hash(hstore(produto.*))
                AND qtd_flash <> qtd_estoque;

                -- Ana/Bruno: Atualiza o flash para todos os produtos ALTERADOS com hash INVÁLIDO
                UPDATE produto 
		            SET qtd_flash=qtd_estoque
		        WHERE hash IS NOT NULL
                AND qtd_flash <> qtd_estoque;

                -- Ana/Bruno: Atualiza o hash para todos os produtos com hash null
                UPDATE produto 
		            SET hash = md5(avals(hstore(produto.*) - 'hash'::text)::text)
		        WHERE hash IS NULL;

                -- Carlos: Atualiza o id_documento_originou_flash
                UPDATE dados_empresa SET id_documento_originou_flash=@id_ecf_movimentacao;";

            vComando.ExecuteNonQuery();

            var vFim = DateTime.Now;
            var vDifDatas = vFim - vInicio;
            // Logs the elapsed time as hours:minutes:seconds.milliseconds, taken from the TimeSpan
            // parts.
            ClsImpressoraFiscalFramework.EscreverLog($"AtualizaQtdFlash - Duração: {vDifDatas.Hours}:{vDifDatas.Minutes}:{vDifDatas.Seconds}.{vDifDatas.Milliseconds}", null);
        }

        public void Save(NpgsqlConnection pConnection)
        {
            // Checked before the document is written, so the result reflects the database as it
            // was before this save.
            var vExisteMovimentacaoJornadaFiscal = ExisteMovimentacaoJornadaFiscal(pConnection);

            SaveMovimentacaoECF(pConnection);

            // Flash quantities are refreshed only while no fiscal-day movement is reported;
            // otherwise the product table is not touched.
            if (!vExisteMovimentacaoJornadaFiscal) {
                AtualizaQtdFlash(pConnection);
            }
        }

        public static ClsECFMovimentacao GetUltimoDocumentoEmitido(NpgsqlConnection pConnection, ClsECF pECF)
        {
            if (pConnection == null)
            {
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");
            }

            if (pECF == null)
            {
                throw new ExcImpressoraFiscalFramework("ECF não informada.");
            }

            // Combines both document tables for this ECF and keeps the single highest id. For
            // example, receipt 40 and other document 41 yield (41, false).
            var vComando = new NpgsqlCommand(@"SELECT id_ecf_movimentacao, is_cupom_fiscal
                    FROM
                    (
	                    SELECT id_ecf_movimentacao, true AS is_cupom_fiscal
	                    FROM ecf_movimentacao_cupom_fiscal
                        WHERE id_ecf = @id_ecf

	                    UNION 

	                    SELECT id_ecf_movimentacao, false  AS is_cupom_fiscal
	                    FROM ecf_movimentacao_demais_documentos
                        WHERE id_ecf = @id_ecf
                    )as documentos
                    ORDER BY id_ecf_movimentacao DESC LIMIT 1;", pConnection);

            vComando.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pECF.GetId();

            // The reader is closed on every path before returning. The GetById calls run new
            // commands on the same connection, which Npgsql does not allow while a reader is still
            // open.
            var vResultado = vComando.ExecuteReader();

            if (vResultado.HasRows)
            {
                vResultado.Read();

                var vIdECFMovimentacao = vResultado.GetInt64(0);
                var vIsCupomFiscal = vResultado.GetBoolean(1);

                vResultado.Close();

                if (vIsCupomFiscal)
                {
                    // The is_cupom_fiscal flag chooses the subclass whose table holds the row.
                    return ClsECFMovimentacaoCupomFiscal.GetById(pConnection, vIdECFMovimentacao, true);
                }
                else
                {
                    return ClsECFMovimentacaoDemaisDocumentos.GetById(pConnection, vIdECFMovimentacao, true);
                }
            }
            else
            {
                vResultado.Close();

                // Null means no document has been recorded for this ECF.
                return null;
            }
        }

        /// <summary>
        /// Runs the same id and SQL filter against each subclass and joins the results, receipts
        /// first and then other documents. The two lists are not sorted or deduplicated against
        /// each other.
        /// </summary>
        public static List<ClsECFMovimentacao> Get(NpgsqlConnection pConnection, long pId = 0, string pFiltroSQL = null, bool pCarregarCompleto = false)
        {
            var vCuponsFiscais = ClsECFMovimentacaoCupomFiscal.Get(pConnection, pId: pId, pCarregarCompleto: pCarregarCompleto, pFiltroSQL: pFiltroSQL);
            var vDemaisDocumentos = ClsECFMovimentacaoDemaisDocumentos.Get(pConnection, pId: pId, pCarregarCompleto: pCarregarCompleto, pFiltroSQL: pFiltroSQL);

            var vLista = new List<ClsECFMovimentacao>();
            vLista.AddRange(vCuponsFiscais);
            vLista.AddRange(vDemaisDocumentos);

            return vLista;
        }

        public static bool ExisteMovimentacaoJornadaFiscal(NpgsqlConnection pConnection)
        {
            var vComando = new NpgsqlCommand("SELECT fnc_existe_movimentacao_jornada_fiscal();");
            vComando.Connection = pConnection;
            // Save uses this database function's result to decide whether to update flash
            // quantities.
            var vExisteMovimento = (bool)vComando.ExecuteScalar();

            return vExisteMovimento;
        }

    }
}
