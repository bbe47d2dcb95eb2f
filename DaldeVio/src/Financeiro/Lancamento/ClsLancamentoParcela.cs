/*
 * Models one instalment of a ClsLancamentoFull entry and persists it to the pc_lancamento_parcela
 * table. Setters and SetDestinoPc refuse changes once the instalment is liquidated against a
 * floating or DRE/BP destination. They also refuse due-date changes on an external instalment,
 * meaning one whose _idParcelaOwner is non-zero. Save inserts a row and stores the returned key
 * through SetId. Update writes another instance's fields over the row with that instance's id.
 * Update, and Save without a connection, open, roll back or commit a unit of work on
 * ClsDaldeVio.Banco; Save with a connection leaves transaction control to the caller.
 */
using System;
using DaldeVio.Padroes;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;



namespace DaldeVio.Financeiro.Lancamento
{
    /// <summary>
    /// Parcela do lançamento.
    /// </summary>
    public class ClsLancamentoParcela : IDataTreatment
    {
        #region atributos        
        
        /// <summary>
        /// Id da parcela.
        /// </summary>
        private Int64 _id;

        /// <summary>
        /// Id da parcela pai(quando o lançamento utilizar parcelas de outro)
        /// </summary>
        private Int64 _idParcelaOwner;

        /// <summary>
        /// Valor da parcela.
        /// </summary>
        private Decimal _valor;

        /// <summary>
        /// Observação da parcela.
        /// </summary>
        private String _obs;

        /// <summary>
        /// Destino da parcela.
        /// </summary>
        private ClsPlanoDeContasItem _destinoPc;

        /// <summary>
        /// Data de vencimento.
        /// </summary>
        private DateTime _dataVencimento = DateTime.Now.Date;

        /// <summary>
        /// Documento.
        /// </summary>
        private String _documento;

        /// <summary>
        /// Serie.
        /// </summary>
        private String _serie;

        /// <summary>
        /// Informa se parcela tem data de vencimento.(para avisos no caixa monolítico)
        /// </summary>
        private Boolean _hasVencimento;

        /// <summary>
        /// Informa se a parcela está liquidada ou não.
        /// </summary>
        private Boolean _liquidada;

        /// <summary>
        /// Dono do objeto.
        /// </summary>
        private ClsLancamentoFull _owner;
        #endregion

        #region Propriedades
        
