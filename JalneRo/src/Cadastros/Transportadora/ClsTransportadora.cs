/*
 * Holds a carrier record in private fields and reads and writes it in the PostgreSQL table
 * transportadora through parameterized Npgsql commands. Save always inserts and then copies the
 * generated id and code back into the object. Update writes another object's values onto the row
 * keyed by this object's id, and Delete removes that row. The static Get overloads load one record
 * by id on a connection of their own, a filtered list through the shared ClsBDPostgreSQL instance,
 * or the first match for a CPF/CNPJ. Both loaders turn NULL text columns into empty strings and a
 * missing city into null. The explicit interface members at the end adapt the class to search
 * forms, carrier lookups, printed reports and CEP address entry.
 */
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using JalneRo.Relatorios.Ficha.PessoaImpresso;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Fone;
using GarriLor.Cadastros.Veiculo;
using GarriLor.Transportadora;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Transportadora
{
    /// <summary>
    /// Five interfaces are implemented; where a member's name or type differs from the public one,
    /// an explicit implementation at the end of the class maps it.
    /// </summary>
    public class ClsTransportadora : IDataTreatment, IFrmModeloBuscaItem, ITransportadora, IRelPessoaImpresso, IEnderecoCEP
    {
        /// <summary>
        /// Database key. It stays 0 on a new object until Save copies the value from the INSERT's
        /// RETURNING clause; Delete and Update use it in their WHERE clause.
        /// </summary>
        private Int64 _id;
        /// <summary>
        /// Save also overwrites this with the code the database returns; Update copies the new
        /// object's value into the row, so the code can change on update.
        /// </summary>
        private Int64 _codigo;
        private String _razaoSocial;
        private String _nomeFantasia;
        private String _cpfCnpj;
        private String _obs;
        private String _site;
        private String _email;
        private Boolean _inativo;
        private String _inscEstadual;
        /// <summary>
        /// Starts as an empty list, so a default-constructed object clones and saves without
        /// phones. Save and Update treat a null list and an empty list the same way.
        /// </summary>
        private List<ClsFone> _fones = new List<ClsFone>();
        private String _cep;
        private String _logradouro;
        private String _numero;
        private String _complemento;
        private String _bairro;
        /// <summary>
        /// Null means no city. Validar accepts null but rejects a city whose GetId() is 0, so a
        /// city that has no database key cannot reach the id_cidade column.
        /// </summary>
        private ClsCidade _cidade;
        private String _rntrc;
        private EnumTipoProprietario _tipoProprietario;

        public Int64 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public String RazaoSocial
        {
            get { return _razaoSocial; }
            set { _razaoSocial = value; }
        }

        public String NomeFantasia
        {
            get { return _nomeFantasia; }
            set { _nomeFantasia = value; }
        }

        public String CpfCnpj
        {
            get { return _cpfCnpj; }
            set { _cpfCnpj = value; }
        }

        public String Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public String Site
        {
            get { return _site; }
            set { _site = value; }
        }

        public String Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public Boolean Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        public String InscEstadual
        {
            get { return _inscEstadual; }
            set { _inscEstadual = value; }
        }

        public List<ClsFone> Fones
        {
            get { return _fones; }
            set { _fones = value; }
        }

        public String Cep
        {
            get { return _cep; }
            set
            {
                // The setter keeps the old value unless the cleaned result, once trimmed, is
                // exactly 8 characters and not "00000000". For example "12345678" is stored, while
                // "1234" or "00000000" leaves _cep as it was, with no error. The constructor
                // assigns the field directly and skips this check.
                string cep = ClsStatica.ExtrairNumeros(value);
                if (cep.Trim().Length == 8 && cep.Trim() != "00000000")
                    _cep = cep;
            }
        }

        public String Logradouro
        {
            get { return _logradouro; }
            set { _logradouro = value; }
        }

        public String Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public String Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        public String Bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        public String LogradouroNumeroComplementoBairro
        {
            // Only null parts are skipped. Empty strings still add a separator, and Get loads NULL
            // columns as "". So "Rua A", "10", "" and "Centro" give "Rua A, 10, , Centro".
            get { return _logradouro + (_numero == null ? "" : ", " + _numero) + (_complemento == null ? "" : ", " + _complemento) + (_bairro == null ? "" : ", " + _bairro); }
        }

        public ClsCidade Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }

        /// <summary>
        /// Returns "" instead of null when no city is set; CidadeUF below follows the same rule for
        /// the state abbreviation.
        /// </summary>
        public String CidadeNome => _cidade == null ? "" : _cidade.Descricao;

        public String CidadeUF => _cidade == null ? "" : _cidade.SiglaEstado;

        /// <summary>
        /// Alias of CidadeNome, and CidadeSiglaEstado below is an alias of CidadeUF. The interfaces
        /// expect these names, and both forms give the same values.
        /// </summary>
        public String CidadeDescricao => CidadeNome;

        public String CidadeSiglaEstado => CidadeUF;

        /// <summary>
        /// Fixed values: a carrier always reports PessoaFisica as false and "Transportadora" as its
        /// record label.
        /// </summary>
        public bool PessoaFisica => false;

        public string DescricaoFicha => "Transportadora";

        public String Rntrc
        {
            get { return _rntrc; }
            set { _rntrc = value; }
        }

        public EnumTipoProprietario TipoProprietario
        {
            get { return _tipoProprietario; }
            set { _tipoProprietario = value; }
        }

        /// <summary>
        /// Assigns every field as given. The phone list reference is stored as passed, not copied,
        /// and the CEP does not go through the Cep setter's length check.
        /// </summary>
        public ClsTransportadora(Int64 pId, Int64 pCodigo, String pRazaoSocial, String pNomeFantasia, String pCpfCnpj,
            String pObs, String pSite, String pEmail, Boolean pInativo, String pInscEstadual, List<ClsFone> pFones, String pCep,
            String pLogradouro, String pNumero, String pComplemento, String pBairro, ClsCidade pCidade, String pRntrc,
            EnumTipoProprietario pTipoProprietario)
        {
            this._id = pId;
            this._codigo = pCodigo;
            this._razaoSocial = pRazaoSocial;
            this._nomeFantasia = pNomeFantasia;
            this._cpfCnpj = pCpfCnpj;
            this._obs = pObs;
            this._site = pSite;
            this._email = pEmail;
            this._inativo = pInativo;
            this._inscEstadual = pInscEstadual;
            this._fones = pFones;
            this._cep = pCep;
            this._logradouro = pLogradouro;
            this._numero = pNumero;
            this._complemento = pComplemento;
            this._bairro = pBairro;
            this._cidade = pCidade;
            this._rntrc = pRntrc;
            this._tipoProprietario = pTipoProprietario;
        }

        /// <summary>
        /// Leaves _id at 0, strings null, the phone list empty and TipoProprietario at its default
        /// enum value.
        /// </summary>
        public ClsTransportadora() { }

        /// <summary>
        /// Builds a new ClsFone from each phone's Fone, so editing the copy's phones does not
        /// change the original's list. The city is copied through ClsCidade.Clone when present. _id
        /// is kept, so the copy can be passed to the original's Update.
        /// </summary>
        public ClsTransportadora Clone()
        {
            List<ClsFone> pFones = new List<ClsFone>();
            foreach (var item in _fones)
                pFones.Add(new ClsFone(item.Fone));

            return new ClsTransportadora(this._id, this._codigo, this._razaoSocial, this._nomeFantasia, this._cpfCnpj, this._obs, this._site, this._email,
                this._inativo, this._inscEstadual, pFones, this._cep, this._logradouro, this._numero, this._complemento, this._bairro,
                _cidade == null ? null : this._cidade.Clone(), this._rntrc, this._tipoProprietario);
        }

        public Int64 GetId()
        {
            return _id;
        }

        /// <summary>
        /// Deletes by the current _id through the shared connection instance, whose ExecutaQuery
        /// runs the command. The object's fields are left unchanged.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM transportadora WHERE id_transportadora = :id_transportadora;");
            cmd.Parameters.Add(":id_transportadora", NpgsqlDbType.Bigint).Value = this._id;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
            conexao.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Always issues an INSERT, even when _id is already set. Validar runs first, so an invalid
        /// object throws before any SQL is built.
        /// </summary>
        public void Save()
        {
            Validar(this);

            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO transportadora( razao_social, nome_fantasia, cpf_cnpj, obs, site, email, inativo, " +
                "insc_estadual, fone, cep, logradouro, numero, complemento, bairro, id_cidade, rntrc, tipo_proprietario) VALUES " +
                "( :razao_social, :nome_fantasia, :cpf_cnpj, :obs, :site, :email, :inativo, :insc_estadual, :fone, :cep, :logradouro, :numero, " +
                ":complemento, :bairro, :id_cidade, :rntrc, :tipo_proprietario) RETURNING id_transportadora, transportadora_codigo;");

            // Each text field follows the same pattern: null or whitespace-only gets a parameter
            // with no value assigned, and anything else is sent as is. Validar has already
            // rejected a blank razão social, so here only the value branch is reached.
            if (_razaoSocial == null || _razaoSocial.Trim().Length == 0)
                cmd.Parameters.Add(":razao_social", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":razao_social", NpgsqlDbType.Text).Value = _razaoSocial;

            if (_nomeFantasia == null || _nomeFantasia.Trim().Length == 0)
                cmd.Parameters.Add(":nome_fantasia", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":nome_fantasia", NpgsqlDbType.Text).Value = _nomeFantasia;

            if (_cpfCnpj == null || _cpfCnpj.Trim().Length == 0)
                cmd.Parameters.Add(":cpf_cnpj", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":cpf_cnpj", NpgsqlDbType.Text).Value = _cpfCnpj;

            if (_obs == null || _obs.Trim().Length == 0)
                cmd.Parameters.Add(":obs", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":obs", NpgsqlDbType.Text).Value = _obs;

            if (_site == null || _site.Trim().Length == 0)
                cmd.Parameters.Add(":site", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":site", NpgsqlDbType.Text).Value = _site;

            if (_email == null || _email.Trim().Length == 0)
                cmd.Parameters.Add(":email", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":email", NpgsqlDbType.Text).Value = _email;

            // Booleans always have a value, so no empty check is needed.
            cmd.Parameters.Add(":inativo", NpgsqlDbType.Boolean).Value = _inativo;

            if (_inscEstadual == null || _inscEstadual.Trim().Length == 0)
                cmd.Parameters.Add(":insc_estadual", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":insc_estadual", NpgsqlDbType.Text).Value = _inscEstadual;

            // The phones go into a single text-array column; ClsFone.FonesToArray does the
            // conversion from the list.
            if (_fones == null || _fones.Count == 0)
                cmd.Parameters.Add(":fone", NpgsqlDbType.Array | NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":fone", NpgsqlDbType.Array | NpgsqlDbType.Text).Value = ClsFone.FonesToArray(_fones);

            if (_cep == null || _cep.Trim().Length == 0)
                cmd.Parameters.Add(":cep", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":cep", NpgsqlDbType.Text).Value = _cep;

            if (_logradouro == null || _logradouro.Trim().Length == 0)
                cmd.Parameters.Add(":logradouro", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":logradouro", NpgsqlDbType.Text).Value = _logradouro;

            if (_numero == null || _numero.Trim().Length == 0)
                cmd.Parameters.Add(":numero", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":numero", NpgsqlDbType.Text).Value = _numero;

            if (_complemento == null || _complemento.Trim().Length == 0)
                cmd.Parameters.Add(":complemento", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":complemento", NpgsqlDbType.Text).Value = _complemento;

            if (_bairro == null || _bairro.Trim().Length == 0)
                cmd.Parameters.Add(":bairro", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":bairro", NpgsqlDbType.Text).Value = _bairro;

            // Only the city's key is stored, and Validar has already ruled out a key of 0 here.
            if (_cidade == null)
                cmd.Parameters.Add(":id_cidade", NpgsqlDbType.Bigint);
            else
                cmd.Parameters.Add(":id_cidade", NpgsqlDbType.Bigint).Value = _cidade.GetId();

            // Unlike the other text fields, only null is tested here, so "" or whitespace is
            // written as given. A record loaded by Get has "" for a NULL rntrc and writes "" back.
            if (_rntrc == null)
                cmd.Parameters.Add(":rntrc", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":rntrc", NpgsqlDbType.Text).Value = _rntrc;

            // The enum is stored as its integer value.
            cmd.Parameters.Add(":tipo_proprietario", NpgsqlDbType.Integer).Value = (int)_tipoProprietario;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();

            NpgsqlDataReader registro = null;
            try
            {
                // The INSERT's RETURNING clause yields one row. Read moves onto it, and the
                // generated id and code replace the object's fields.
                registro = conexao.ExecutaQueryComLeitura(cmd);
                registro.Read();

                this._id = registro.GetInt64(registro.GetOrdinal("id_transportadora"));
                this._codigo = registro.GetInt64(registro.GetOrdinal("transportadora_codigo"));

                registro.Close();
            }
            catch
            {
                // Any failure rolls back the shared connection's transaction and rethrows the same
                // exception, so the caller still sees it.
                conexao.RollBack();
                throw;
            }
            finally
            {
                // The reader was closed already when the try block succeeded. This check closes it
                // only when an exception left it open.
                if (registro != null && !registro.IsClosed)
                    registro.Close();
            }
        }

        /// <summary>
        /// Values are read from pNovoObjeto, and this object's own fields are not changed. The cast
        /// throws InvalidCastException if pNovoObjeto is not a ClsTransportadora. Validar is
        /// applied to the new object, not to this one.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            Validar((ClsTransportadora)pNovoObjeto);
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE transportadora "
                + "SET transportadora_codigo=:transportadora_codigo, razao_social=:razao_social, nome_fantasia=:nome_fantasia, cpf_cnpj=:cpf_cnpj, obs=:obs, site=:site, email=:email, "
                + "inativo=:inativo, insc_estadual=:insc_estadual, fone=:fone, cep=:cep, logradouro=:logradouro, numero=:numero, complemento=:complemento, bairro=:bairro, id_cidade=:id_cidade, "
                + "rntrc=:rntrc, tipo_proprietario=:tipo_proprietario WHERE id_transportadora = :id_transportadora;");

            // The code is always written, so a code changed on the new object replaces the stored
            // one.
            cmd.Parameters.Add(":transportadora_codigo", NpgsqlDbType.Bigint).Value = ((ClsTransportadora)pNovoObjeto)._codigo;

            if (((ClsTransportadora)pNovoObjeto)._razaoSocial == null || ((ClsTransportadora)pNovoObjeto)._razaoSocial.Trim().Length == 0)
                cmd.Parameters.Add(":razao_social", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":razao_social", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._razaoSocial;

            if (((ClsTransportadora)pNovoObjeto)._nomeFantasia == null || ((ClsTransportadora)pNovoObjeto)._nomeFantasia.Trim().Length == 0)
                cmd.Parameters.Add(":nome_fantasia", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":nome_fantasia", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._nomeFantasia;

            if (((ClsTransportadora)pNovoObjeto)._cpfCnpj == null || ((ClsTransportadora)pNovoObjeto)._cpfCnpj.Trim().Length == 0)
                cmd.Parameters.Add(":cpf_cnpj", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":cpf_cnpj", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._cpfCnpj;

            if (((ClsTransportadora)pNovoObjeto)._obs == null || ((ClsTransportadora)pNovoObjeto)._obs.Trim().Length == 0)
                cmd.Parameters.Add(":obs", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":obs", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._obs;

            if (((ClsTransportadora)pNovoObjeto)._site == null || ((ClsTransportadora)pNovoObjeto)._site.Trim().Length == 0)
                cmd.Parameters.Add(":site", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":site", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._site;

            if (((ClsTransportadora)pNovoObjeto)._email == null || ((ClsTransportadora)pNovoObjeto)._email.Trim().Length == 0)
                cmd.Parameters.Add(":email", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":email", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._email;

            cmd.Parameters.Add(":inativo", NpgsqlDbType.Boolean).Value = ((ClsTransportadora)pNovoObjeto)._inativo;
            
            if (((ClsTransportadora)pNovoObjeto)._inscEstadual == null || ((ClsTransportadora)pNovoObjeto)._inscEstadual.Trim().Length == 0)
                cmd.Parameters.Add(":insc_estadual", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":insc_estadual", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._inscEstadual;

            if (((ClsTransportadora)pNovoObjeto)._fones == null || ((ClsTransportadora)pNovoObjeto)._fones.Count == 0)
                cmd.Parameters.Add(":fone", NpgsqlDbType.Array | NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":fone", NpgsqlDbType.Array | NpgsqlDbType.Text).Value = ClsFone.FonesToArray(((ClsTransportadora)pNovoObjeto)._fones);

            if (((ClsTransportadora)pNovoObjeto)._cep == null || ((ClsTransportadora)pNovoObjeto)._cep.Trim().Length == 0)
                cmd.Parameters.Add(":cep", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":cep", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._cep;

            if (((ClsTransportadora)pNovoObjeto)._logradouro == null || ((ClsTransportadora)pNovoObjeto)._logradouro.Trim().Length == 0)
                cmd.Parameters.Add(":logradouro", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":logradouro", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._logradouro;

            if (((ClsTransportadora)pNovoObjeto)._numero == null || ((ClsTransportadora)pNovoObjeto)._numero.Trim().Length == 0)
                cmd.Parameters.Add(":numero", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":numero", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._numero;

            if (((ClsTransportadora)pNovoObjeto)._complemento == null || ((ClsTransportadora)pNovoObjeto)._complemento.Trim().Length == 0)
                cmd.Parameters.Add(":complemento", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":complemento", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._complemento;

            if (((ClsTransportadora)pNovoObjeto)._bairro == null || ((ClsTransportadora)pNovoObjeto)._bairro.Trim().Length == 0)
                cmd.Parameters.Add(":bairro", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":bairro", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto)._bairro;

            if (((ClsTransportadora)pNovoObjeto)._cidade == null)
                cmd.Parameters.Add(":id_cidade", NpgsqlDbType.Bigint);
            else
                cmd.Parameters.Add(":id_cidade", NpgsqlDbType.Bigint).Value = ((ClsTransportadora)pNovoObjeto)._cidade.GetId();

            // As in Save, rntrc is checked only for null, so an empty string is written as "".
            if (((ClsTransportadora)pNovoObjeto).Rntrc == null)
                cmd.Parameters.Add(":rntrc", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add(":rntrc", NpgsqlDbType.Text).Value = ((ClsTransportadora)pNovoObjeto).Rntrc;

            cmd.Parameters.Add(":tipo_proprietario", NpgsqlDbType.Integer).Value = (int)((ClsTransportadora)pNovoObjeto).TipoProprietario;

            // The key comes from this object, not from pNovoObjeto. The usual call is
            // original.Update(editedClone), and the clone's id is never read.
            cmd.Parameters.Add(":id_transportadora", NpgsqlDbType.Bigint).Value = this._id;

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
            conexao.ExecutaQuery(cmd);
        }

        /// <summary>
        /// Two rules are checked, and both throw a plain Exception with a message. Razão social
        /// must have a non-whitespace character. A city, when present, must have a non-zero id; a
        /// null city passes.
        /// </summary>
        private void Validar(ClsTransportadora pTransportadora)
        {
            if (String.IsNullOrWhiteSpace(pTransportadora._razaoSocial))
                throw new Exception("A razão social da transportadora não pode ser vazia");

            if (pTransportadora._cidade != null && pTransportadora._cidade.GetId() == 0)
                throw new Exception("Cidade não cadastrada.");
        }

        /// <summary>
        /// Unlike the list query, this overload opens its own connection from
        /// GetNewConnectionEmRede and closes it in finally. It throws when no row matches instead
        /// of returning null.
        /// </summary>
        public static ClsTransportadora Get(Int64 pId)
        {
            string strComando = "SELECT id_transportadora, transportadora_codigo, razao_social, nome_fantasia, cpf_cnpj, obs, site, email, transportadora.inativo, insc_estadual, fone, cep, logradouro, "
                    + "numero, complemento, bairro, rntrc, tipo_proprietario, cidade.id_cidade, cidade.cod_cidade, cidade.descricao, cidade.cod_estado, cidade.sigla_estado, cidade.populacao, cidade.inativo AS cidade_inativo "
                    + "FROM transportadora LEFT JOIN cidade ON cidade.id_cidade = transportadora.id_cidade WHERE id_transportadora=@id_transportadora;";

            NpgsqlCommand cmd = new NpgsqlCommand(strComando);
            cmd.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).Value = pId;

            NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionEmRede();
            conexao.Open();
            cmd.Connection = conexao;

            try
            {
                DataTable tabela = new DataTable();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd);
                da.Fill(tabela);

                if (tabela.Rows.Count > 0)
                {
                    DataRow row = tabela.Rows[0];
                    List<ClsFone> fones = new List<ClsFone>();
                    // A NULL array gives an empty phone list. Otherwise each array element becomes
                    // one ClsFone, in array order.
                    if (!row.IsNull("fone"))
                    {
                        String[] fonesArray = (String[])row["fone"];
                        foreach (var item in fonesArray)
                            fones.Add(new ClsFone(item));
                    }

                    // NULL text columns become "". A NULL joined id_cidade means no city, and the
                    // remaining city columns are read only when it is present. A NULL
                    // tipo_proprietario defaults to Outros.
                    return new ClsTransportadora(
                        (Int64)row["id_transportadora"],
                        (Int64)row["transportadora_codigo"],
                        row.IsNull("razao_social") ? "" : (String)row["razao_social"],
                        row.IsNull("nome_fantasia") ? "" : (String)row["nome_fantasia"],
                        row.IsNull("cpf_cnpj") ? "" : (String)row["cpf_cnpj"],
                        row.IsNull("obs") ? "" : (String)row["obs"],
                        row.IsNull("site") ? "" : (String)row["site"],
                        row.IsNull("email") ? "" : (String)row["email"],
                        (Boolean)row["inativo"],
                        row.IsNull("insc_estadual") ? "" : (String)row["insc_estadual"],
                        fones,
                        row.IsNull("cep") ? "" : (String)row["cep"],
                        row.IsNull("logradouro") ? "" : (String)row["logradouro"],
                        row.IsNull("numero") ? "" : (String)row["numero"],
                        row.IsNull("complemento") ? "" : (String)row["complemento"],
                        row.IsNull("bairro") ? "" : (String)row["bairro"],
                        row.IsNull("id_cidade") ? null : new ClsCidade((Int64)row["id_cidade"], (Int32)row["cod_cidade"], (String)row["descricao"], (Int32)row["cod_estado"], (String)row["sigla_estado"], (Int32)row["populacao"], (Boolean)row["cidade_inativo"]),
                        row.IsNull("rntrc") ? "" : (String)row["rntrc"],
                        row.IsNull("tipo_proprietario") ? EnumTipoProprietario.Outros : (EnumTipoProprietario)row["tipo_proprietario"]);
                }

                else
                    throw new Exception("Nenhuma Transportadora encontrada.");
            }
            finally
            {
                try
                {
                    // Errors from Close are swallowed so they cannot replace an exception already
                    // thrown by the query or the "not found" case.
                    conexao.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Each non-blank filter adds one condition. IsWhere decides whether it starts with WHERE
        /// or AND, so all conditions are joined with AND. For example, code "15", razão "trans" and
        /// pVerInativos false give "WHERE transportadora_codigo = … AND razao_social ILIKE … AND
        /// transportadora.inativo IS FALSE".
        /// </summary>
        public static List<ClsTransportadora> Get(String pCodigo, String pCpfCnpj, String pRazaoSocial, String pNomeFantasia, Boolean pVerInativos)
        {
            NpgsqlCommand cmd = new NpgsqlCommand();

            Boolean IsWhere = false;

            StringBuilder comando = new StringBuilder();
            comando.Append("SELECT ");
            comando.Append("id_transportadora, transportadora_codigo, razao_social, nome_fantasia, ");
            comando.Append("cpf_cnpj, obs, site, email, transportadora.inativo, insc_estadual, fone, cep, ");
            comando.Append("logradouro, numero, complemento, bairro, rntrc, tipo_proprietario, ");
            comando.Append("cidade.id_cidade, cidade.cod_cidade, cidade.descricao, cidade.cod_estado, cidade.sigla_estado, cidade.populacao, cidade.inativo AS cidade_inativo ");
            comando.Append("FROM transportadora ");
            comando.Append("LEFT JOIN cidade ON cidade.id_cidade = transportadora.id_cidade ");

            if (pCodigo != null && pCodigo.Trim().Length > 0)
            {
                comando.Append(IsWhere ? " AND " : " WHERE ");
                comando.Append("transportadora_codigo = @transportadora_codigo ");
                cmd.Parameters.Add("@transportadora_codigo", NpgsqlDbType.Bigint).Value = pCodigo;
                IsWhere = true;
            }

            if (pCpfCnpj != null && pCpfCnpj.Trim().Length > 0)
            {
                comando.Append(IsWhere ? " AND " : " WHERE ");
                // No % is added here, so the whole value must match, ignoring case; any % or _ the
                // caller includes acts as a wildcard. Razão social and nome fantasia below are
                // wrapped in % and match anywhere in the text.
                comando.Append("cpf_cnpj ILIKE @cpf_cnpj ");
                cmd.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = pCpfCnpj;
                IsWhere = true;
            }

            if (pRazaoSocial != null && pRazaoSocial.Trim().Length > 0)
            {
                comando.Append(IsWhere ? " AND " : " WHERE ");
                comando.Append("razao_social ILIKE @razao_social ");
                cmd.Parameters.Add("@razao_social", NpgsqlDbType.Text).Value = "%" + pRazaoSocial + "%";
                IsWhere = true;
            }

            if (pNomeFantasia != null && pNomeFantasia.Trim().Length > 0)
            {
                comando.Append(IsWhere ? " AND " : " WHERE ");
                comando.Append("nome_fantasia ILIKE @nome_fantasia ");
                cmd.Parameters.Add("@nome_fantasia", NpgsqlDbType.Text).Value = "%" + pNomeFantasia + "%";
                IsWhere = true;
            }

            if (!pVerInativos)
            {
                // Inactive carriers are excluded unless pVerInativos is true. The column is
                // prefixed with the table name because cidade also has an inativo column.
                comando.Append((IsWhere ? " AND " : " WHERE ") + " transportadora.inativo IS FALSE ");
                IsWhere = true;
            }

            // Rows come back by ascending id, so the one-argument Get(pCpfCnpj) returns the oldest
            // matching carrier.
            comando.Append(" ORDER BY id_transportadora ASC;");

            cmd.CommandText = comando.ToString();

            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
            // This overload uses the shared connection instance, not a new connection like
            // Get(Int64).
            DataTable tabela = conexao.PreencheDataTable(cmd);

            List<ClsTransportadora> transportadoras = new List<ClsTransportadora>();
            // No match gives an empty list, not an exception. The rows are mapped with the same
            // NULL defaults as Get(Int64).
            if (tabela.Rows.Count > 0)
            {
                foreach (DataRow row in tabela.Rows)
                {
                    List<ClsFone> fones = new List<ClsFone>();
                    if (!row.IsNull("fone"))
                    {
                        String[] fonesArray = (String[])row["fone"];
                        foreach (var item in fonesArray)
                            fones.Add(new ClsFone(item));
                    }

                    transportadoras.Add(new ClsTransportadora(
                        (Int64)row["id_transportadora"],
                        (Int64)row["transportadora_codigo"],
                        row.IsNull("razao_social") ? "" : (String)row["razao_social"],
                        row.IsNull("nome_fantasia") ? "" : (String)row["nome_fantasia"],
                        row.IsNull("cpf_cnpj") ? "" : (String)row["cpf_cnpj"],
                        row.IsNull("obs") ? "" : (String)row["obs"],
                        row.IsNull("site") ? "" : (String)row["site"],
                        row.IsNull("email") ? "" : (String)row["email"],
                        (Boolean)row["inativo"],
                        row.IsNull("insc_estadual") ? "" : (String)row["insc_estadual"],
                        fones,
                        row.IsNull("cep") ? "" : (String)row["cep"],
                        row.IsNull("logradouro") ? "" : (String)row["logradouro"],
                        row.IsNull("numero") ? "" : (String)row["numero"],
                        row.IsNull("complemento") ? "" : (String)row["complemento"],
                        row.IsNull("bairro") ? "" : (String)row["bairro"],
                        row.IsNull("id_cidade") ? null : new ClsCidade((Int64)row["id_cidade"], (Int32)row["cod_cidade"], (String)row["descricao"], (Int32)row["cod_estado"], (String)row["sigla_estado"], (Int32)row["populacao"], (Boolean)row["cidade_inativo"]),
                        row.IsNull("rntrc") ? "" : (String)row["rntrc"],
                        row.IsNull("tipo_proprietario") ? EnumTipoProprietario.Outros : (EnumTipoProprietario)row["tipo_proprietario"]));
                }
            }
            return transportadoras;
        }
        public static ClsTransportadora Get(String pCpfCnpj)
        {
            // A null or whitespace-only CPF/CNPJ throws before any query runs, because an empty
            // filter would be dropped and every carrier would match.
            if (String.IsNullOrWhiteSpace(pCpfCnpj))
                throw new Exception("CPF/CNPJ não informado.");

            // Passes true for pVerInativos, so inactive carriers are found as well. It returns the
            // lowest-id match, or null when nothing matches.
            List<ClsTransportadora> lista = Get(null, pCpfCnpj, null, null, true);

            if (lista.Count > 0)
                return lista[0];
            else
                return null;
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            // Returns the same copy as the public Clone, typed for the search-form interface.
            return this.Clone();
        }

        /// <summary>
        /// The numeric code is exposed as text through ITransportadora.
        /// </summary>
        String ITransportadora.Codigo => Codigo.ToString();

        ICidade ITransportadora.GetCidade()
        {
            return this.Cidade;
        }

        /// <summary>
        /// The person-only report fields come back empty: Nome and Rg are null, and DataNasc is
        /// DateTime.MinValue.
        /// </summary>
        String IRelPessoaImpresso.Nome => null;

        String IRelPessoaImpresso.Rg => null;

        DateTime IRelPessoaImpresso.DataNasc => DateTime.MinValue;

        /// <summary>
        /// The setter casts to ClsCidade, so assigning another ICidade implementation throws
        /// InvalidCastException; null passes and clears the city.
        /// </summary>
        ICidade IEnderecoCEP.Cidade { get => this.Cidade; set => this.Cidade = (ClsCidade)value; }
    }
}
