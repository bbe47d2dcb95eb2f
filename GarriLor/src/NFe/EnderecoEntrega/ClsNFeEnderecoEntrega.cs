/*
 * Holds one NF-e's delivery address, made of a CPF/CNPJ and an address with a city, and stores it
 * in table nfe_endereco_entrega through the framework's shared database object. Save validates and
 * inserts a row, then keeps the generated key in _id. Update and Delete use that _id to find their
 * row. GetByOwner loads the row for a given note, closes the reader, and only then resolves the
 * city from its stored id. Every write and the lookup use the owner's GetId, so the owner note
 * must already have its id.
 */
using System;
using System.Text;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using System.IO.Compression;
namespace GarriLor.NFe.EnderecoEntrega
{
    /// <summary>
    /// Classe para armazenar o endereco de entrega de uma NF-e
    /// </summary>
    public class ClsNFeEnderecoEntrega : IDataTreatment
    {
        /// <summary>
        /// Id da nota
        /// </summary>
        private Int64 _id;

        /// <summary>
        /// CPF/CNPJ do endereco
        /// </summary>
        private string _cpfCnpj;

        public string CpfCnpj
        {
            get { return _cpfCnpj; }
            set { _cpfCnpj = value; }
        }

        /// <summary>
        /// Endereco
        /// </summary>
        private ClsEndereco _endereco;

        /// <summary>
        /// Endereco
        /// </summary>
        public ClsEndereco Endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        /// <summary>
        /// Nome da cidade
        /// </summary>
        public String CidadeDisplay
        {
            get
            {
                // Either the address or its city may be missing, and each case returns an empty
                // string instead of throwing. An address loaded by GetByOwner has no city until
                // the lookup at its end runs.
                if (Endereco != null && Endereco.Cidade != null)
                    return Endereco.Cidade.DescricaoCidade;
                else
                    return "";
            }
        }

        /// <summary>
        /// Endereco completo
        /// </summary>
        public string EnderecoCompletoDisplay
        {
            get
            {
                // A missing address yields an empty string, so display code never sees null here.
                if (Endereco == null)
                    return "";
                else
                    return Endereco.EnderecoCompletoSemCEP;
            }
        }

        /// <summary>
        /// Nota
        /// </summary>
        private ClsNFeFull _owner;

