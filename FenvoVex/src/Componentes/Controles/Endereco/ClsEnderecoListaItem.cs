/*
 * Holds one named address in a list that belongs to an outer owner, and stores it in PostgreSQL.
 * The table name, the foreign-key column, the id column and the foreign-key value all come from
 * _owner.GetOwner(), so every SQL statement here needs that chain in place. Save and Update call
 * Validar first and then send the address fields as parameters. Blank text fields get no parameter
 * value. Save keeps the id that the database returns, Delete removes the row by that id, and the
 * static Get rebuilds every item stored for one owner. Validation failures are raised as
 * ExcEnderecoInvalido, which carries the item that failed.
 */
using System;
using System.Collections.Generic;
using Npgsql;

namespace FenvoVex.Componentes.Controles.Endereco
{
    public class ClsEnderecoListaItem : ClsEndereco, IDataTreatment, FenvoVex.Componentes.Controles.BuscaCep.IEnderecoCEP
    {
        /// <summary>
        /// Database id of the row. It comes from the constructor and is replaced in Save by the
        /// value the INSERT returns. Update and Delete use it to find the row.
        /// </summary>
        private Int64 _id;
        public String Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        private String _nome;

        /// <summary>
        /// Gives an empty string instead of null when no city is set, so callers can show it
        /// directly.
        /// </summary>
        public String CidadeNome {
            get
            {
                return Cidade != null ? Cidade.DescricaoCidade : "";
            }
        }
        /// <summary>
        /// The list this item belongs to. Its own owner supplies the table, column names and
        /// foreign-key value used in Save, Update, Delete and Get.
        /// </summary>
        ClsEnderecoLista _owner;

        /// <summary>
        /// The setter only writes to the base when the new city differs from the current one. The
        /// comparison is reference equality, because the property type is an interface.
        /// </summary>
        public override ICidade Cidade
        {
          get
          {
            return base.Cidade;
          }
          set
          {
            if(Cidade != value)
            {
              var cidadeAnterior = Cidade;
              base.Cidade = value;
            }
          }
        }

        /// <summary>
        /// The parameter order differs from the base call. Point of reference comes before e-mail
        /// and site here, but after them in the base, so callers must follow this constructor's
        /// order.
        /// </summary>
        public ClsEnderecoListaItem(Int64 pId, String pLogradouro, String pNumero, String pComplemento, String pBairro,
          ICidade pCidade, String pCep, String pPontoReferencia, String pEmail, String pSite, String pNome, ClsEnderecoLista pOwner) :
            base(pLogradouro, pNumero, pComplemento, pBairro, pCidade, pCep, pEmail, pSite, pPontoReferencia)
        {
            _id = pId;
            _nome = pNome;
            _owner = pOwner;
        }

