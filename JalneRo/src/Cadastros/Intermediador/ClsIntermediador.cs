/*
 * Represents a row of the intermediador table and runs its inserts, updates, deletes and reads as
 * PostgreSQL commands through ClsBDPostgreSQL. Save inserts a row and stores the generated id.
 * Update writes another instance's values to the row identified by this instance's Id, and Delete
 * removes the row by Id. The static Get reads rows joined with their city. Save and Update first
 * require a non-blank name and CPF/CNPJ, and both fill the same parameter set through
 * AdicionarParametros, where blank text becomes SQL NULL.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarvoTro.Intermediario.Entities;

namespace JalneRo.Cadastros.Intermediador
{
    /// <summary>
    /// Intermediador da venda (marketplace, plataforma de delivery), tabela intermediador.
    /// </summary>
    public class ClsIntermediador : IFrmModeloBuscaItem, IFrmModeloFullItem, IEnderecoCEP, INFSeIntermediario
    {
        #region Propriedades

        public long Id { get; set; }
        public string Nome { get; set; }
        public string CpfCnpj { get; set; }
        public bool Inativo { get; set; }
        public string InscEstadual { get; set; }
        public string InscMunicipal { get; set; }
        public string Suframa { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public ClsCidade Cidade { get; set; }

        /// <summary>
        /// A null CpfCnpj is treated as an empty string before unmasking, so reading this never
        /// fails on a missing document.
        /// </summary>
        public string CpfCnpjSemFormatacao
        {
            get { return (CpfCnpj ?? "").RemoverMascaraCpfCnpj(); }
        }

        public string CidadeDescricao
        {
            // Returns an empty string when no city is set, so bound controls never receive null.
            get { return Cidade == null ? "" : Cidade.DescricaoCidade; }
        }

        /// <summary>
        /// The setter casts to ClsCidade, so assigning any other ICidade implementation throws
        /// InvalidCastException; null passes the cast and clears the city.
        /// </summary>
        ICidade IEnderecoCEP.Cidade
        {
            get { return Cidade; }
            set { Cidade = (ClsCidade)value; }
        }

        string INFSeIntermediario.RazaoSocial => Nome;

        string INFSeIntermediario.InscricaoMunicipal => InscMunicipal;

        /// <summary>
        /// A new ClsEndereco is built from the current address fields on every read; the last three
        /// constructor arguments are passed as null.
        /// </summary>
        ClsEndereco INFSeIntermediario.Endereco => new ClsEndereco(Logradouro, Numero, Complemento, Bairro, Cidade, Cep, null, null, null);

        #endregion

        #region Métodos Públicos

        public long GetId()
        {
            return Id;
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same ClsCidade instance with the
        /// original.
        /// </summary>
        public ClsIntermediador Clone()
        {
            return (ClsIntermediador)MemberwiseClone();
        }

        /// <summary>
        /// Both explicit interface Clone methods forward to the typed Clone above.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return Clone();
        }

        public override string ToString()
        {
            return Nome;
        }

        /// <summary>
        /// Whitespace-only values count as missing. This check also keeps Texto from sending NULL
        /// for name or CPF/CNPJ, since Texto turns blank text into NULL.
        /// </summary>
        private static void Validar(ClsIntermediador pIntermediador)
        {
            if (string.IsNullOrWhiteSpace(pIntermediador.Nome))
                throw new Exception("Nome não informado.");
            if (string.IsNullOrWhiteSpace(pIntermediador.CpfCnpj))
                throw new Exception("CPF/CNPJ não informado.");
        }

        public void Save()
        {
            Validar(this);

            // RETURNING makes the insert yield the new id as the command's scalar result.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"INSERT INTO intermediador(nome, cpf_cnpj, inativo, insc_estadual, insc_municipal, suframa, logradouro, numero, complemento, bairro, cep, id_cidade)
                VALUES (@nome, @cpf_cnpj, @inativo, @insc_estadual, @insc_municipal, @suframa, @logradouro, @numero, @complemento, @bairro, @cep, @id_cidade)
                RETURNING id_intermediador;");
            AdicionarParametros(lCommand, this);

            // The unboxing cast succeeds only if the scalar is a boxed long. Id is assigned only
            // after the insert returns, so a failing insert leaves Id as it was.
            Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lCommand);
        }

        /// <summary>
        /// Grava os valores de pItem na linha de this.
        /// </summary>
        public void Update(IFrmModeloFullItem pItem)
        {
            // Throws InvalidCastException if pItem is not a ClsIntermediador. Validation runs on
            // the new values, not on this instance.
            ClsIntermediador lNovo = (ClsIntermediador)pItem;
            Validar(lNovo);

            NpgsqlCommand lCommand = new NpgsqlCommand(@"UPDATE intermediador SET nome = @nome, cpf_cnpj = @cpf_cnpj, inativo = @inativo, insc_estadual = @insc_estadual,
                    insc_municipal = @insc_municipal, suframa = @suframa, logradouro = @logradouro, numero = @numero, complemento = @complemento,
                    bairro = @bairro, cep = @cep, id_cidade = @id_cidade
                WHERE id_intermediador = @id_intermediador;");
            AdicionarParametros(lCommand, lNovo);
            // The WHERE uses this instance's Id; lNovo.Id is ignored, so the row keeps its id
            // while taking every other value from lNovo.
            lCommand.Parameters.Add("@id_intermediador", NpgsqlDbType.Bigint).Value = Id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        public void Delete()
        {
            // Deletes by Id alone; an instance never saved keeps its default Id of 0.
            NpgsqlCommand lCommand = new NpgsqlCommand("DELETE FROM intermediador WHERE id_intermediador = @id_intermediador;");
            lCommand.Parameters.Add("@id_intermediador", NpgsqlDbType.Bigint).Value = Id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Null, empty or whitespace becomes DBNull; otherwise the value is trimmed, e.g. "  Loja "
        /// is stored as "Loja" and "   " as NULL.
        /// </summary>
        private static object Texto(string pValor)
        {
            return string.IsNullOrWhiteSpace(pValor) ? DBNull.Value : (object)pValor.Trim();
        }

        private static void AdicionarParametros(NpgsqlCommand pCommand, ClsIntermediador pIntermediador)
        {
            pCommand.Parameters.Add("@nome", NpgsqlDbType.Text).Value = Texto(pIntermediador.Nome);
            pCommand.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = Texto(pIntermediador.CpfCnpj);
            pCommand.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pIntermediador.Inativo;
            pCommand.Parameters.Add("@insc_estadual", NpgsqlDbType.Text).Value = Texto(pIntermediador.InscEstadual);
            pCommand.Parameters.Add("@insc_municipal", NpgsqlDbType.Text).Value = Texto(pIntermediador.InscMunicipal);
            pCommand.Parameters.Add("@suframa", NpgsqlDbType.Text).Value = Texto(pIntermediador.Suframa);
            pCommand.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = Texto(pIntermediador.Logradouro);
            pCommand.Parameters.Add("@numero", NpgsqlDbType.Text).Value = Texto(pIntermediador.Numero);
            pCommand.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = Texto(pIntermediador.Complemento);
            pCommand.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = Texto(pIntermediador.Bairro);
            pCommand.Parameters.Add("@cep", NpgsqlDbType.Text).Value = Texto(pIntermediador.Cep);
            // A missing city is stored as NULL id_cidade; otherwise the city's own id is used.
            pCommand.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pIntermediador.Cidade == null ? DBNull.Value : (object)pIntermediador.Cidade.GetId();
        }

        #endregion

        #region Métodos Estáticos

        /// <summary>
        /// Intermediadores pelo nome; o id e o CPF/CNPJ (comparado sem máscara) filtram quando
        /// informados.
        /// </summary>
        public static List<ClsIntermediador> Get(long? idIntermediador = null, string cpfCnpj = null, NpgsqlConnection connection = null)
        {
            // Stays empty when no row matches; the caller always gets a list, never null.
            List<ClsIntermediador> lLista = new List<ClsIntermediador>();

            // Each filter is skipped when its parameter is NULL. The stored CPF/CNPJ has every
            // non-digit removed in SQL, e.g. '12.345.678/0001-90' becomes '12345678000190', so
            // stored masked and unmasked forms compare alike. The city columns are aliased so the
            // city's inativo does not clash with the intermediador's own inativo.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"SELECT intermediador.*,
                    cidade.cod_cidade, cidade.descricao AS descricao_cidade, cidade.cod_estado, cidade.sigla_estado, cidade.populacao, cidade.inativo AS inativo_cidade
                FROM intermediador
                LEFT JOIN cidade ON cidade.id_cidade = intermediador.id_cidade
                WHERE (@id_intermediador IS NULL OR intermediador.id_intermediador = @id_intermediador)
                  AND (@cpf_cnpj IS NULL OR regexp_replace(intermediador.cpf_cnpj, '[^0-9]', '', 'g') = @cpf_cnpj)
                ORDER BY intermediador.nome;", connection);
            // Declaring the parameter type lets PostgreSQL type @id_intermediador in the IS NULL
            // test even when its value is DBNull.
            lCommand.Parameters.Add("@id_intermediador", NpgsqlDbType.Bigint).Value = idIntermediador == null ? DBNull.Value : (object)idIntermediador;
            // A blank argument disables the CPF/CNPJ filter. Otherwise the argument is unmasked in
            // C# to match the digit-only form produced in SQL.
            lCommand.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(cpfCnpj) ? DBNull.Value : (object)cpfCnpj.RemoverMascaraCpfCnpj();

            // Each row becomes a new instance. Cidade is built only when id_cidade is not NULL,
            // which is also the case when the LEFT JOIN finds no city.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
                lLista.Add(new ClsIntermediador()
                {
                    Id = dr.GetInt64(dr.GetOrdinal("id_intermediador")),
                    Nome = dr.Get<string>("nome", ""),
                    CpfCnpj = dr.Get<string>("cpf_cnpj", ""),
                    Inativo = dr.Get<bool>("inativo", false),
                    InscEstadual = dr.Get<string>("insc_estadual", ""),
                    InscMunicipal = dr.Get<string>("insc_municipal", ""),
                    Suframa = dr.Get<string>("suframa", ""),
                    Logradouro = dr.Get<string>("logradouro", ""),
                    Numero = dr.Get<string>("numero", ""),
                    Complemento = dr.Get<string>("complemento", ""),
                    Bairro = dr.Get<string>("bairro", ""),
                    Cep = dr.Get<string>("cep", ""),
                    Cidade = dr.IsDBNull(dr.GetOrdinal("id_cidade")) ? null : new ClsCidade(dr.GetInt64(dr.GetOrdinal("id_cidade")),
                                                                                             dr.Get<int>("cod_cidade", 0),
                                                                                             dr.Get<string>("descricao_cidade", ""),
                                                                                             dr.Get<int>("cod_estado", 0),
                                                                                             dr.Get<string>("sigla_estado", ""),
                                                                                             dr.Get<int>("populacao", 0),
                                                                                             dr.Get<bool>("inativo_cidade", false))
                }));

            // Rows arrive ordered by name as the SQL sorts them.
            return lLista;
        }

        #endregion
    }
}