        /// <summary>
        /// Construtor
        /// </summary>
        public ClsNFeEnderecoEntrega(Int64 pId, ClsNFeFull pOwner, string pCpfCnpj, ClsEndereco pEndereco)
        {
            // Used when the database key is already known: by Clone and by GetByOwner after
            // reading a row.
            _id = pId;
            _owner = pOwner;
            _cpfCnpj = pCpfCnpj;
            _endereco = pEndereco;
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public ClsNFeEnderecoEntrega(ClsNFeFull pOwner)
        {
            // _id stays 0 here, and the address starts with empty texts and a null city. Validar
            // therefore rejects this object until the fields are filled in.
            _owner = pOwner;
            this.Endereco = new ClsEndereco("", "", "", "", null, "", "", "", "");
        }

        /// <summary>
        /// Clonar
        /// </summary>
        /// <returns></returns>
        public ClsNFeEnderecoEntrega Clone(ClsNFeFull pOwner)
        {
            // The copy keeps the same _id, so Update or Delete on either object targets the same
            // row. It is attached to the given owner, not this one. A null address stays null, and
            // any other address is copied through its own Clone.
            return new ClsNFeEnderecoEntrega(_id, pOwner, _cpfCnpj, _endereco == null ? null : _endereco.Clone());
        }

        /// <summary>
        /// Returns 0 for an object built with the owner-only constructor until Save assigns the
        /// database key.
        /// </summary>
        public Int64 GetId()
        {
            return _id;
        }

        /// <summary>
        /// Nota
        /// </summary>
        public ClsNFeFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Validar os dados do endereço de entrega
        /// </summary>
        public void Validar()
        {
            // The checks run in order and throw on the first missing field, so only one problem is
            // reported per call. Complemento is optional. The final city check guarantees callers
            // can call Cidade.GetId without a null city.
            if (string.IsNullOrWhiteSpace(CpfCnpj))
                throw new Exception("CPF/CNPJ do endereço de entrega não informado");

            if (Endereco == null)
                throw new Exception("Endereço de entrega não informado");

            if (string.IsNullOrWhiteSpace(Endereco.Logradouro))
                throw new Exception("Logradouro do endereço de entrega não informado");

            if (string.IsNullOrWhiteSpace(Endereco.Numero))
                throw new Exception("Número do endereço de entrega não informado");

            if (string.IsNullOrWhiteSpace(Endereco.Bairro))
                throw new Exception("Bairro do endereço de entrega não informado");

            if (Endereco.Cidade == null)
                throw new Exception("Cidade do endereço de entrega não informada");
        }

        /// <summary>
        /// Salvar endereço de entrega
        /// </summary>
        public void Save()
        {
            // Validation must come first, because Cidade.GetId below would fail on a null city.
            Validar();
            string sql = @"
                INSERT INTO nfe_endereco_entrega(id_nfe, cpf_cnpj, id_cidade, logradouro, numero, complemento, bairro)
                VALUES (@id_nfe, @cpf_cnpj, @id_cidade, @logradouro, @numero, @complemento, @bairro)
                RETURNING id_nfe_endereco_entrega;";
            NpgsqlCommand comando = new NpgsqlCommand(sql);
            comando.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = _owner.GetId();
            comando.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = _cpfCnpj;            
            comando.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = this.Endereco.Cidade.GetId();
            comando.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = this.Endereco.Logradouro;
            comando.Parameters.Add("@numero", NpgsqlDbType.Text).Value = this.Endereco.Numero;
            comando.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = this.Endereco.Bairro;
            // A complement that is null, empty or whitespace-only gets a parameter added without a
            // value. Otherwise the text is sent as is.
            if (string.IsNullOrWhiteSpace(this.Endereco.Complemento))
                comando.Parameters.Add("@complemento", NpgsqlDbType.Text);
            else
                comando.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = this.Endereco.Complemento;
            // The scalar result is the key from RETURNING, cast to Int64. Overwriting _id makes
            // later Update and Delete calls on this object target the newly inserted row.
            _id = (Int64)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(comando);
        }

        /// <summary>
        /// Atualizar endereço de entrega
        /// </summary>
        /// <param name="pEnderecoEntrega">Endereço novo a ser salvo</param>
        public void Update(ClsNFeEnderecoEntrega pEnderecoEntrega)
        {
            // Only the incoming object is validated, not this one. The row to change is chosen by
            // this._id, while every column value comes from the argument. Passing a clone from
            // Clone therefore rewrites the clone's original row.
            pEnderecoEntrega.Validar();
            string sql = @"
                UPDATE nfe_endereco_entrega
                SET id_nfe=@id_nfe, 
                    cpf_cnpj=@cpf_cnpj, 
                    id_cidade=@id_cidade, 
                    logradouro=@logradouro, 
                    numero=@numero, 
                    bairro=@bairro, 
                    complemento=@complemento
                WHERE id_nfe_endereco_entrega=@id_nfe_endereco_entrega;
                ";
            NpgsqlCommand comando = new NpgsqlCommand(sql);
            comando.Parameters.Add("@id_nfe_endereco_entrega", NpgsqlDbType.Bigint).Value = this._id;
            // The note id comes from the argument's owner, so an argument attached to another note
            // moves the row to that note.
            comando.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = pEnderecoEntrega._owner.GetId();
            comando.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = pEnderecoEntrega._cpfCnpj;
            comando.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pEnderecoEntrega.Endereco.Cidade.GetId();
            comando.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = pEnderecoEntrega.Endereco.Logradouro;
            comando.Parameters.Add("@numero", NpgsqlDbType.Text).Value = pEnderecoEntrega.Endereco.Numero;
            comando.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = pEnderecoEntrega.Endereco.Bairro;
            if (string.IsNullOrWhiteSpace(pEnderecoEntrega.Endereco.Complemento))
                comando.Parameters.Add("@complemento", NpgsqlDbType.Text);
            else
                comando.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = pEnderecoEntrega.Endereco.Complemento;
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);
        }

