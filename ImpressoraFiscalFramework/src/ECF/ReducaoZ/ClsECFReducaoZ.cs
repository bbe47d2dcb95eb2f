/*
 * Represents a Z reduction (end-of-day fiscal reading) of a ClsECF and stores it in PostgreSQL in
 * the ecf_rz table, together with its partial totals and payment means. It can be built empty for
 * manual entry, or rebuilt from database rows with the hash validity worked out in SQL. Save and
 * Update run the main row write, the child writes and the hash controller update in one
 * BEGIN/COMMIT block on the given connection, and roll back on any error. Delete only works for
 * manual reductions and reports to the ECF's removal callbacks. Static queries load reductions
 * with their ECF and children, test for existing reductions, and list unsaved placeholders for
 * days that had coupon movement but no reduction.
 */
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;
using ImpressoraFiscalFramework.Properties;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using static FenvoVex.ClsStatica;

namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    /// <summary>
    /// Takes part in the hash integrity scheme as both owner (IOwnerHash) and hashed row (IHash),
    /// and can be listed in a search form through IFrmModeloBuscaItem, whose Clone is mapped to the
    /// deep Clone below.
    /// </summary>
    public class ClsECFReducaoZ : IOwnerHash, IHash, IFrmModeloBuscaItem
    {
        #region Atributos

        /// <summary>
        /// Database key; stays 0 until Save reads it back from RETURNING, and IsSalva depends on
        /// that.
        /// </summary>
        private long _id;
        /// <summary>
        /// Owning ECF; both constructors reject null, but SetECF can still replace it with any
        /// value.
        /// </summary>
        private ClsECF _ecf;
        private DateTime _dataMovimento;
        private bool _manual = false;
        /// <summary>
        /// Counter fields kept as long to match the bigint columns written in Save and Update.
        /// </summary>
        private long _cro;
        private long _crz;
        private long _coo;
        private decimal _valorGrandeTotal;
        private decimal _valorVendaBruta;
        private DateTime _dataHoraEmissao;

        /// <summary>
        /// Controller built by InicializaHashController that covers only this object; Save and
        /// Update call its Update inside their transaction.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Hash state created in the constructors; its Valido flag is what Clone passes on to the
        /// copy.
        /// </summary>
        private ClsHash _hash;

        /// <summary>
        /// Child collections are readonly references but are exposed as mutable lists, so callers
        /// add items directly; Get fills them while reading rows.
        /// </summary>
        private readonly List<ClsECFReducaoZTotPar> _totaisParciais = new List<ClsECFReducaoZTotPar>();
        private readonly List<ClsECFReducaoZMeioPagamento> _meiosPagamento = new List<ClsECFReducaoZMeioPagamento>();

        #endregion

        #region Propriedades

        public System.DateTime DataMovimento
        {
            // Only the date part is returned, so a value stored with a time of 14:30 reads back as
            // midnight of the same day, while the field itself keeps the time.
            get { return _dataMovimento.Date; }
            set { _dataMovimento = value; }
        }
        public long Cro
        {
            get { return _cro; }
            set { _cro = value; }
        }

        public long Crz
        {
            get { return _crz; }
            set { _crz = value; }
        }

        public long Coo
        {
            get { return _coo; }
            set { _coo = value; }
        }

        public decimal ValorGrandeTotal
        {
            get { return _valorGrandeTotal; }
            set { _valorGrandeTotal = value; }
        }

        public decimal ValorVendaBruta
        {
            get { return _valorVendaBruta; }
            set { _valorVendaBruta = value; }
        }

        public List<ClsECFReducaoZTotPar> TotaisParciais
        {
            get { return _totaisParciais; }
        }

        public List<ClsECFReducaoZMeioPagamento> MeiosPagamento
        {
            get { return _meiosPagamento; }
        }

        public bool Manual
        {
            get { return _manual; }
            set { _manual = value; }
        }

        public DateTime DataHoraEmissao
        {
            get { return _dataHoraEmissao; }
            set { _dataHoraEmissao = value; }
        }

        /// <summary>
        /// Connection last used by Save, Update or Delete; it is assigned before the child objects
        /// are saved, and their Save calls take no connection argument.
        /// </summary>
        public NpgsqlConnection Conexao { get; set; }

        /// <summary>
        /// Diz um valor que corresponde se a Redução Z possui um Identificador que a define como salva
        /// </summary>
        public bool IsSalva
        {
            get
            {
                // A reduction counts as saved as soon as it has a non-zero key, whatever the hash
                // state.
                return GetId() != 0;
            }
        }

        public Image ImagemStatus
        {
            get
            {
                // Picks the confirmation icon for saved reductions and the attention icon for
                // unsaved ones, such as the placeholders from GetRZNaoRegistradas.
                if (IsSalva)
                    return Resources.NotifyUserConfirmation_16;
                else
                    return Resources.NotifyUserAttention_16;
            }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Constructor for a new reduction that has not been saved: the id stays 0, the counters
        /// and values stay at their defaults, and the hash is created as valid.
        /// </summary>
        public ClsECFReducaoZ(ClsECF pEcf, bool pManual)
        {
            if (pEcf == null)
                throw new ExcImpressoraFiscalFramework("ECF não informada");

            _ecf = pEcf;
            _manual = pManual;

            // A brand-new object has nothing stored to compare against yet, so the hash starts as
            // valid.
            _hash = new ClsHash(this, true);

            InicializaHashController();
        }

        /// <summary>
        /// Constructor used when rebuilding from the database or cloning; pHashValido comes from
        /// fnc_valida_hash in Get or from the source's hash.
        /// </summary>
        public ClsECFReducaoZ(long pId, ClsECF pEcf, DateTime pDataMovimento, long pCro, long pCrz,
            long pCoo, decimal pValorGrandeTotal, decimal pValorVendaBruta, bool pManual,
            DateTime pDataHoraEmissao, bool pHashValido)
        {
            if (pEcf == null)
                throw new ExcImpressoraFiscalFramework("ECF não informada");

            _id = pId;
            _ecf = pEcf;
            _dataMovimento = pDataMovimento;
            _cro = pCro;
            _crz = pCrz;
            _coo = pCoo;
            _valorGrandeTotal = pValorGrandeTotal;
            _valorVendaBruta = pValorVendaBruta;
            _manual = pManual;
            _dataHoraEmissao = pDataHoraEmissao;

            // The validity is taken from the caller and is not recomputed here.
            _hash = new ClsHash(this, pHashValido);

            InicializaHashController();
        }

        // Métodos construtores

        private void InicializaHashController()
        {
            // The controller watches only this object, not the partial totals or payment means.
            _hashController = new ClsHashController(this, new List<IHash>
            {
                this,
            });
        }

        #endregion

        #region Métodos

        public ClsECF GetECF()
        {
            return _ecf;
        }

        public void SetECF(ClsECF pECF)
        {
            _ecf = pECF;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Deep copy: the scalar fields and the hash validity go through the loading constructor,
        /// and each child is cloned with the new parent, so editing the copy's lists leaves this
        /// object's lists untouched.
        /// </summary>
        internal ClsECFReducaoZ Clone()
        {
            ClsECFReducaoZ clone = new ClsECFReducaoZ(_id, _ecf, _dataMovimento, _cro, _crz,
                _coo, _valorGrandeTotal, _valorVendaBruta, _manual, _dataHoraEmissao, _hash.Valido);

            // Children are re-parented through Clone(clone), so the copied items point at the copy
            // and not at the original.
            foreach (var totPar in this.TotaisParciais)
                clone.TotaisParciais.Add(totPar.Clone(clone));

            foreach (var meioPagto in this.MeiosPagamento)
                clone.MeiosPagamento.Add(meioPagto.Clone(clone));

            return clone;
        }

        /// <summary>
        /// Adds a partial total only for strictly positive amounts; for example 12.50 is added,
        /// while 0.00 or -1 is silently skipped.
        /// </summary>
        public void AddTotaisParciaisSeMaiorZero(string pCodigo, decimal pValor)
        {
            if (pValor > 0)
            {
                this.TotaisParciais.Add(new ClsECFReducaoZTotPar(this, pCodigo, pValor));
            }
        }

        /// <summary>
        /// Retorna o módulo da classe responsável por controlar a verificação de integridade destas informações.
        /// </summary>
        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        /// <summary>
        /// Retorna o módulo de Hash desta classe
        /// </summary>
        public ClsHash GetHash()
        {
            return _hash;
        }

        /// <summary>
        /// Cria uma nova Redução Z.
        /// </summary>
        /// <param name="pConnection">Conexao do sistema.</param>
        public void Save(NpgsqlConnection pConnection)
        {
            // Checked before the transaction is opened, so a missing hash fails without touching
            // the database.
            if (_hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");

            Conexao = pConnection;

            // The same command object is reused for BEGIN, the INSERT, COMMIT and ROLLBACK, so
            // every statement runs on one connection inside one transaction.
            NpgsqlCommand command = new NpgsqlCommand();
            command.Connection = pConnection;
            command.CommandText = "BEGIN WORK;";
            command.ExecuteNonQuery();

            try
            {
                command.CommandText =
                    @"INSERT INTO ecf_rz(id_ecf, data_movimento, cro, crz, coo, valor_grande_total, valor_venda_bruta, manual, data_hora_emissao)
                    VALUES (@id_ecf, @data_movimento, @cro, @crz, @coo, @valor_grande_total, @valor_venda_bruta, @manual, @data_hora_emissao)
                    RETURNING id_ecf_rz;";

                // The ECF must already have its own key, because it becomes the foreign key of the
                // new row.
                command.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = _ecf.GetId();
                command.Parameters.Add("@data_movimento", NpgsqlDbType.Date).Value = _dataMovimento;
                command.Parameters.Add("@cro", NpgsqlDbType.Bigint).Value = _cro;
                command.Parameters.Add("@crz", NpgsqlDbType.Bigint).Value = _crz;
                command.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = _coo;
                command.Parameters.Add("@valor_grande_total", NpgsqlDbType.Numeric).Value = _valorGrandeTotal;
                command.Parameters.Add("@valor_venda_bruta", NpgsqlDbType.Numeric).Value = _valorVendaBruta;
                command.Parameters.Add("@manual", NpgsqlDbType.Boolean).Value = _manual;
                command.Parameters.Add("@data_hora_emissao", NpgsqlDbType.TimestampTz).Value = _dataHoraEmissao;

                // The key is stored before the children are saved, so anything they read from this
                // parent through GetId sees the new key instead of 0.
                _id = (long)command.ExecuteScalar();

                foreach (ClsECFReducaoZTotPar totPar in _totaisParciais)
                    totPar.Save();

                foreach (ClsECFReducaoZMeioPagamento mp in _meiosPagamento)
                    mp.Save();

                // The hash is updated after every row is written and before COMMIT, so it is
                // committed or rolled back together with the data.
                _hashController.Update(pConnection);

                command.CommandText = "COMMIT WORK;";
                command.ExecuteNonQuery();
            }
            catch
            {
                // Any error in the block rolls back the whole reduction, with its children and
                // hash, and is then rethrown to the caller unchanged.
                command.CommandText = "ROLLBACK;";
                command.ExecuteNonQuery();
                throw;
            }
        }

        /// <summary>
        /// Writes the field values of pECFReducaoZ to the row whose key is pECFReducaoZ's id, then
        /// reconciles this object's child lists against those of pECFReducaoZ, all in one
        /// transaction.
        /// </summary>
        public void Update(ClsECFReducaoZ pECFReducaoZ, NpgsqlConnection pConnection)
        {
            if (pECFReducaoZ._hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");

            Conexao = pConnection;
            // Both objects get the connection, so children from either side can reach it while the
            // lists are being reconciled.
            pECFReducaoZ.Conexao = pConnection;

            NpgsqlCommand command = new NpgsqlCommand();
            command.Connection = pConnection;
            command.CommandText = "BEGIN WORK;";
            command.ExecuteNonQuery();

            try
            {
                // The ECF column is not in the SET list, so an update never moves a reduction to
                // another ECF.
                command.CommandText =
                    @"UPDATE ecf_rz SET 
                    data_movimento=@data_movimento,
                    cro=@cro, crz=@crz, coo=@coo, valor_grande_total=@valor_grande_total, valor_venda_bruta=@valor_venda_bruta, manual=@manual, data_hora_emissao=@data_hora_emissao
                    WHERE id_ecf_rz=@id_ecf_rz;";

                command.Parameters.Add("@data_movimento", NpgsqlDbType.Date).Value = pECFReducaoZ._dataMovimento;
                command.Parameters.Add("@cro", NpgsqlDbType.Bigint).Value = pECFReducaoZ._cro;
                command.Parameters.Add("@crz", NpgsqlDbType.Bigint).Value = pECFReducaoZ._crz;
                command.Parameters.Add("@coo", NpgsqlDbType.Bigint).Value = pECFReducaoZ._coo;
                command.Parameters.Add("@valor_grande_total", NpgsqlDbType.Numeric).Value = pECFReducaoZ._valorGrandeTotal;
                command.Parameters.Add("@valor_venda_bruta", NpgsqlDbType.Numeric).Value = pECFReducaoZ._valorVendaBruta;
                command.Parameters.Add("@manual", NpgsqlDbType.Boolean).Value = pECFReducaoZ._manual;
                command.Parameters.Add("@data_hora_emissao", NpgsqlDbType.TimestampTz).Value = pECFReducaoZ._dataHoraEmissao;
                command.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = pECFReducaoZ._id;

                command.ExecuteNonQuery();

                // SincronizarLista gets this object's list, the edited list and a finder that
                // pairs items by GetId; the finders cast blindly, so both lists must hold the
                // matching child type.
                SincronizarLista(this.TotaisParciais, pECFReducaoZ.TotaisParciais, FindTotaisParciais);
                SincronizarLista(this.MeiosPagamento, pECFReducaoZ.MeiosPagamento, FindMeiosPagamento);

                // It is this object's hash controller that is updated here, not the one of
                // pECFReducaoZ.
                _hashController.Update(pConnection);

                command.CommandText = "COMMIT WORK;";
                command.ExecuteNonQuery();
            }
            catch
            {
                // Same rule as Save: the main row, the list changes and the hash are undone
                // together, and the error is rethrown.
                command.CommandText = "ROLLBACK;";
                command.ExecuteNonQuery();
                throw;
            }
        }

        /// <summary>
        /// Deleta este componente
        /// </summary>
        public void Delete(NpgsqlConnection pConnection)
        {
            // Somente Reduções Z manuais podem ser excluídas.
            Conexao = pConnection;

            // A non-manual reduction goes to the else branch and throws, so automatic reductions
            // can never be deleted here.
            if (Manual)
            {
                // The ECF's removendoRz handler may veto the delete by setting Cancel; in that
                // case nothing runs and remocaoRzConcluida is not raised either.
                if (GetECF().removendoRz != null)
                {
                    CancelEventArgs e = new CancelEventArgs();
                    GetECF().removendoRz(this, e);
                    if (e.Cancel)
                        return;
                }

                // Holds the error for the finally block so the completion callback can report
                // whether the delete failed.
                Exception exception = null;
                try
                {
                    // A single DELETE runs without its own transaction; rows in other tables are
                    // not deleted by this code.
                    NpgsqlCommand comm = new NpgsqlCommand(
                        @"DELETE FROM ecf_rz WHERE id_ecf_rz=@id_ecf_rz;");
                    comm.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = GetId();

                    comm.Connection = Conexao;
                    comm.ExecuteNonQuery();
                }
                catch (Exception erro)
                {
                    exception = erro;
                    // The error is rethrown after it is recorded, so the caller still sees the
                    // exception after the callback runs.
                    throw;
                }
                finally
                {
                    // Runs for both success and failure, passing a success flag and the exception,
                    // which is null on success.
                    if (GetECF().remocaoRzConcluida != null)
                        GetECF().remocaoRzConcluida(this, exception == null, exception);
                }
            }
            else
                throw new ExcImpressoraFiscalFramework("Não é possível excluir uma Redução Z feita automaticamente.");
        }

        /// <summary>
        /// Módulo de validação da Redução Z
        /// </summary>
        internal void Validar()
        {
            // Verificando dados válidos para a Redução Z
            if (_dataMovimento.Date > System.DateTime.Now.Date)
            {
                // Only the date parts are compared, so a movement date of today passes at any
                // hour, while tomorrow fails.
                throw new ExcImpressoraFiscalFramework("Data movimento da Redução Z maior que data atual.");
            }
            // The three counters and the grand total must be strictly positive; the first rule
            // that fails throws, so only one message is reported per call.
            if (_coo <= 0)
            {
                throw new ExcImpressoraFiscalFramework("Informe o Contador de Ordem de Operações (COO) para a Redução Z.");
            }
            if (_crz <= 0)
            {
                throw new ExcImpressoraFiscalFramework("Informe o Contador de Reduções Z (CRZ) para a Redução Z.");
            }
            if (_cro <= 0)
            {
                throw new ExcImpressoraFiscalFramework("Informe o Contador de Reinicio de Operação (CRO) para a Redução Z.");
            }
            if (_valorGrandeTotal <= 0)
            {
                throw new ExcImpressoraFiscalFramework("Informe o Totalizador Geral para a Redução Z.");
            }
            // Gross sales may be zero, unlike the grand total; only negative values are rejected.
            if (_valorVendaBruta < 0)
            {
                throw new ExcImpressoraFiscalFramework("Informe corretamente a Venda Bruta para a Redução Z.");
            }
        }

        /// <summary>
        /// Finder passed to SincronizarLista: it pairs a partial total with the item that has the
        /// same GetId, and returns null when there is no match.
        /// </summary>
        private IDataTreatment FindTotaisParciais(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsECFReducaoZTotPar)it).GetId() == ((ClsECFReducaoZTotPar)pObject).GetId());
        }

        /// <summary>
        /// Same matching by GetId, for payment means.
        /// </summary>
        private IDataTreatment FindMeiosPagamento(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsECFReducaoZMeioPagamento)it).GetId() == ((ClsECFReducaoZMeioPagamento)pObject).GetId());
        }

        #endregion

        #region Static

        /// <summary>
        /// Runs Get with only the id filter; returns null when no row has that key.
        /// </summary>
        public static ClsECFReducaoZ GetById(NpgsqlConnection pConnection, long pIdRz)
        {
            return Get(pConnection, pIdRz: pIdRz).FirstOrDefault();
        }

        /// <summary>
        /// Busca as Reduções Z passadas.
        /// </summary>
        /// <param name="pConnection">Conexao do sistema.</param>
        /// <param name="pPeriodo">Pode ser null. Utilize para pré-definir um período de busca.</param>
        /// <param name="pECF">A ECF ao qual a RZ está atribuida. Se for nulo, será retornado as informações carregas na própria Reducao Z</param>
        public static List<ClsECFReducaoZ> Get(NpgsqlConnection pConnection, ClsPeriodo pPeriodo = null, ClsECF pECF = null,
            bool pRzNaoTransmitidasStandAlone = false, bool pRzEnvioFiscoDocPendente = false, long? pIdRz = null)
        {
            // Builds one object per reduction out of a flat join and fills in the children row by
            // row; ECF objects are shared between reductions of the same ECF when pECF is not
            // given.
            List<ClsECFReducaoZ> list = new List<ClsECFReducaoZ>();

            // Tracks whether a WHERE has already been written, so the next filter starts with AND;
            // for example, pIdRz plus pPeriodo gives "WHERE ecf_rz.id_ecf_rz = @id_ecf_rz AND
            // ecf_rz.data_movimento BETWEEN ...".
            bool where = false;
            // The LEFT JOINs multiply rows: a reduction with 2 partial totals and 3 payment means
            // comes back as 6 rows, and the Exists checks below add each child only once. Hash
            // validity for the reduction, the ECF and each partial total is computed by
            // fnc_valida_hash over the whole row.
            string sql = $@"SELECT 
	                    ecf_rz.id_ecf_rz, 	                 
	                    ecf_rz.data_movimento, 
	                    ecf_rz.cro, 
	                    ecf_rz.crz, 
	                    ecf_rz.coo, 
	                    ecf_rz.valor_grande_total, 
	                    ecf_rz.valor_venda_bruta,
			            ecf_rz.manual, 
                        ecf_rz.data_hora_emissao,
                        fnc_valida_hash(hstore(ecf_rz.*)) as hash_valido_rz, 

			            ecf.id_ecf, 
                        ecf.modelo, 
                        ecf.codigo_nacional,
                        ecf.num_serie_fabricacao, 
                        ecf.num_caixa, 
                        ecf.mf_adicional, 
                        ecf.tipo, 
                        ecf.marca, 
                        ecf.versao_sb, 
                        ecf.data_instalacao_sb, 
                        ecf.hora_instalacao_sb, 
                        ecf.numero_sequencial,
                        ecf.cnpj_usuario_ecf,
                        ecf.ie_usuario_ecf,
                        ecf.numero_usuario_ecf,
                        ecf.inativo,
                        fnc_valida_hash(hstore(ecf.*))as hash_valido_ecf, 
			
	                    ecf_rz_tot_par.id_ecf_rz_tot_par, 
	                    ecf_rz_tot_par.codigo, 
	                    ecf_rz_tot_par.valor_acumulado,
                        fnc_valida_hash(hstore(ecf_rz_tot_par.*))as hash_valido_tot_par, 

                        ecf_rz_meio_pagamento.id_ecf_rz_meio_pagamento, 
                        ecf_rz_meio_pagamento.id_ecf_forma_pagamento, 
                        ecf_rz_meio_pagamento.valor AS valor_meio_pagamento,

                        ecf_forma_pagamento.id_ecf_forma_pagamento, 
                        ecf_forma_pagamento.nome, 
                        ecf_forma_pagamento.posicao

                    FROM ecf_rz
                    INNER JOIN ecf ON ecf.id_ecf = ecf_rz.id_ecf
                    LEFT JOIN ecf_rz_tot_par ON ecf_rz.id_ecf_rz = ecf_rz_tot_par.id_ecf_rz 
                    LEFT JOIN ecf_rz_meio_pagamento ON ecf_rz_meio_pagamento.id_ecf_rz = ecf_rz.id_ecf_rz
                    LEFT JOIN ecf_forma_pagamento ON ecf_forma_pagamento.id_ecf_forma_pagamento = ecf_rz_meio_pagamento.id_ecf_forma_pagamento ";

            if (pIdRz != null)
            {
                sql += (where ? "AND " : "WHERE ") + " ecf_rz.id_ecf_rz = @id_ecf_rz ";
                where = true;
            }

            if (pECF != null)
            {
                sql += (where ? "AND " : "WHERE ") + " ecf_rz.id_ecf = @id_ecf ";
                where = true;
            }

            if (pRzNaoTransmitidasStandAlone)
            {
                // Keeps only reductions with no transmission timestamp.
                sql += where ? "AND ecf_rz.data_hora_transmissao IS NULL " : "WHERE ecf_rz.data_hora_transmissao IS NULL ";
                where = true;
            }

            if (pRzEnvioFiscoDocPendente)
            {
                // Excludes every reduction that is already referenced in envio_fisco_doc.
                sql += (where ? "AND " : "WHERE ") + "ecf_rz.id_ecf_rz NOT IN (SELECT distinct id_ecf_rz FROM envio_fisco_doc where id_ecf_rz IS NOT NULL) ";
                where = true;
            }

            if (pPeriodo != null)
            {
                // This is the last filter, so the where flag is not set again after it; BETWEEN
                // includes both end dates.
                sql += where ?
                    "AND ecf_rz.data_movimento BETWEEN @dataInicial AND @dataFinal " :
                    "WHERE ecf_rz.data_movimento BETWEEN @dataInicial AND @dataFinal ";
            }

            // Ordering by reduction id keeps the rows of one reduction together; the loop still
            // looks each one up by id and does not rely on the order.
            sql += "ORDER BY ecf_rz.id_ecf_rz, ecf_rz_tot_par.id_ecf_rz_tot_par, ecf_rz_meio_pagamento.id_ecf_rz_meio_pagamento;";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);

            cmd.Connection = pConnection;

            // Parameters are added under the same conditions that added their placeholders to the
            // SQL, so each placeholder has a value.
            if (pIdRz != null)
            {
                cmd.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = pIdRz;
            }

            if (pECF != null)
            {
                cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = pECF.GetId();
            }

            if (pPeriodo != null)
            {
                cmd.Parameters.Add("@dataInicial", NpgsqlDbType.Date).Value = pPeriodo.DataInicial;
                cmd.Parameters.Add("@dataFinal", NpgsqlDbType.Date).Value = pPeriodo.DataFinal;
            }

            NpgsqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                // Looks for the object built from an earlier row of the same reduction; it is null
                // on that reduction's first row.
                ClsECFReducaoZ rz = list.Find(
                    delegate (ClsECFReducaoZ it)
                    {
                        return it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf_rz"));
                    });

                ClsECF ecf = null;
                // With a caller-supplied ECF every reduction shares that object, and no payment
                // forms are added to it here.
                if (pECF != null)
                    ecf = pECF;
                else
                {
                    // Reuses the ECF of any reduction already built for the same id_ecf, so all
                    // reductions of one ECF share one ClsECF instance.
                    ClsECFReducaoZ rzEcfs = list.Find(
                        delegate (ClsECFReducaoZ item)
                        {
                            return item.GetECF().GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf"));
                        });

                    if (rzEcfs == null)
                    {
                        // Null columns become null, DateTime.MinValue, TimeSpan.MinValue or 0, as
                        // each case shows; the other columns are read as non-null.
                        ecf = new ClsECF(dr.GetInt64(dr.GetOrdinal("id_ecf")),
                                                dr.GetString(dr.GetOrdinal("num_serie_fabricacao")),
                                                dr.GetString(dr.GetOrdinal("mf_adicional")),
                                                dr.GetString(dr.GetOrdinal("tipo")),
                                                dr.GetString(dr.GetOrdinal("marca")),
                                                dr.GetString(dr.GetOrdinal("modelo")),
                                                dr.IsDBNull(dr.GetOrdinal("codigo_nacional")) ? null : dr.GetString(dr.GetOrdinal("codigo_nacional")),
                                                dr.GetString(dr.GetOrdinal("versao_sb")),
                                                dr.IsDBNull(dr.GetOrdinal("data_instalacao_sb")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_instalacao_sb")),
                                                dr.IsDBNull(dr.GetOrdinal("hora_instalacao_sb")) ? TimeSpan.MinValue : new TimeSpan(dr.GetTimeSpan(dr.GetOrdinal("hora_instalacao_sb")).Ticks),
                                                dr.GetInt32(dr.GetOrdinal("numero_sequencial")),
                                                dr.IsDBNull(dr.GetOrdinal("cnpj_usuario_ecf")) ? null : new ClsCNPJ(dr.GetString(dr.GetOrdinal("cnpj_usuario_ecf"))),
                                                dr.GetString(dr.GetOrdinal("ie_usuario_ecf")),
                                                dr.GetInt32(dr.GetOrdinal("numero_usuario_ecf")),
                                                dr.IsDBNull(dr.GetOrdinal("num_caixa")) ? 0 : dr.GetInt32(dr.GetOrdinal("num_caixa")),
                                                dr.GetBoolean(dr.GetOrdinal("hash_valido_ecf")),
                                                dr.GetBoolean(dr.GetOrdinal("inativo"))
                                                );

                        // The payment form on the first row of this ECF is kept, so that payment
                        // means read later can find it in FormasPagamento.
                        if (!dr.IsDBNull(dr.GetOrdinal("id_ecf_forma_pagamento")))
                        {
                            ecf.FormasPagamento.Add(new ClsECFFormaPagamento(
                                dr.GetInt64(dr.GetOrdinal("id_ecf_forma_pagamento")),
                                ecf,
                                dr.GetString(dr.GetOrdinal("nome")),
                                dr.GetInt32(dr.GetOrdinal("posicao"))));
                        }
                    }
                    else
                    {
                        // For an ECF that is already loaded, a form is added only when none of the
                        // payment means on the reduction found above points to it.
                        ecf = rzEcfs.GetECF();

                        bool jaExisteFormaPgto = false;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_ecf_forma_pagamento")))
                        {
                            foreach (ClsECFReducaoZMeioPagamento mp in rzEcfs.MeiosPagamento)
                            {
                                if (mp.FormaPagamento.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf_forma_pagamento")))
                                {
                                    jaExisteFormaPgto = true;
                                    break;
                                }
                            }

                            if (!jaExisteFormaPgto)
                                ecf.FormasPagamento.Add(new ClsECFFormaPagamento(
                                    dr.GetInt64(dr.GetOrdinal("id_ecf_forma_pagamento")),
                                    ecf,
                                    dr.GetString(dr.GetOrdinal("nome")),
                                    dr.GetInt32(dr.GetOrdinal("posicao"))));
                        }
                    }
                }

                // Ecf ja existe na memória então vamos atrelar a ECF presente na memória com a Redução Z.
                if (rz == null)
                {
                    // First row of this reduction: build it with the shared ECF and the hash
                    // validity computed in SQL.
                    rz = new ClsECFReducaoZ(dr.GetInt64(dr.GetOrdinal("id_ecf_rz")),
                                                ecf,
                                                dr.GetDateTime(dr.GetOrdinal("data_movimento")),
                                                dr.GetInt64(dr.GetOrdinal("cro")),
                                                dr.GetInt64(dr.GetOrdinal("crz")),
                                                dr.GetInt64(dr.GetOrdinal("coo")),
                                                dr.GetDecimal(dr.GetOrdinal("valor_grande_total")),
                                                dr.GetDecimal(dr.GetOrdinal("valor_venda_bruta")),
                                                dr.GetBoolean(dr.GetOrdinal("manual")),
                                                dr.GetDateTime(dr.GetOrdinal("data_hora_emissao")),
                                                dr.GetBoolean(dr.GetOrdinal("hash_valido_rz")));

                    list.Add(rz);
                }

                // Se o totalizador parcial não é nulo, e ele não existe na lista, adicionar totalizador parcial.
                if (!dr.IsDBNull(dr.GetOrdinal("id_ecf_rz_tot_par")) &&
                    !rz.TotaisParciais.Exists(
                        delegate (ClsECFReducaoZTotPar it)
                        {
                            return it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf_rz_tot_par"));
                        }))
                {
                    // Adds the partial total only when this row has one and its id is not in the
                    // list yet, which removes the duplicates caused by the payment means join.
                    rz.TotaisParciais.Add(new ClsECFReducaoZTotPar(dr.GetInt64(dr.GetOrdinal("id_ecf_rz_tot_par")),
                                                                rz,
                                                                dr.GetString(dr.GetOrdinal("codigo")),
                                                                dr.GetDecimal(dr.GetOrdinal("valor_acumulado")),
                                                                dr.GetBoolean(dr.GetOrdinal("hash_valido_tot_par"))));
                }

                if (!dr.IsDBNull(dr.GetOrdinal("id_ecf_rz_meio_pagamento")) &&
                    !rz.MeiosPagamento.Exists(
                        delegate (ClsECFReducaoZMeioPagamento mp)
                        {
                            return mp.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf_rz_meio_pagamento"));
                        }))
                {
                    // The payment form is looked up in the ECF's FormasPagamento; when pECF was
                    // passed in, only forms already loaded in that object can match, and otherwise
                    // null is passed as the form.
                    rz.MeiosPagamento.Add(new ClsECFReducaoZMeioPagamento(dr.GetInt64(dr.GetOrdinal("id_ecf_rz_meio_pagamento")),
                                                                            rz,
                                                                            rz.GetECF().FormasPagamento.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf_forma_pagamento"))),
                                                                            dr.GetDecimal(dr.GetOrdinal("valor_meio_pagamento"))));
                }
            }
            // The reader is closed before returning; the connection stays open and belongs to the
            // caller.
            dr.Close();

            return list;
        }

        public static bool ExisteReducaoZMes(NpgsqlConnection pConnection, ClsECF pECF)
        {
            // True when the ECF has any reduction in the current month and year of the database
            // clock; a reduction from the same month of another year does not count.
            string sql = @"SELECT EXISTS(
                    SELECT id_ecf_rz
                    FROM ecf_rz
                    WHERE id_ecf = @id_ecf
                    AND DATE_PART('MONTH', data_movimento) = DATE_PART('MONTH', CURRENT_TIMESTAMP)  
                    AND DATE_PART('YEAR', data_movimento) = DATE_PART('YEAR', CURRENT_TIMESTAMP)
                ) AS primeira_rz";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            cmd.Connection = pConnection;
            // pECF must not be null, because its id is read here.
            cmd.Parameters.Add("@id_ecf", NpgsqlDbType.Bigint).Value = pECF.GetId();

            return (bool)cmd.ExecuteScalar();
        }

        public static bool ExisteOutraReducaoZDataMovimento(NpgsqlConnection pConnection, ClsECFReducaoZ pECFReducaoZ)
        {
            // Checks every ECF for the same movement date; only the row with the given reduction's
            // own key is left out.
            string sql = @"SELECT EXISTS
                (
	                SELECT id_ecf_rz
	                FROM ecf_rz
	                WHERE data_movimento = @dataMovimento
                    AND id_ecf_rz <> @id_ecf_rz
                ) AS existe_rz_data_movimento";

            NpgsqlCommand cmd = new NpgsqlCommand(sql);
            cmd.Connection = pConnection;
            cmd.Parameters.Add("@dataMovimento", NpgsqlDbType.Date).Value = pECFReducaoZ.DataMovimento;
            // An unsaved reduction passes id 0, so it is compared against every row with that
            // date.
            cmd.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = pECFReducaoZ.GetId();

            return (bool)cmd.ExecuteScalar();
        }

        /// <summary>
        /// Returns unsaved placeholder reductions, one for each ECF and movement day that appears
        /// in ecf_movimentacao_cupom_fiscal but has no ecf_rz row.
        /// </summary>
        public static List<ClsECFReducaoZ> GetRZNaoRegistradas(NpgsqlConnection pConnection, ClsPeriodo pPeriodo)
        {
            List<ClsECFReducaoZ> list = new List<ClsECFReducaoZ>();

            // The ECFs are loaded once and each is filled with its rates, non-fiscal receipts,
            // payment forms and management reports, so the placeholders get fully loaded ECF
            // objects.
            List<ClsECF> ecfsEmitiramRZ = ClsECF.Get(pConnection, null, null, 0L);
            ecfsEmitiramRZ.ForEach(delegate (ClsECF it)
            {
                it.CarregarAliquotasICMS(pConnection);
                it.CarregarAliquotasISS(pConnection);
                it.CarregarComprovantesNaoFiscais(pConnection);
                it.CarregarFormasPagamento(pConnection);
                it.CarregarRelatoriosGerenciais(pConnection);
            });

            // NOT EXISTS matches on both ECF and date, so a day is reported only for an ECF that
            // has no reduction on that date.
            string sql = @"
                SELECT id_ecf, data_movimento
                FROM ecf_movimentacao_cupom_fiscal cf
                WHERE NOT EXISTS (SELECT id_ecf_rz FROM ecf_rz rz WHERE rz.id_ecf = cf.id_ecf AND rz.data_movimento = cf.data_movimento)";

            if (pPeriodo != null)
            {
                sql += @"
                    AND data_movimento BETWEEN @data_inicial AND @data_final";
            }
            // GROUP BY reduces the many coupon rows of one day to a single ECF and date pair.
            sql += @"
                GROUP BY id_ecf, data_movimento
                ORDER BY id_ecf, data_movimento;";

            NpgsqlCommand command = new NpgsqlCommand(sql);
            command.Connection = pConnection;

            if (pPeriodo != null)
            {
                command.Parameters.Add("@data_inicial", NpgsqlDbType.Date).Value = pPeriodo.DataInicial;
                command.Parameters.Add("@data_final", NpgsqlDbType.Date).Value = pPeriodo.DataFinal;
            }

            NpgsqlDataReader dr = command.ExecuteReader();

            while (dr.Read())
            {
                // Each placeholder has id 0 (so IsSalva is false), zero counters and totals,
                // Manual set to true, the movement date also used as emission date, and a valid
                // hash. If the id_ecf has no match among the loaded ECFs, Find returns null and
                // the constructor throws.
                list.Add(new ClsECFReducaoZ(
                    0,
                    ecfsEmitiramRZ.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf"))),
                    dr.GetDateTime(dr.GetOrdinal("data_movimento")),
                    0, 0, 0, 0, 0, true,
                    dr.GetDateTime(dr.GetOrdinal("data_movimento")), true));
            }
            dr.Close();

            return list;
        }
        #endregion

        /// <summary>
        /// Table, key column and key value that the hash controller uses to find this row.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "ecf_rz";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_ecf_rz";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }

        /// <summary>
        /// The search form's clone is the same deep copy as the internal Clone.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
    }
}
