/*
 * Holds one ECF device record from the PostgreSQL table ecf, with its child lists of ICMS and ISS
 * rates, payment forms, non-fiscal receipts, managerial reports and Z reductions. The static Get
 * builds instances from rows and computes each row's hash_valido in the database. Each instance
 * fills its child lists on demand through the Carregar methods, which clear one list and refill it
 * from its own table, filtered by this object's id. Save inserts a new row and reads back the
 * generated id and num_caixa, while Update rewrites the row matched by model and serial number.
 * Both then pass the connection to the hash controller built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using FenvoVex;

namespace ImpressoraFiscalFramework.ECF
{
    using ImpressoraFiscalFramework.ECF.ReducaoZ;
    using ImpressoraFiscalFramework.Exceptions;
    using ImpressoraFiscalFramework.Hash;
    using System.Data.Common;

    public class ClsECF : IOwnerHash, IHash, IFrmModeloBuscaItem
    {
        /// <summary>
        /// Zero until Get passes a stored id or Save assigns the id returned by the insert; GetId
        /// and the IHash key value both read this field.
        /// </summary>
        private long _id = 0;
        private string _numSerieFabricacaoECF;
        private string _MFAdicionalECF;
        private string _tipoECF;
        private string _marcaECF;
        private string _modeloECF;
        private string _codigoNacional;
        private string _versaoSB;
        private DateTime _dataInstalacaoSB;
        /// <summary>
        /// When the columns are NULL, Get sets this to TimeSpan.MinValue and _dataInstalacaoSB to
        /// DateTime.MinValue.
        /// </summary>
        private TimeSpan _horaInstalacaoSB;
        private int _numeroSequencialECF;
        /// <summary>
        /// May be null; CnpjUsuarioECF then returns null, and Save and Update write a database
        /// NULL.
        /// </summary>
        private ClsCNPJ _cnpjUsuarioECF;
        private string _IEUsuarioECF;
        private int _numeroUsuarioECF;
        /// <summary>
        /// Save does not send this value; it stores the num_caixa the database returns, and only
        /// Update writes it back.
        /// </summary>
        private int _numCaixa;

        /// <summary>
        /// The child lists start empty and are filled only by the matching Carregar method.
        /// </summary>
        private List<ClsECFRegistro> _aliquotasICMS = new List<ClsECFRegistro>();
        private List<ClsECFRegistro> _aliquotasISS = new List<ClsECFRegistro>();
        private List<ClsECFFormaPagamento> _formasPagamento = new List<ClsECFFormaPagamento>();
        private List<ClsECFRegistro> _comprovantesNaoFiscal = new List<ClsECFRegistro>();
        private List<ClsECFRegistro> _relatoriosGerenciais = new List<ClsECFRegistro>();
        /// <summary>
        /// CarregarReducoesZ replaces this reference with a new list instead of refilling the
        /// existing one.
        /// </summary>
        private List<ClsECFReducaoZ> _reducoesZ = new List<ClsECFReducaoZ>();

        /// <summary>
        /// Internal so that code in this assembly can invoke the delegate directly; the event
        /// accessors below only combine handlers into it or remove them.
        /// </summary>
        internal EventRemovendoRZ removendoRz;
        public event EventRemovendoRZ RemovendoRz
        {
            // The first handler is stored as is and later ones are combined, so subscribing the
            // same handler twice makes it run twice.
            add { if (removendoRz == null) removendoRz = value; else removendoRz += value; }
            // Removing a handler when none is attached does nothing.
            remove { if (removendoRz != null) removendoRz -= value; }
        }

        internal EventRemocaoRZConcluida remocaoRzConcluida;
        public event EventRemocaoRZConcluida RemocaoRzConcluida
        {
            // Same add and remove pattern as RemovendoRz, applied to remocaoRzConcluida.
            add { if (remocaoRzConcluida == null) remocaoRzConcluida = value; else remocaoRzConcluida += value; }
            remove { if (remocaoRzConcluida != null) remocaoRzConcluida -= value; }
        }

        /// <summary>
        /// Built in the constructor over a list that holds only this object; Save and Update call
        /// its Update after they write the row.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Created in the constructor from the hash_valido flag; Save and Update throw while it is
        /// null.
        /// </summary>
        private ClsHash _hash;
        /// <summary>
        /// Propriedade para nomeColuna == "numSerieFabricacao"
        /// </summary>
        public string NumSerieFabricacao { get { return _numSerieFabricacaoECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "MFAdicional"
        /// </summary>
        public string MFAdicional { get { return _MFAdicionalECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "tipo"
        /// </summary>
        public string Tipo { get { return _tipoECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "marca"
        /// </summary>
        public string Marca { get { return _marcaECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "modelo"
        /// </summary>
        public string Modelo { get { return _modeloECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "codigoNacional"
        /// </summary>
        public string CodigoNacional { get { return _codigoNacional; } }
        /// <summary>
        /// Propriedade para nomeColuna == "versaoSB"
        /// </summary>
        public string VersaoSB { get { return _versaoSB; } }
        /// <summary>
        /// Propriedade para nomeColuna == "dataInstalacaoSB"
        /// </summary>
        public DateTime DataInstalacaoSB { get { return _dataInstalacaoSB; } }
        /// <summary>
        /// Propriedade para nomeColuna == "horaInstalacaoSB"
        /// </summary>
        public TimeSpan HoraInstalacaoSB { get { return _horaInstalacaoSB; } }
        /// <summary>
        /// Propriedade para nomeColuna == "numeroSequencial"
        /// </summary>
        public int NumeroSequencial { get { return _numeroSequencialECF; } }
        /// <summary>
        /// Propriedade para NumeroSequencial
        /// </summary>
        public string NumeroSequencialDisplay { get { return NumeroSequencial.ToString("000"); } }
        /// <summary>
        /// Propriedade para nomeColuna == "cnpjUsuarioECF"
        /// </summary>
        public string CnpjUsuarioECF { get { return _cnpjUsuarioECF?.CNPJSemFormatacao; } }
        /// <summary>
        /// Propriedade para nomeColuna == "ieUsuarioECF"
        /// </summary>
        public string IEUsuarioECF { get { return _IEUsuarioECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "numeroUsuarioECF"
        /// </summary>
        public int NumeroUsuarioECF { get { return _numeroUsuarioECF; } }
        /// <summary>
        /// Propriedade para nomeColuna == "numCaixa"
        /// </summary>
        public int NumCaixa { get { return _numCaixa; } }

        /// <summary>
        /// These getters return the live lists without copying them, so changes made through them
        /// are what SalvarFormasPagamento saves and what the loaders clear.
        /// </summary>
        public List<ClsECFRegistro> AliquotasICMS { get { return _aliquotasICMS; } }
        public List<ClsECFRegistro> AliquotasISS { get { return _aliquotasISS; } }
        public List<ClsECFFormaPagamento> FormasPagamento { get { return _formasPagamento; } }
        public List<ClsECFRegistro> ComprovantesNaoFiscal { get { return _comprovantesNaoFiscal; } }
        public List<ClsECFRegistro> RelatoriosGerenciais { get { return _relatoriosGerenciais; } }
        public List<ClsECFReducaoZ> ReducoesZ { get { return _reducoesZ; } }
        private bool _inativo;
        /// <summary>
        /// Get reads this from the inativo column, but neither Save nor Update writes it.
        /// </summary>
        public bool Inativo { get => _inativo; set => _inativo = value; }

        /// <summary>
        /// Only stores the given values and reads nothing from the database, so the child lists
        /// stay empty until their loaders run; when Get builds the object, pHashValido comes from
        /// the hash_valido column.
        /// </summary>
        public ClsECF(long pId, string pNumSerieFabricacaoECF, string pMFAdicionalECF, string pTipoECF, string pMarcaECF, string pModeloECF, string pCodigoNacional, string pVersaoSB, DateTime pDataInstalacaoSB, TimeSpan pHoraInstalacaoSB, int pNumeroSequencialECF, ClsCNPJ pCNPJUsuarioECF, string pIEUsuarioECF, int pNumeroUsuarioECF, int pNumCaixa, bool pHashValido, bool pInativo)
        {
            _id = pId;
            _numSerieFabricacaoECF = pNumSerieFabricacaoECF;
            _MFAdicionalECF = pMFAdicionalECF;
            _tipoECF = pTipoECF;
            _marcaECF = pMarcaECF;
            _modeloECF = pModeloECF;
            _codigoNacional = pCodigoNacional;

            _versaoSB = pVersaoSB;
            _dataInstalacaoSB = pDataInstalacaoSB;
            _horaInstalacaoSB = pHoraInstalacaoSB;
            _numeroSequencialECF = pNumeroSequencialECF;

            _cnpjUsuarioECF = pCNPJUsuarioECF;
            _IEUsuarioECF = pIEUsuarioECF;

            _numeroUsuarioECF = pNumeroUsuarioECF;

            _numCaixa = pNumCaixa;
            Inativo = pInativo;

            // Every field is assigned before the hash objects are created from this instance.
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // The controller receives this object both as its owner and as the only item in its
            // list.
            _hashController = new ClsHashController(this, new List<IHash> { this });
        }

        private ClsECF Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone shares the child lists, the hash
            // and the hash controller, and that controller still refers to the original object.
            return (ClsECF)MemberwiseClone();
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

        public void CarregarReducoesZ(NpgsqlConnection pConnection, ClsPeriodo pPeriodo)
        {
            // Clear empties the old list object, so a reference taken earlier from ReducoesZ ends
            // up empty; the field then points to the new list that Get returns.
            _reducoesZ.Clear();
            // Loads the reductions in the given period that belong to this ECF.
            _reducoesZ = ClsECFReducaoZ.Get(pConnection, pPeriodo, this, false, false, null);
        }

        /// <summary>
        /// These loaders need an open connection with no other reader active.
        /// </summary>
        public void CarregarFormasPagamento(NpgsqlConnection pConnection)
        {
            // Clearing first means each call replaces the list instead of appending to it; when no
            // rows are found, the list ends up empty.
            FormasPagamento.Clear();

            NpgsqlCommand command = new NpgsqlCommand(@"SELECT id_ecf_forma_pagamento, nome, posicao 
                    FROM ecf_forma_pagamento 
                    WHERE id_ecf = @id_ecf
                    ORDER BY posicao ASC;");

            command.Connection = pConnection;
            // Filters by this object's id, so on an object that has not been saved yet the query
            // selects rows with id_ecf 0.
            command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            NpgsqlDataReader dr = command.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Each payment form keeps its database id, a reference to this ECF, its name
                    // and its position, added in ascending posicao order.
                    FormasPagamento.Add(new ClsECFFormaPagamento(dr.GetInt64(dr.GetOrdinal("id_ecf_forma_pagamento")), this, dr.GetString(dr.GetOrdinal("nome")), dr.GetInt32(dr.GetOrdinal("posicao"))));
                }
            }
            // The reader is closed so the same connection can run its next command.
            dr.Close();
        }

        public void CarregarAliquotasICMS(NpgsqlConnection pConnection)
        {
            // Same pattern as CarregarFormasPagamento, reading the table ecf_aliquota_icms.
            AliquotasICMS.Clear();
            NpgsqlCommand command = new NpgsqlCommand(@"
                        SELECT 
                            id_ecf_aliquota_icms, 
                            id_ecf, 
                            nome, 
                            posicao
                        FROM ecf_aliquota_icms
                        WHERE id_ecf = @id_ecf
                        ORDER BY posicao ASC;");

            command.Connection = pConnection;
            command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            NpgsqlDataReader dr = command.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Only nome and posicao are copied into each entry; the id columns in the
                    // select list are not read.
                    ClsECFRegistro aliquotaICMS = new ClsECFRegistro();
                    aliquotaICMS.Nome = dr.GetString(dr.GetOrdinal("nome"));
                    aliquotaICMS.Posicao = dr.GetInt32(dr.GetOrdinal("posicao"));
                    AliquotasICMS.Add(aliquotaICMS);
                }
            }
            dr.Close();
        }

        public void CarregarAliquotasISS(NpgsqlConnection pConnection)
        {
            // Same pattern, reading ecf_aliquota_iss into AliquotasISS.
            AliquotasISS.Clear();
            NpgsqlCommand command = new NpgsqlCommand(@"
                        SELECT 
                            id_ecf_aliquota_iss, 
                            id_ecf, 
                            nome, 
                            posicao
                        FROM ecf_aliquota_iss
                        WHERE id_ecf = @id_ecf
                        ORDER BY posicao ASC;");

            command.Connection = pConnection;
            command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            NpgsqlDataReader dr = command.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ClsECFRegistro aliquotaICMS = new ClsECFRegistro();
                    aliquotaICMS.Nome = dr.GetString(dr.GetOrdinal("nome"));
                    aliquotaICMS.Posicao = dr.GetInt32(dr.GetOrdinal("posicao"));
                    AliquotasISS.Add(aliquotaICMS);
                }
            }
            dr.Close();
        }

        public void CarregarRelatoriosGerenciais(NpgsqlConnection pConnection)
        {
            // Reads ecf_relatorio_gerencial into RelatoriosGerenciais, ordered by posicao.
            RelatoriosGerenciais.Clear();

            NpgsqlCommand command = new NpgsqlCommand(@"SELECT id_ecf_relatorio_gerencial, nome, posicao 
                    FROM ecf_relatorio_gerencial 
                    WHERE id_ecf = @id_ecf
                    ORDER BY posicao ASC;");

            command.Connection = pConnection;
            command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            NpgsqlDataReader dr = command.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ClsECFRegistro relatorioGerencial = new ClsECFRegistro();
                    relatorioGerencial.Nome = dr.GetString(dr.GetOrdinal("nome"));
                    relatorioGerencial.Posicao = dr.GetInt32(dr.GetOrdinal("posicao"));

                    RelatoriosGerenciais.Add(relatorioGerencial);
                }
            }
            dr.Close();
        }

        public void CarregarComprovantesNaoFiscais(NpgsqlConnection pConnection)
        {
            // Reads ecf_comprovante_nao_fiscal into ComprovantesNaoFiscal, ordered by posicao.
            ComprovantesNaoFiscal.Clear();

            NpgsqlCommand command = new NpgsqlCommand(@"SELECT id_ecf_comprovante_nao_fiscal, nome, posicao 
                    FROM ecf_comprovante_nao_fiscal 
                    WHERE id_ecf = @id_ecf
                    ORDER BY posicao ASC;");

            command.Connection = pConnection;
            command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            NpgsqlDataReader dr = command.ExecuteReader();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    ClsECFRegistro comprovanteNaoFiscal = new ClsECFRegistro();
                    comprovanteNaoFiscal.Nome = dr.GetString(dr.GetOrdinal("nome"));
                    comprovanteNaoFiscal.Posicao = dr.GetInt32(dr.GetOrdinal("posicao"));

                    ComprovantesNaoFiscal.Add(comprovanteNaoFiscal);
                }
            }
            dr.Close();
        }

        internal void SalvarFormasPagamento(NpgsqlConnection pConnection)
        {
            // A null connection is rejected before any command is created.
            if (pConnection == null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");

            // With no payment forms, nothing runs and no transaction is opened.
            if (FormasPagamento != null && FormasPagamento.Count > 0)
            {
                NpgsqlCommand cmd = new NpgsqlCommand();
                cmd.Connection = pConnection;
                // The transaction is opened with plain SQL on the same connection, so every Save
                // below runs inside it and they succeed or fail together; for example, if the
                // third of five forms throws, the first two are rolled back as well.
                cmd.CommandText = "BEGIN WORK;";
                cmd.ExecuteNonQuery();

                try
                {
                    foreach (ClsECFFormaPagamento fpgto in FormasPagamento)
                        fpgto.Save(pConnection);

                    cmd.CommandText = "COMMIT WORK;";
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    // Rolls back and then rethrows the original exception, so the caller still
                    // sees the failure.
                    cmd.CommandText = "ROLLBACK;";
                    cmd.ExecuteNonQuery();
                    throw;
                }
            }
        }

        internal void Save(NpgsqlConnection pConnection)
        {
            // Requires the hash created by the constructor; without it the method throws before
            // touching the database.
            if (_hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");

            NpgsqlCommand command = new NpgsqlCommand();

            command.Connection = pConnection;
            // num_caixa and inativo are not in the column list, so the database supplies their
            // values, and RETURNING sends back the new id_ecf and num_caixa.
            command.CommandText = @"INSERT INTO ecf(modelo, codigo_nacional, num_serie_fabricacao, mf_adicional, tipo, marca, versao_sb, data_instalacao_sb, hora_instalacao_sb, numero_sequencial, cnpj_usuario_ecf, ie_usuario_ecf, numero_usuario_ecf)
                VALUES (@modelo, @codigo_nacional, @num_serie_fabricacao, @mf_adicional, @tipo, @marca, @versao_sb, @data_instalacao_sb, @hora_instalacao_sb, @numero_sequencial, @cnpj_usuario_ecf, @ie_usuario_ecf, @numero_usuario_ecf) 
                RETURNING id_ecf, num_caixa;";

            command.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = Modelo;
            command.Parameters.Add("@codigo_nacional", NpgsqlTypes.NpgsqlDbType.Text).Value = CodigoNacional;
            command.Parameters.Add("@num_serie_fabricacao", NpgsqlTypes.NpgsqlDbType.Text).Value = NumSerieFabricacao;
            command.Parameters.Add("@mf_adicional", NpgsqlTypes.NpgsqlDbType.Text).Value = MFAdicional;
            command.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Text).Value = Tipo;
            command.Parameters.Add("@marca", NpgsqlTypes.NpgsqlDbType.Text).Value = Marca;
            command.Parameters.Add("@versao_sb", NpgsqlTypes.NpgsqlDbType.Text).Value = VersaoSB;
            command.Parameters.Add("@data_instalacao_sb", NpgsqlTypes.NpgsqlDbType.Date).Value = DataInstalacaoSB;
            command.Parameters.Add("@hora_instalacao_sb", NpgsqlTypes.NpgsqlDbType.Time).Value = HoraInstalacaoSB;
            command.Parameters.Add("@numero_sequencial", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroSequencial;


            // A missing CNPJ is bound as DBNull.Value, so it is stored as NULL instead of
            // dereferencing a null object.
            if (_cnpjUsuarioECF != null)
                command.Parameters.Add("@cnpj_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Text).Value = _cnpjUsuarioECF.CNPJSemFormatacao;
            else
                command.Parameters.Add("@cnpj_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;


            command.Parameters.Add("@ie_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Text).Value = IEUsuarioECF;
            command.Parameters.Add("@numero_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroUsuarioECF;

            NpgsqlDataReader dr = command.ExecuteReader();
            // Reads the single row that RETURNING produced; the id is stored before the hash
            // controller runs, because the IHash key value comes from GetId.
            dr.Read();
            _id = dr.GetInt64(0);
            _numCaixa = dr.GetInt32(1);
            dr.Close();

            // Runs only after the row exists and _id holds the new key.
            _hashController.Update(pConnection);
        }

        internal void Update(NpgsqlConnection pConnection)
        {
            // Same precondition as Save: the constructor's hash must be present.
            if (_hash == null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");

            NpgsqlCommand command = new NpgsqlCommand();

            command.Connection = pConnection;
            // The row is found by modelo and num_serie_fabricacao rather than by id, and the SET
            // list also writes id_ecf and num_caixa from this object; if no row matches, nothing
            // changes and no error is raised.
            command.CommandText = @"UPDATE ecf SET 
                    id_ecf=@id_ecf, 
                    modelo=@modelo, 
                    codigo_nacional=@codigo_nacional,
                    num_serie_fabricacao=@num_serie_fabricacao, 
                    num_caixa=@num_caixa, 
                    mf_adicional=@mf_adicional, 
                    tipo=@tipo, 
                    marca=@marca, 
                    versao_sb=@versao_sb, 
                    data_instalacao_sb=@data_instalacao_sb, 
                    hora_instalacao_sb=@hora_instalacao_sb, 
                    numero_sequencial=@numero_sequencial, 
                    cnpj_usuario_ecf=@cnpj_usuario_ecf, 
                    ie_usuario_ecf=@ie_usuario_ecf,
                    numero_usuario_ecf=@numero_usuario_ecf
                WHERE modelo = @modelo
                AND num_serie_fabricacao = @num_serie_fabricacao;";

            command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Integer).Value = GetId();
            command.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = Modelo;
            command.Parameters.Add("@codigo_nacional", NpgsqlTypes.NpgsqlDbType.Text).Value = CodigoNacional;
            command.Parameters.Add("@num_serie_fabricacao", NpgsqlTypes.NpgsqlDbType.Text).Value = NumSerieFabricacao;
            command.Parameters.Add("@num_caixa", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumCaixa;
            command.Parameters.Add("@mf_adicional", NpgsqlTypes.NpgsqlDbType.Text).Value = MFAdicional;
            command.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Text).Value = Tipo;
            command.Parameters.Add("@marca", NpgsqlTypes.NpgsqlDbType.Text).Value = Marca;
            command.Parameters.Add("@versao_sb", NpgsqlTypes.NpgsqlDbType.Text).Value = VersaoSB;
            command.Parameters.Add("@data_instalacao_sb", NpgsqlTypes.NpgsqlDbType.Date).Value = DataInstalacaoSB;
            command.Parameters.Add("@hora_instalacao_sb", NpgsqlTypes.NpgsqlDbType.Time).Value = HoraInstalacaoSB;
            command.Parameters.Add("@numero_sequencial", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroSequencial;

            if (_cnpjUsuarioECF != null)
                command.Parameters.Add("@cnpj_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Text).Value = _cnpjUsuarioECF.CNPJSemFormatacao;
            else
                command.Parameters.Add("@cnpj_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Text).Value = DBNull.Value;

            command.Parameters.Add("@ie_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Text).Value = IEUsuarioECF;
            command.Parameters.Add("@numero_usuario_ecf", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroUsuarioECF;

            // The count of affected rows is not checked.
            command.ExecuteNonQuery();

            // Runs even when the UPDATE matched no row.
            _hashController.Update(pConnection);
        }

        public static ClsECF GetByNumSerie(NpgsqlConnection pConnection, string pNumSerieFabricacao)
        {
            // Returns null when no row matches; a null or blank serial adds no filter, so the
            // first row the query returns from the whole table comes back.
            return Get(pConnection, pNumSerieFabricacao: pNumSerieFabricacao).FirstOrDefault();
        }

        public static ClsECF GetById(NpgsqlConnection pConnection, long pId)
        {
            // A pId of 0 or less adds no filter, in the same way.
            return Get(pConnection, pId: pId).FirstOrDefault();
        }

        /// <summary>
        /// Each argument adds a filter only when it is set (non-blank strings, pId above 0), and
        /// filters are joined with AND; with no filters, every ECF row is returned.
        /// </summary>
        public static List<ClsECF> Get(NpgsqlConnection pConnection, string pModelo = null, string pNumSerieFabricacao = null, long pId = 0)
        {
            List<ClsECF> lst = new List<ClsECF>();

            NpgsqlCommand command = new NpgsqlCommand();

            // hash_valido is computed in the database by fnc_valida_hash over the whole row
            // converted to an hstore, and it is passed to the constructor as pHashValido.
            StringBuilder sbSql = new StringBuilder(@"SELECT 
                        ecf.id_ecf, 
                        ecf.modelo, 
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
                        ecf.codigo_nacional,
                        ecf.inativo,
                        fnc_valida_hash(hstore(ecf.*))as hash_valido 
                    FROM ecf");
            // Starts as WHERE and becomes AND after the first filter is appended; for example,
            // pModelo "X" with pId 5 produces "FROM ecf WHERE modelo = @modelo AND id_ecf =
            // @id_ecf".
            string clausulaWhere = " WHERE ";

            if (!string.IsNullOrWhiteSpace(pModelo))
            {
                sbSql.Append(clausulaWhere);
                sbSql.Append("modelo = @modelo");
                command.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = pModelo;
                clausulaWhere = " AND ";
            }

            if (!string.IsNullOrWhiteSpace(pNumSerieFabricacao))
            {
                sbSql.Append(clausulaWhere);
                sbSql.Append("num_serie_fabricacao = @num_serie_fabricacao");
                command.Parameters.Add("@num_serie_fabricacao", NpgsqlTypes.NpgsqlDbType.Text).Value = pNumSerieFabricacao;
                clausulaWhere = " AND ";
            }

            if (pId > 0)
            {
                sbSql.Append(clausulaWhere);
                sbSql.Append("id_ecf = @id_ecf");
                command.Parameters.Add("@id_ecf", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;
                clausulaWhere = " AND ";
            }

            command.CommandText = sbSql.ToString();
            command.Connection = pConnection;

            NpgsqlDataReader dr = command.ExecuteReader();
            // Only codigo_nacional, data_instalacao_sb, hora_instalacao_sb and cnpj_usuario_ecf
            // are checked for NULL; they become null, DateTime.MinValue, TimeSpan.MinValue and
            // null respectively.
            while (dr.Read())
            {
                // Arguments follow the constructor's order rather than the SELECT's, so modelo,
                // read second in the query, is passed sixth.
                lst.Add(new ClsECF(dr.GetInt64(dr.GetOrdinal("id_ecf")),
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
                        dr.GetInt32(dr.GetOrdinal("num_caixa")),
                        dr.GetBoolean(dr.GetOrdinal("hash_valido")),
                        dr.GetBoolean(dr.GetOrdinal("inativo"))
                    ));
            }
            dr.Close();

            return lst;
        }

        public static bool TemECFAtivo(NpgsqlConnection pConnection)
        {
            // True when at least one row has inativo false; rows whose inativo is NULL do not
            // count, because NOT NULL is not true in SQL.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT EXISTS(SELECT id_ecf FROM ecf WHERE NOT inativo);");
            cmd.Connection = pConnection;
            // EXISTS always yields exactly one non-null boolean, so the cast never receives null.
            return (bool)cmd.ExecuteScalar();
        }


        #region Protocolo IHash

        /// <summary>
        /// These three members give the table, key column and key value of this object's row; the
        /// key value is 0 before Save.
        /// </summary>
        string IHash.GetNomeTabela() { return "ecf"; }

        string IHash.GetNomeColunaId() { return "id_ecf"; }

        object IHash.GetValorColunaId() { return GetId(); }

        #endregion

        #region Protocolo IFrmModeloBuscaItem

        /// <summary>
        /// The explicit interface implementation returns the private shallow copy.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        #endregion
    }
}