        /// <summary>
        /// Excluir endereço de entrega
        /// </summary>
        public void Delete()
        {
            string sql = @"DELETE FROM nfe_endereco_entrega WHERE id_nfe_endereco_entrega=@id_nfe_endereco_entrega;";
            NpgsqlCommand comando = new NpgsqlCommand(sql);
            // This is the key set by Save or by loading. An object built with the owner-only
            // constructor still has 0 here.
            comando.Parameters.Add("@id_nfe_endereco_entrega", NpgsqlDbType.Bigint).Value = this._id;
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(comando);
        }

        /// <summary>
        /// Retorna o endereço de entrega de uma nota
        /// </summary>
        /// <param name="pConnection">Conexão com o BD</param>
        /// <param name="pOwner">Nota</param>
        /// <returns>Objeto com os dados do endereço</returns>
        public static ClsNFeEnderecoEntrega GetByOwner(NpgsqlConnection pConnection, ClsNFeFull pOwner)
        {
            // Stays null when the note has no delivery address row, and that null is what the
            // method returns.
            ClsNFeEnderecoEntrega novoEnderecoEntrega = null;
            if (pOwner == null) throw new Exception("NFe-e não informada.");
            string sql = @"
                SELECT 
                        id_nfe_endereco_entrega,
                        id_nfe,
                        cpf_cnpj,
                        id_cidade,
                        logradouro,
                        numero,
                        bairro,
                        complemento
                FROM nfe_endereco_entrega
                WHERE id_nfe=@id_nfe";
            // This command is bound to the passed connection. Save, Update and Delete instead
            // build commands without a connection.
            NpgsqlCommand comando = new NpgsqlCommand(sql, pConnection);
            comando.Parameters.Add("@id_nfe", NpgsqlDbType.Bigint).Value = pOwner.GetId();
            NpgsqlDataReader reader = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(comando);
            Int64 idCidade = 0;
            try
            {
                // Only the first row is read. Any further rows for the same note are ignored.
                if (reader.Read())
                {
                    novoEnderecoEntrega =
                        new ClsNFeEnderecoEntrega(
                                        reader.GetInt64(reader.GetOrdinal("id_nfe_endereco_entrega")),
                                        pOwner,
                                        reader.GetString(reader.GetOrdinal("cpf_cnpj")),
                                        new ClsEndereco(reader.GetString(reader.GetOrdinal("logradouro")),
                                                        reader.GetString(reader.GetOrdinal("numero")),
                                                        reader.IsDBNull(reader.GetOrdinal("complemento")) ? null : reader.GetString(reader.GetOrdinal("complemento")),
                                                        reader.GetString(reader.GetOrdinal("bairro")),
                                                        null, null, null, null, null));
                    // The city id is kept in a local variable so the city can be looked up after
                    // the reader is closed.
                    idCidade = reader.GetInt64(reader.GetOrdinal("id_cidade"));

                }
            }
            finally
            {
                // Runs even when a read or conversion throws, so the reader is always closed
                // before leaving.
                if (!reader.IsClosed) { reader.Close(); }
            }
            // The city lookup happens only when a row was found, and only after the reader is
            // closed.
            if (novoEnderecoEntrega != null)
                novoEnderecoEntrega.Endereco.Cidade = ClsNFeFramework.GetInstancia().GetCidade(idCidade);
            return novoEnderecoEntrega;
        }


        /// <summary>
        /// Explicit interface member that forwards to the typed Update. An argument of another type
        /// throws InvalidCastException at the cast. A null argument passes the cast and then fails
        /// inside Update at Validar.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsNFeEnderecoEntrega)pNovoObjeto);
        }

    }
}