        /// <summary>
        /// Valor da parcela.
        /// </summary>
        public Decimal Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // A change is blocked only when all of these hold: the instalment is liquidated,
                // the new value differs, and the destination is floating or DRE/BP. Setting the
                // same value again, or any value while no destination is set, passes.
                if (_liquidada && _valor != value &&
                    _destinoPc != null && (_destinoPc.Flutuante || _destinoPc.DreOuBp))
                {
                    throw new Exception("Valor da parcela não pode ser alterado pois já está liquidada.");
                }
                _valor = value;
            }
        }

        /// <summary>
        /// Descrição do plano de contas destino.
        /// </summary>
        public string DescricaoPcDestino
        {
            get
            {
                // Returns an empty text rather than null when no destination has been set.
                return _destinoPc != null ? _destinoPc.DescricaoCompleta : "";
            }
        }

        /// <summary>
        /// Observaação da parcela.
        /// </summary>
        public String Obs
        {
            get
            {
                return _obs;
            }
            set
            {
                _obs = value;
            }
        }

        /// <summary>
        /// Número de documento.
        /// </summary>
        public string Documento
        {
            get
            {
                return _documento;
            }
            set
            {
                _documento = value;
            }
        }

        /// <summary>
        /// Serie.
        /// </summary>
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                _serie = value;
            }
        }

        /// <summary>
        /// Situação da parcela (externa, liquidada ou atrasada).
        /// </summary>
        public string Status
        {
            get
            {
                // The checks are ordered, so an external instalment reads "Externa" even if it is
                // liquidated or overdue. Overdue compares dates only, so an instalment due today
                // is not yet "Atrasada".
                if (GetIdParcelaOwner() != 0)
                    return "Externa";

                else if (_liquidada)
                    return "Liquidada";

                else if (this._hasVencimento && this._dataVencimento.Date < DateTime.Now.Date)
                    return "Atrasada";

                else return "-";
            }
        }

        /// <summary>
        /// Informa se a parcela está liquidada ou não.
        /// </summary>
        public Boolean Liquidada
        {
            get
            {
                return _liquidada;
            }
        }

        /// <summary>
        /// Data da Emissão
        /// </summary>
        public DateTime DataEmissao
        {
            get
            {
                // The instalment has no emission date of its own and reads the owner's. The
                // constructors and SetOwner never leave _owner null.
                return _owner.DataEmissao;
            }
        }

        /// <summary>
        /// Informa se parcela tem data de vencimento.(para avisos no caixa monolítico)
        /// </summary>
        public Boolean HasVencimento
        {
            get
            {
                // Destinations that are neither floating nor DRE/BP carry no due date, so the
                // getter clears the stored flag as a side effect. The cleared value stays in
                // _hasVencimento, which Status and DataVencimento read directly.
                if (_destinoPc != null && !_destinoPc.Flutuante && !_destinoPc.DreOuBp)
                    _hasVencimento = false;

                return _hasVencimento;
            }
            set
            {
                // On an external instalment the flag may only be re-set to its current value; any
                // real change throws.
                if (this.GetIdParcelaOwner() != 0)
                    if (value != _hasVencimento)
                        throw new Exception("Não é possível alterar o vencimento de uma parcela externa.");

                _hasVencimento = value;
            }
        }

        /// <summary>
        /// Data de Vencimento da Parcela
        /// </summary>
        public DateTime DataVencimento
        {
            get
            {
                // Without a due date the getter returns today's date instead of the stored one, so
                // Compare sorts such instalments as due today.
                if (this._hasVencimento)
                    return this._dataVencimento.Date;
                else
                    return DateTime.Now.Date;
            }
            set
            {
                // An external instalment with a due date keeps it. Only a value on the same
                // calendar day passes, and that value is then stored with its time part as given.
                if (this._hasVencimento && this.GetIdParcelaOwner() != 0)
                    if (value.Date != this._dataVencimento.Date)
                        throw new Exception("Não é possível alterar o vencimento de uma parcela externa.");

                // While the flag is false the assignment is dropped silently. When enabling a due
                // date, set HasVencimento before DataVencimento.
                if (this._hasVencimento)
                    this._dataVencimento = value;
            }
        }
        #endregion

        #region Construtores
        /// <summary>
        /// Parcela.
        /// </summary>
        /// <param name="pId">Id.</param>
        /// <param name="pIdParcelaOwner">Id da parcela pai(quando o lançamento utilizar parcelas de outro)</param>
        /// <param name="pValor">Valor.</param>
        /// <param name="pDataVencimento">Data de vencimento.</param>
        /// <param name="pObs">Observação.</param>
        /// <param name="pDestinoPc">Destino.</param>
        /// <param name="pDocumento">Número do documento.</param>
        /// <param name="pSerie">Serie.</param>
        /// <param name="pHasVencimento">Informa se parcela tem data de vencimento.(para avisos no caixa monolítico)</param>
        /// <param name="pLiquidada">Informa se a parcela está liquidada ou não.</param>
        /// <param name="pOwner">Owner.</param>
        public ClsLancamentoParcela(Int64 pId, Int64 pIdParcelaOwner, Decimal pValor, DateTime pDataVencimento,
            String pObs, ClsPlanoDeContasItem pDestinoPc, String pDocumento, String pSerie, Boolean pHasVencimento, Boolean pLiquidada,
            ClsLancamentoFull pOwner)
        {
            // An external instalment needs its destination up front, because SetDestinoPc refuses
            // any change once _idParcelaOwner is non-zero.
            if (pIdParcelaOwner != 0 && pDestinoPc == null)
                throw new Exception("Ao gerar uma parcela através de outra já existente," + 
                    " o item do plano de contas deve possuir valor.");

            if (pOwner == null)
                throw new Exception("Faltam informações para gerar esta parcela. (Owner)");

            this._id = pId;
            this._idParcelaOwner = pIdParcelaOwner;
            this._valor = pValor;
            this._dataVencimento = pDataVencimento;
            this._obs = pObs;
            this._destinoPc = pDestinoPc;
            this._documento = pDocumento;
            this._serie = pSerie;
            this._hasVencimento = pHasVencimento;
            this._liquidada = pLiquidada;
            this._owner = pOwner;
        }

        /// <summary>
        /// Parcela.
        /// </summary>
        public ClsLancamentoParcela(ClsLancamentoFull pOwner)
        {
            if (pOwner == null)
                throw new Exception("Faltam informações para gerar esta parcela. (Owner)");

            // Starts a new, unsaved instalment. The id stays 0 until Save assigns one, there is no
            // destination yet, and the due date is now with the flag on. _liquidada keeps its
            // default of false.
            this._id = 0;
            this._idParcelaOwner = 0;
            this._valor = 0;
            this._dataVencimento = DateTime.Now;
            this._obs = null;
            this._destinoPc = null;
            this._documento = null;
            this._serie = null;
            this._hasVencimento = true;
            this._owner = pOwner;
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Get referência para o owner.
        /// </summary>
        /// <returns>Owner.</returns>
        public ClsLancamentoFull GetOwner()
        {
            return this._owner;
        }
        /// <summary>
        /// Altera o owner da Parcela.
        /// </summary>
        /// <param name="pOwner">Owner.</param>
        public void SetOwner(ClsLancamentoFull pOwner)
        {
            if (pOwner == null)
                throw new Exception("Faltam informações para gerar esta parcela. (Owner)");

            this._owner = pOwner;
        }
        
        /// <summary>
        /// Altera o destino da parcela.
        /// </summary>
        /// <param name="pDestinoPc">Destino.</param>
        public void SetDestinoPc(ClsPlanoDeContasItem pDestinoPc)
        {
            // The destination of an external instalment is fixed for the object's lifetime.
            if (_idParcelaOwner != 0)
                throw new Exception("Não é possível alterar o item do plano de contas desta parcela");

            // When liquidated against a floating or DRE/BP destination, only a destination with
            // the same Codigo is accepted. For example, with current code A, a new item with code
            // B throws, null throws, and another item with code A is stored.
            if (_liquidada && _destinoPc != null &&
                (_destinoPc.Flutuante || _destinoPc.DreOuBp) &&
                (pDestinoPc == null || _destinoPc.Codigo != pDestinoPc.Codigo))
            {
                throw new Exception("Destino do plano de contas da parcela não pode ser alterado pois já está liquidada.");
            }

            this._destinoPc = pDestinoPc;
        }

        /// <summary>
        /// Obtém referência ao destino da parcela.
        /// </summary>
        /// <returns>Destino.</returns>
        public ClsPlanoDeContasItem GetDestinoPc()
        {
            return this._destinoPc;
        }

        /// <summary>
        /// Obtém id da parcela.
        /// </summary>
        /// <returns>Id.</returns>
        public Int64 GetId()
        {
            return this._id;
        }

        /// <summary>
        /// Obtém o id do Pai da parcela(caso exista)
        /// </summary>
        /// <returns>Id</returns>
        public Int64 GetIdParcelaOwner()
        {
            return this._idParcelaOwner;
        }

        /// <summary>
        /// Altera id.
        /// </summary>
        /// <param name="pId">Id.</param>
        public void SetId(Int64 pId)
        {
            // Save calls this with the generated key. There are no checks, so any id can be set
            // before Update or Delete act on it.
            this._id = pId;
        }

        #region IDataTreatment Members

        /// <summary>
        /// Insere Parcela.
        /// </summary>
        public void Save()
        {
            // Passing null makes Save manage its own unit of work on ClsDaldeVio.Banco.
            Save(null);
        }

        /// <summary>
        /// Insere Parcela.
        /// </summary>
        /// <param name="pConnection">Conexão.</param>
        public void Save(NpgsqlConnection pConnection)
        {
            // Without a caller connection, the insert runs inside a unit of work opened here. Each
            // early exit below rolls it back before throwing.
            if (pConnection == null)
                ClsDaldeVio.Banco.BeginWork();

            if (this.GetOwner() == null)
            {
                if (pConnection == null)
                    ClsDaldeVio.Banco.RollBack();

                throw new Exception("Iformação do dono da parcela deve possuir valor.");
            }

            // A destination is required because its code and floating flag are written into the
            // row.
            if (this.GetDestinoPc() == null)
            {
                if (pConnection == null)
                    ClsDaldeVio.Banco.RollBack();

                throw new Exception("Destino da parcela deve possuir valor.");
            }

            // SQL
            NpgsqlCommand cmd;

            // RETURNING hands back the generated key, so one scalar call both inserts the row and
            // yields the new id.
            cmd = new NpgsqlCommand("INSERT INTO pc_lancamento_parcela" +
                                "(id_pc_lancamento, data_vencimento, valor, " +
                                " documento, serie, obs, pc_codigo_destino, flutuante_destino" +
                                ", /* destino_positiva, */ id_pc_lancamento_parcela_owner)" +
                                " VALUES (@id_pc_lancamento, @data_vencimento, " +
                                "@valor, @documento, @serie, @obs, @pc_codigo_destino, @flutuante_destino" +
                                ", /* @destino_positiva,  */ @id_pc_lancamento_parcela_owner)"+
                                " RETURNING id_pc_lancamento_parcela;");

            // Adiciona parâmetros.
            cmd.Parameters.Add("@id_pc_lancamento", this.GetOwner().GetId());
            // Optional columns start as typed NULLs and are filled below only when the instalment
            // has data for them.
            cmd.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = DBNull.Value;
            cmd.Parameters.Add("@valor", this.Valor);
            cmd.Parameters.Add("@documento", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@pc_codigo_destino", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@flutuante_destino", NpgsqlTypes.NpgsqlDbType.Boolean).Value = DBNull.Value;
            cmd.Parameters.Add("@id_pc_lancamento_parcela_owner", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;

            // This goes through the HasVencimento getter, so a destination that is neither
            // floating nor DRE/BP stores a NULL due date even if the flag was set.
            if (this.HasVencimento)
                cmd.Parameters["@data_vencimento"].Value = this.DataVencimento;

            // Null or whitespace-only text is stored as NULL.
            if (this.Documento != null && this.Documento.Trim().Length > 0)
                cmd.Parameters["@documento"].Value = this.Documento;

            if (this.Serie != null && this.Serie.Trim().Length > 0)
                cmd.Parameters["@serie"].Value = this.Serie;

            if (this.Serie != null && this.Serie.Trim().Length > 0)
                cmd.Parameters["@serie"].Value = this.Serie;

            if (this.Obs != null && this.Obs.Trim().Length > 0)
                cmd.Parameters["@Obs"].Value = this.Obs;

            // The row records the destination's code and floating flag as they are at save time.
            cmd.Parameters["@pc_codigo_destino"].Value = this.GetDestinoPc().Codigo;
            cmd.Parameters["@flutuante_destino"].Value = this.GetDestinoPc().Flutuante;

            // A parent id of 0 means no parent instalment, so the column stays NULL.
            if (this.GetIdParcelaOwner() != 0)
            {
                cmd.Parameters["@id_pc_lancamento_parcela_owner"].Value = this.GetIdParcelaOwner();
            }

            // Execução.
            if (pConnection == null)
            {
                // The key returned by RETURNING becomes this instance's id, so later Update or
                // Delete calls can target the row.
                this.SetId((Int64)ClsDaldeVio.Banco.ExecutaQueryScalar(cmd));
            }
            else
            {
                // With a caller connection the command runs on it directly, and this method
                // neither begins nor commits.
                cmd.Connection = pConnection;
                this.SetId((Int64)cmd.ExecuteScalar());
            }

            if (pConnection == null)
                ClsDaldeVio.Banco.CommitWork();
        }

        /// <summary>
        /// Exclui a parcela atual.
        /// </summary>
        public void Delete()
        {       
            // Deletes the row matching the in-memory _id. It opens no unit of work of its own and
            // leaves _id and any collection holding this instance unchanged.
            ClsDaldeVio.Banco.ExecutaQuery("DELETE FROM pc_lancamento_parcela " +
                "WHERE id_pc_lancamento_parcela = " + _id + ";");
        }
        #endregion

        /// <summary>
        /// Altera parcela.
        /// </summary>
        /// <param name="pNovoObjeto">Novo objeto.</param>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL _objBanco;
            _objBanco = ClsDaldeVio.Banco;

            // Update always opens its own unit of work on ClsDaldeVio.Banco; unlike Save, it takes
            // no connection.
            _objBanco.BeginWork();

            if (pNovoObjeto == null)
            {
                _objBanco.RollBack();
                throw new Exception("Nova parcela deve possuir algum valor.");
            }

            // pNovoObjeto must be a ClsLancamentoParcela; the cast throws for any other
            // IDataTreatment.
            if (((ClsLancamentoParcela)pNovoObjeto).GetOwner() == null)
            {
                _objBanco.RollBack();
                throw new Exception("Informação do dono da parcela deve possuir valor.");
            }

            // A missing destination passes this check only for an external instalment.
            if (((ClsLancamentoParcela)pNovoObjeto).GetDestinoPc() == null && ((ClsLancamentoParcela)pNovoObjeto).GetIdParcelaOwner() == 0)
            {
                _objBanco.RollBack();
                throw new Exception("Destino da parcela deve possuir valor.");
            }

            // SQL
            NpgsqlCommand cmd;

            // The row to change is picked by pNovoObjeto's id, not this instance's, and every
            // column takes pNovoObjeto's values.
            cmd = new NpgsqlCommand("UPDATE pc_lancamento_parcela SET id_pc_lancamento = @id_pc_lancamento, " +
                        "data_vencimento = @data_vencimento, valor = @valor," +
                        " documento = @documento, serie = @serie, obs = @obs, pc_codigo_destino = @pc_codigo_destino, " + 
                        " flutuante_destino = @flutuante_destino, " + 
                        " /* destino_positiva = @destino_positiva, */ id_pc_lancamento_parcela_owner = @id_pc_lancamento_parcela_owner" +
                        " WHERE id_pc_lancamento_parcela = @id_pc_lancamento_parcela;");

            // Parâmetros.            
            cmd.Parameters.Add("@id_pc_lancamento_parcela", ((ClsLancamentoParcela)pNovoObjeto).GetId());
            cmd.Parameters.Add("@id_pc_lancamento", ((ClsLancamentoParcela)pNovoObjeto).GetOwner().GetId());
            cmd.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = DBNull.Value;
            cmd.Parameters.Add("@valor", ((ClsLancamentoParcela)pNovoObjeto).Valor);
            cmd.Parameters.Add("@documento", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@pc_codigo_destino", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;
            cmd.Parameters.Add("@flutuante_destino", NpgsqlTypes.NpgsqlDbType.Boolean).Value = DBNull.Value;
            cmd.Parameters.Add("@id_pc_lancamento_parcela_owner", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;

            // As in Save, the getter decides, so destinations that are neither floating nor DRE/BP
            // write a NULL due date.
            if (((ClsLancamentoParcela)pNovoObjeto).HasVencimento)
                cmd.Parameters["@data_vencimento"].Value = ((ClsLancamentoParcela)pNovoObjeto).DataVencimento;

            if (((ClsLancamentoParcela)pNovoObjeto).Documento != null && ((ClsLancamentoParcela)pNovoObjeto).Documento.Trim().Length > 0)
                cmd.Parameters["@documento"].Value = ((ClsLancamentoParcela)pNovoObjeto).Documento;

            if (((ClsLancamentoParcela)pNovoObjeto).Serie != null && ((ClsLancamentoParcela)pNovoObjeto).Serie.Trim().Length > 0)
                cmd.Parameters["@serie"].Value = ((ClsLancamentoParcela)pNovoObjeto).Serie;

            if (((ClsLancamentoParcela)pNovoObjeto).Obs != null && ((ClsLancamentoParcela)pNovoObjeto).Obs.Trim().Length > 0)
                cmd.Parameters["@Obs"].Value = ((ClsLancamentoParcela)pNovoObjeto).Obs;

            cmd.Parameters["@pc_codigo_destino"].Value = ((ClsLancamentoParcela)pNovoObjeto).GetDestinoPc().Codigo;
            cmd.Parameters["@flutuante_destino"].Value = ((ClsLancamentoParcela)pNovoObjeto).GetDestinoPc().Flutuante;

            if (((ClsLancamentoParcela)pNovoObjeto).GetIdParcelaOwner() != 0)
                cmd.Parameters["@id_pc_lancamento_parcela_owner"].Value = ((ClsLancamentoParcela)pNovoObjeto).GetIdParcelaOwner();

            _objBanco.ExecutaQuery(cmd);
            // The commit closes the unit of work begun at the top of the method.
            _objBanco.CommitWork();
        }

        /// <summary>
        /// Obtém a data de vencimento da parcela.
        /// </summary>
        /// <param name="pId">id da parcela.</param>
        /// <returns>Data de vencimento.</returns>
        public static DateTime GetDataVencimento(Int64 pId)
        {
            // Reads the stored due date of row pId. When the column is NULL it returns the
            // database's current date, matching what the DataVencimento getter gives without a due
            // date.
            NpgsqlCommand cmd;

            // SQL
            cmd = new NpgsqlCommand("SELECT CASE WHEN data_vencimento IS NULL THEN NOW()::DATE ELSE data_vencimento END " +
                "FROM pc_lancamento_parcela WHERE id_pc_lancamento_parcela = @id_pc_lancamento_parcela; ");
            
            cmd.Parameters.Add("@id_pc_lancamento_parcela", pId);

            return (DateTime)ClsDaldeVio.Banco.ExecutaQueryScalar(cmd);
        }
        #endregion

        /// <summary>
        /// Compara data de vencimento de parcelas.
        /// </summary>
        /// <param name="pParcela1">Parcela1.</param>
        /// <param name="pParcela2">Parcela2.</param>
        /// <returns>-1, 0, 1</returns>
        public static int Compare(ClsLancamentoParcela pParcela1, ClsLancamentoParcela pParcela2)
        {
            // Has the Comparison signature, so it can be passed to List.Sort. It orders by the
            // DataVencimento getter, so instalments without a due date sort as due today, and
            // neither argument may be null.
            return DateTime.Compare(pParcela1.DataVencimento, pParcela2.DataVencimento);
        }
    }
}
