using JalneRo.Cadastros.Cliente;
using Npgsql;
using FenvoVex;
using GarriLor;
using GarriLor.NFe;
using System;
using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// Classe que representa o cliente da negociação quando o cliente não está cadastrado no sistema.
    /// </summary>
    public class ClsNegociacaoClienteNaoCadastrado : ClsClienteNaoCadastrado, INFeParticipante, INegociacaoCliente, ICliente, IFrmModeloBuscaItem
    {
        // Constantes que será usada pela NFe no momento de adicionar um destinatário
        private const String NOME_COLUMN_DB_CLIENTE_NC = "id_negociacao";
        /// <summary>
        /// Recipient type label, also passed with the id column in GetColumnDB.
        /// </summary>
        private const String TIPO_DESTINATARIO_CLIENTE_NC = "Cliente NC";

        /// <summary>
        /// The sale this customer belongs to; the constructor guarantees it is never null, and the
        /// id comes from it.
        /// </summary>
        private ClsNegociacao _owner;

        /// <summary>
        /// Construtor da classe.
        /// </summary>
        /// <param name="pOwner">Referência da negociação que o cliente pertence.</param>
        /// <param name="pCpfCnpj">Propriedade da classe base.</param>
        /// <param name="pNome">Propriedade da classe base.</param>
        /// <param name="pEnderecoCompleto">Propriedade da classe base.></param>
        /// <param name="pEmail">Propriedade da classe base.</param>
        public ClsNegociacaoClienteNaoCadastrado(ClsNegociacao pOwner, String pCpfCnpj, String pNome, String pEnderecoCompleto, String pEmail) : 
            base(pCpfCnpj, pNome, pEnderecoCompleto, pEmail, (FenvoVex.Componentes.Fone.ClsFone)null)
        {
            // A null owner is rejected because GetId, GetColumnDB and HashValido all dereference
            // it.
            if (pOwner == null)
                throw new Exception("Atendimento não informado.");

            _owner = pOwner;
        }


        /// <summary>
        /// Clona o objeto.
        /// </summary>
        /// <param name="pOwner">Referência da negociação que o cliente pertence.</param>
        /// <returns>Instância clonada do objeto.</returns>
        public ClsNegociacaoClienteNaoCadastrado Clone(ClsNegociacao pOwner)
        {
            // Only the base fields are copied; the clone is tied to the new owner that is passed
            // in, not to this instance's owner.
            return new ClsNegociacaoClienteNaoCadastrado(pOwner, this.CpfCnpj, this.Nome, this.EnderecoCompleto, this.Email);
        }

        /// <summary>
        /// Retorna o id do cliente.
        /// </summary>
        /// <returns>Id do cliente.</returns>
        public long GetId()
        {
            // An unregistered customer has no id of its own, so the sale's id stands in for it and
            // matches the id_negociacao column used by GetColumnDB.
            return _owner.GetId();
        }

        /// <summary>
        /// Retorna a negociação.
        /// </summary>
        /// <returns>Referencia da negociação.</returns>
        public ClsNegociacao GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Busca os dados do cliente não cadastrado na memória do sistema.
        /// </summary>
        /// <param name="pConnection">Referência da conexão do banco de dados.</param>
        /// <param name="pOwner">Referencia da negociação que o cliente não cadastrado pertence.</param>
        /// <returns>ClsNegociacaoClienteNaoCadastrado ou Null caso não exista cliente não cadastrado.</returns>
        public static ClsNegociacaoClienteNaoCadastrado Get(NpgsqlConnection pConnection, ClsNegociacao pOwner)
        {
            if (pOwner == null)
                throw new Exception("Negociação não informada.");

            String lSql = @"SELECT 
                        cliente_nao_cadastrado_cpf_cnpj, 
                        cliente_nao_cadastrado_nome, 
                        cliente_nao_cadastrado_endereco,
                        cliente_nao_cadastrado_email 
                  FROM negociacao
                  WHERE id_negociacao = @id_negociacao";

            NpgsqlCommand lCommand = new NpgsqlCommand(lSql);
            lCommand.Parameters.Add("@id_negociacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOwner.GetId();
            lCommand.Connection = pConnection;
            // The reader is never closed here, so its handling is left to the connection wrapper.
            NpgsqlDataReader lReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCommand);

            ClsNegociacaoClienteNaoCadastrado lNegociacaoClienteNaoCadastrado = null;

            // id_negociacao selects at most one row; if no row is found, the method returns null.
            while (lReader.Read())
            {
                // A null document number means the sale has a registered customer or no customer
                // at all, and that is treated as an error, not as null.
                if (lReader.IsDBNull(lReader.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")))
                    throw new Exception("Negociação não possui cliente ou o cliente é cadastrado.");

                lNegociacaoClienteNaoCadastrado = new ClsNegociacaoClienteNaoCadastrado(
                    pOwner,
                    lReader.GetString(lReader.GetOrdinal("cliente_nao_cadastrado_cpf_cnpj")),
                    lReader.IsDBNull(lReader.GetOrdinal("cliente_nao_cadastrado_nome")) ? null : lReader.GetString(lReader.GetOrdinal("cliente_nao_cadastrado_nome")),
                    lReader.IsDBNull(lReader.GetOrdinal("cliente_nao_cadastrado_endereco")) ? null : lReader.GetString(lReader.GetOrdinal("cliente_nao_cadastrado_endereco")),
                    lReader.IsDBNull(lReader.GetOrdinal("cliente_nao_cadastrado_email")) ? null : lReader.GetString(lReader.GetOrdinal("cliente_nao_cadastrado_email")));
            }

            return lNegociacaoClienteNaoCadastrado;
        }

        #region NFe

        /// <summary>
        /// Address fields other than the full address are returned empty and the city is null,
        /// since this customer only stores one combined address string.
        /// </summary>
        String INFeParticipante.Bairro => "";

        String INFeParticipante.Cep => "";

        String INFeParticipante.Complemento => "";

        String INFeParticipante.Email => Email;

        String INFeParticipante.Fone => "";

        ICidade INFeParticipante.GetCidade()
        {
            return null;
        }

        ClsNFeFrameworkColumnDB INFeParticipante.GetColumnDB()
        {
            // The recipient is keyed by the sale's id in the id_negociacao column instead of a
            // customer id.
            return new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_CLIENTE_NC, NpgsqlTypes.NpgsqlDbType.Bigint, TIPO_DESTINATARIO_CLIENTE_NC, GetId(), true);
        }

        EnumIndicadorInscEstadual INFeParticipante.IndicadorInscEstadual => EnumIndicadorInscEstadual.NaoContribuinte;

        String INFeParticipante.InscEstadual => "";

        String INFeParticipante.InscSuframa => "";

        String INFeParticipante.Logradouro => "";

        String INFeParticipante.NomeDisplay => Nome;

        String INFeParticipante.NomeFantasia => Nome;

        String INFeParticipante.Numero => "";

        /// <summary>
        /// After the mask is removed, 14 digits are read as a CNPJ and anything else as a CPF, so
        /// for example "123.456.789-09" (11 digits) gives true.
        /// </summary>
        Boolean INFeParticipante.PessoaFisicaOuJuridica => (ClsStatica.RemoverMascaraCpfCnpj(CpfCnpj).Length != 14);

        String INFeParticipante.TipoDestinatario => TIPO_DESTINATARIO_CLIENTE_NC;

        /// <summary>
        /// Validity comes from the owning sale's hash, not from the customer's data.
        /// </summary>
        Boolean INFeParticipante.HashValido => GetOwner().GetHash().Valido;
        #endregion
    }
}