        #region IDataTreatment Members
        /// <summary>
        /// Inserts this item as a new row and stores the generated id. Validar runs first, so
        /// owner, city and name are known to be set before Cidade.GetId() and the owner chain are
        /// used.
        /// </summary>
        public void Save()
        {
            Validar();

            NpgsqlCommand command = new NpgsqlCommand();
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append("INSERT INTO " + _owner.GetOwner().TabelaPadrao);
            query.Append("( " + _owner.GetOwner().CampoIdentificadorTabelaPadrao);
            query.Append(", nome");
            query.Append(", id_cidade");
            query.Append(", logradouro");
            query.Append(", numero");
            query.Append(", complemento");
            query.Append(", bairro");
            query.Append(", cep");
            query.Append(", ponto_referencia");
            query.Append(", email");
            query.Append(", site");
            query.Append(") VALUES ");
            // Parameter names mirror the column names. The foreign-key parameter is named after
            // the owner's identifier column, so the insert uses the same name it appends here.
            query.Append("( @" + _owner.GetOwner().CampoIdentificadorTabelaPadrao);
            query.Append(", @nome");
            query.Append(", @id_cidade");
            query.Append(", @logradouro");
            query.Append(", @numero");
            query.Append(", @complemento");
            query.Append(", @bairro");
            query.Append(", @cep");
            query.Append(", @ponto_referencia");
            query.Append(", @email");
            query.Append(", @site) RETURNING " + _owner.GetOwner().IdTabelaPadrao + ";");

            // The foreign key is the id of the owner's owner, not of the list itself.
            command.Parameters.Add("@" + _owner.GetOwner().CampoIdentificadorTabelaPadrao, NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetOwner().GetId();
            command.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _nome;
            command.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Cidade.GetId();
            // The text parameters are created without a value. Each one gets a value below only
            // when the field is non-blank after trimming. For example, Numero " 12 " is sent as
            // "12", while "   " leaves the parameter with no value assigned.
            command.Parameters.Add("@logradouro", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@complemento", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@bairro", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@cep", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@ponto_referencia", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@email", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@site", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (Logradouro != null && Logradouro.Trim().Length > 0)
                command.Parameters["@logradouro"].Value = Logradouro.Trim();
            if (Numero != null && Numero.Trim().Length > 0)
                command.Parameters["@numero"].Value = Numero.Trim();
            if (Complemento != null && Complemento.Trim().Length > 0)
                command.Parameters["@complemento"].Value = Complemento.Trim();
            if (Bairro != null && Bairro.Trim().Length > 0)
                command.Parameters["@bairro"].Value = Bairro.Trim();
            if (CEP != null && CEP.Trim().Length > 0)
                command.Parameters["@cep"].Value = CEP.Trim();
            if (PontoReferencia != null && PontoReferencia.Trim().Length > 0)
                command.Parameters["@ponto_referencia"].Value = PontoReferencia;
            if (Email != null && Email.Trim().Length > 0)
                command.Parameters["@email"].Value = Email.Trim();
            if (Site != null && Site.Trim().Length > 0)
                command.Parameters["@site"].Value = Site.Trim();


            // The SQL text is attached only after all parameters are set. Any point before
            // execution would work.
            command.CommandText = query.ToString();

            IFenvoVexDB conexao = ClsFenvoVex.GetInstancia().GetBDPostgreSQL();

            // RETURNING makes the scalar result the new id. The cast requires the database to hand
            // it back as a bigint.
            _id = (Int64)conexao.ExecutaQueryScalar(command);

        }

        /// <summary>
        /// Writes the values of pNovoObjeto into the row with pNovoObjeto's id. The table and
        /// column names come from this item's owner. A pNovoObjeto of another type fails the cast
        /// with InvalidCastException. Validation runs on the new object, not on this one.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsEnderecoListaItem endNovo = (ClsEnderecoListaItem)pNovoObjeto;
            endNovo.Validar();
            NpgsqlCommand command;
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append("UPDATE " + _owner.GetOwner().TabelaPadrao);
            query.Append(" SET " + _owner.GetOwner().CampoIdentificadorTabelaPadrao + "=@" + _owner.GetOwner().CampoIdentificadorTabelaPadrao + ",");
            query.Append("nome=@nome, ");
            query.Append("id_cidade=@id_cidade, ");
            query.Append("logradouro=@logradouro, ");
            query.Append("numero=@numero, ");
            query.Append("complemento=@complemento, ");
            query.Append("bairro=@bairro, ");
            query.Append("cep=@cep, ");
            query.Append("ponto_referencia=@ponto_referencia, ");
            query.Append("email=@email, ");
            query.Append("site=@site WHERE ");
            // The row id is written into the SQL text instead of being passed as a parameter.
            query.Append(_owner.GetOwner().IdTabelaPadrao + "=" + endNovo._id.ToString() + ";");

            command = new NpgsqlCommand(query.ToString());
            command.Parameters.Add("@" + _owner.GetOwner().CampoIdentificadorTabelaPadrao, NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetOwner().GetId();
            command.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Varchar).Value = endNovo._nome;
            command.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = endNovo.Cidade.GetId();
            // As in Save, text fields that are null or blank after trimming get no value assigned.
            command.Parameters.Add("@logradouro", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@complemento", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@bairro", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@cep", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@ponto_referencia", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@email", NpgsqlTypes.NpgsqlDbType.Varchar);
            command.Parameters.Add("@site", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (endNovo.Logradouro != null && endNovo.Logradouro.Trim().Length > 0)
                command.Parameters["@logradouro"].Value = endNovo.Logradouro.Trim();
            if (endNovo.Numero != null && endNovo.Numero.Trim().Length > 0)
                command.Parameters["@numero"].Value = endNovo.Numero.Trim();
            if (endNovo.Complemento != null && endNovo.Complemento.Trim().Length > 0)
                command.Parameters["@complemento"].Value = endNovo.Complemento.Trim();
            if (endNovo.Bairro != null && endNovo.Bairro.Trim().Length > 0)
                command.Parameters["@bairro"].Value = endNovo.Bairro.Trim();
            if (endNovo.CEP != null && endNovo.CEP.Trim().Length > 0)
                command.Parameters["@cep"].Value = endNovo.CEP.Trim();
            if (endNovo.PontoReferencia != null && endNovo.PontoReferencia.Trim().Length > 0)
                command.Parameters["@ponto_referencia"].Value = endNovo.PontoReferencia;
            if (endNovo.Email != null && endNovo.Email.Trim().Length > 0)
                command.Parameters["@email"].Value = endNovo.Email.Trim();
            if (endNovo.Site != null && endNovo.Site.Trim().Length > 0)
                command.Parameters["@site"].Value = endNovo.Site.Trim();

            // This overwrites the foreign-key value set above, so the value written comes from the
            // new object's owner chain.
            command.Parameters["@" + _owner.GetOwner().CampoIdentificadorTabelaPadrao].Value = endNovo._owner.GetOwner().GetId();
            ClsFenvoVex.GetInstancia().GetBDPostgreSQL().ExecutaQuery(command);

        }


        /// <summary>
        /// Deletes the row whose id matches _id. Validar is not called, so a null _owner ends in a
        /// NullReferenceException rather than ExcEnderecoInvalido.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand command = new NpgsqlCommand("DELETE FROM " + _owner.GetOwner().TabelaPadrao + " WHERE " + _owner.GetOwner().IdTabelaPadrao + "=" + _id.ToString());
            ClsFenvoVex.GetInstancia().GetBDPostgreSQL().ExecutaQuery(command);
        }

        public ClsEnderecoLista GetOwner()
        {
            return _owner;
        }
        #endregion

        #region IIdentificavelBase Members

        /// <summary>
        /// Gives 0 or the constructor's value until Save replaces it with the database id.
        /// </summary>
        public Int64 GetId()
        {
            return _id;
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Checks run in order: owner, then city, then name. The first failure is thrown. A name
        /// made only of spaces counts as missing.
        /// </summary>
        private void Validar()
        {
            if (_owner == null)
                throw new ExcEnderecoInvalido("Informe o proprietário dos endereços.", this);
            if (Cidade == null)
                throw new ExcEnderecoInvalido("Cidade não informada.", this);

            if (_nome == null || _nome.Trim().Length == 0)
                throw new ExcEnderecoInvalido("Informe o nome do endereço.", this);
        }

        #endregion

        /// <summary>
        /// Loads every row whose foreign-key column equals the id of the owner's owner, as items
        /// bound to pOwner. With no connection, the query goes through the application's PostgreSQL
        /// helper. Otherwise it runs on the given connection through a data adapter. If no rows
        /// match, an empty list is returned.
        /// </summary>
        public static List<ClsEnderecoListaItem> Get(ClsEnderecoLista pOwner, NpgsqlConnection pConnection)
        {
            List<ClsEnderecoListaItem> ret = new List<ClsEnderecoListaItem>();
            NpgsqlCommand command;

            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.Append("SELECT " + pOwner.GetOwner().IdTabelaPadrao + ",");
            query.Append(pOwner.GetOwner().CampoIdentificadorTabelaPadrao);
            query.Append(" ,nome");
            query.Append(", id_cidade");
            query.Append(", logradouro");
            query.Append(", numero");
            query.Append(", complemento");
            query.Append(", bairro");
            query.Append(", cep");
            query.Append(", ponto_referencia");
            query.Append(", email");
            query.Append(", site ");
            query.Append(" FROM " + pOwner.GetOwner().TabelaPadrao);
            query.Append(" WHERE " + pOwner.GetOwner().CampoIdentificadorTabelaPadrao);
            // The owner id is placed into the SQL text directly.
            query.Append(" = " + pOwner.GetOwner().GetId().ToString() + ";");

            command = new NpgsqlCommand(query.ToString());
            System.Data.DataTable dt = null;

            if (pConnection == null)
                dt = ClsFenvoVex.GetInstancia().GetBDPostgreSQL().PreencheDataTable(command, null);
            else
            {
                // The caller's connection is used as given. DataAdapter.Fill opens it if it is
                // closed and then returns it to its earlier state.
                command.Connection = pConnection;
                NpgsqlDataAdapter d = new NpgsqlDataAdapter(command);
                dt = new System.Data.DataTable();
                d.Fill(dt);
            }

            // Null text columns become empty strings. The id and id_cidade columns are cast
            // straight to Int64, so they must be non-null bigints. The city is looked up once per
            // row, on the same connection.
            if (dt.Rows.Count > 0)
            {
                System.Data.DataRow row0 = dt.Rows[0];
                foreach (System.Data.DataRow row in dt.Rows)
                    ret.Add(
                      new ClsEnderecoListaItem(
                        (Int64)row[pOwner.GetOwner().IdTabelaPadrao],                        
                        row.IsNull("logradouro") ? "" : (String)row["logradouro"],
                        row.IsNull("numero") ? "" : (String)row["numero"],
                        row.IsNull("complemento") ? "" : (String)row["complemento"],
                        row.IsNull("bairro") ? "" : (String)row["bairro"],
                        ClsFenvoVex.GetInstancia().GetCidade((Int64)row["id_cidade"], pConnection),
                        row.IsNull("cep") ? "" : (String)row["cep"],
                        row.IsNull("ponto_referencia") ? "" : (String)row["ponto_referencia"],
                        row.IsNull("email") ? "" : (String)row["email"],
                        row.IsNull("site") ? "" : (String)row["site"],
                        row.IsNull("nome") ? "" : (String)row["nome"],
                        pOwner));
            }
            return ret;
        }
        #region FenvoVex.Componentes.Controles.BuscaCep.IEnderecoCEP Members

        /// <summary>
        /// Exposes the base CEP field under the name the CEP lookup interface expects. Reads and
        /// writes go straight through to CEP.
        /// </summary>
        public string Cep 
    {
      get{return this.CEP;}
      set
      {
        this.CEP = value;
      }
    }

    #endregion
  }

    #region Excessoes
    /// <summary>
    /// Raised by Validar. Endereco lets a handler find the item whose data was rejected. Only code
    /// in this assembly can reassign it after construction.
    /// </summary>
    public class ExcEnderecoInvalido : System.Exception
    {
        public ClsEnderecoListaItem Endereco { get; internal set; }

        public ExcEnderecoInvalido(String pMessage, ClsEnderecoListaItem pEndereco)
            :
            base(pMessage)
        {
            Endereco = pEndereco;
        }
    }
    #endregion
}
