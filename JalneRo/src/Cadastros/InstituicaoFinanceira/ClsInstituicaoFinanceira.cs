/*
 * Represents a financial institution stored as a row of the administradora_cartao table, and
 * reads, inserts, updates and deletes it with parameterized PostgreSQL commands. Save and Update
 * do their work inside a delegate given to ExecutaTransacao. Both write through the shared
 * AdicionarParametros and then call DesmarcarOutrasPadraoPix, so a record flagged as the Pix
 * default clears that flag on every other row. Save lets the database pick the next code when none
 * is given, and it reads the new id and code back into the object. The static Get builds a
 * filtered list, and each filter is switched off by its null or false default.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Extensions;

namespace JalneRo.Cadastros.InstituicaoFinanceira
{
    /// <summary>
    /// Instituição financeira (administradora de cartão, credenciadora, banco do Pix), gravada na
    /// tabela administradora_cartao.
    /// </summary>
    public class ClsInstituicaoFinanceira : IFrmModeloBuscaItem, IFrmModeloFullItem, IEnderecoCEP
    {
        #region Propriedades

        public long Id { get; set; }
        public long Codigo { get; set; }
        public string Nome { get; set; }
        public string CpfCnpj { get; set; }
        public string InscEstadual { get; set; }
        public string Suframa { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public ClsCidade Cidade { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// When Save or Update writes this as true, DesmarcarOutrasPadraoPix clears it on every
        /// other row.
        /// </summary>
        public bool UsarComoPadraoParaPix { get; set; }

        /// <summary>
        /// O CPF/CNPJ só com os dígitos, como vem do TEF e das plataformas.
        /// </summary>
        public string Cnpj
        {
            // A null CpfCnpj is turned into an empty string before RemoverMascaraCpfCnpj is
            // called.
            get { return (CpfCnpj ?? "").RemoverMascaraCpfCnpj(); }
        }

        public string Display
        {
            // Joins code and name, e.g. Codigo 12 and Nome "Banco" give "12 - Banco"; a null name
            // gives "12 - ".
            get { return Codigo + " - " + Nome; }
        }

        public string CidadeDisplay
        {
            // Empty string when no city is linked, so grids can bind to it without a null check.
            get { return Cidade == null ? "" : Cidade.Descricao; }
        }

        public string CidadeUfDisplay
        {
            get { return Cidade == null ? "" : Cidade.SiglaEstado; }
        }

        /// <summary>
        /// Reads return the ClsCidade as ICidade and writes cast it back, so null is accepted but
        /// an ICidade of another class throws InvalidCastException.
        /// </summary>
        ICidade IEnderecoCEP.Cidade
        {
            get { return Cidade; }
            set { Cidade = (ClsCidade)value; }
        }

        #endregion

        #region Construtores

        public ClsInstituicaoFinanceira()
        {
        }

        public ClsInstituicaoFinanceira(long pId, long pCodigo, string pNome, string pCpfCnpj, string pInscEstadual, string pSuframa, string pLogradouro,
                                        string pNumero, string pComplemento, string pBairro, string pCep, ClsCidade pCidade, bool pInativo, bool pUsarComoPadraoParaPix)
        {
            Id = pId;
            Codigo = pCodigo;
            Nome = pNome;
            CpfCnpj = pCpfCnpj;
            InscEstadual = pInscEstadual;
            Suframa = pSuframa;
            Logradouro = pLogradouro;
            Numero = pNumero;
            Complemento = pComplemento;
            Bairro = pBairro;
            Cep = pCep;
            Cidade = pCidade;
            Inativo = pInativo;
            UsarComoPadraoParaPix = pUsarComoPadraoParaPix;
        }

        #endregion

        #region Métodos Públicos

        public long GetId()
        {
            // A new instance has 0 here until Save fills it from the RETURNING clause.
            return Id;
        }

        public ClsInstituicaoFinanceira Clone()
        {
            // Shallow copy: the Cidade object is shared between the original and the clone.
            return (ClsInstituicaoFinanceira)MemberwiseClone();
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            // Both interface Clone methods return the same typed shallow copy.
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

        private static void Validar(ClsInstituicaoFinanceira pInstituicao)
        {
            // Name is the only field Save and Update require; every other text field may be blank
            // and is then stored as NULL.
            if (string.IsNullOrWhiteSpace(pInstituicao.Nome))
                throw new Exception("Nome não informado.");
        }

        /// <summary>
        /// Sem código, o banco dá o próximo. Marcada como padrão do Pix, as outras deixam de ser.
        /// </summary>
        public void Save()
        {
            Validar(this);

            // The insert and the clearing of the other rows' Pix flag run in the same delegate
            // given to ExecutaTransacao.
            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((lBD) =>
            {
                // When @administradora_cartao_codigo is NULL, COALESCE uses the highest existing
                // code plus one, e.g. codes 1, 2 and 7 give 8, and an empty table gives 1.
                NpgsqlCommand lCommand = new NpgsqlCommand(@"INSERT INTO administradora_cartao(administradora_cartao_codigo, nome, cpf_cnpj, insc_estadual, suframa, logradouro,
                        numero, complemento, bairro, cep, id_cidade, inativo, usar_como_padrao_para_pix)
                    VALUES (COALESCE(@administradora_cartao_codigo, (SELECT COALESCE(MAX(administradora_cartao_codigo), 0) + 1 FROM administradora_cartao)), @nome, @cpf_cnpj,
                        @insc_estadual, @suframa, @logradouro, @numero, @complemento, @bairro, @cep, @id_cidade, @inativo, @usar_como_padrao_para_pix)
                    RETURNING id_administradora_cartao, administradora_cartao_codigo;");
                AdicionarParametros(lCommand, this);
                // A code of zero or less is sent as NULL so the database assigns it; a positive
                // code is stored as given.
                lCommand.Parameters.Add("@administradora_cartao_codigo", NpgsqlDbType.Bigint).Value = Codigo > 0 ? (object)Codigo : DBNull.Value;

                // Reads the generated id and the stored code back into this instance; the Pix step
                // that follows needs the new Id.
                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
                {
                    Id = dr.GetInt64(dr.GetOrdinal("id_administradora_cartao"));
                    Codigo = dr.GetInt64(dr.GetOrdinal("administradora_cartao_codigo"));
                });

                // Runs after the insert because it needs this row's new Id to leave it out of the
                // clearing.
                DesmarcarOutrasPadraoPix(this);
            },
            () => Id = 0);
        }

        /// <summary>
        /// Grava os valores de pItem na linha de this.
        /// </summary>
        public void Update(IFrmModeloFullItem pItem)
        {
            // pItem must be a ClsInstituicaoFinanceira; any other IFrmModeloFullItem throws
            // InvalidCastException here, before any database work starts.
            ClsInstituicaoFinanceira lNova = (ClsInstituicaoFinanceira)pItem;
            Validar(lNova);

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((lBD) =>
            {
                NpgsqlCommand lCommand = new NpgsqlCommand(@"UPDATE administradora_cartao SET administradora_cartao_codigo = @administradora_cartao_codigo, nome = @nome,
                        cpf_cnpj = @cpf_cnpj, insc_estadual = @insc_estadual, suframa = @suframa, logradouro = @logradouro, numero = @numero,
                        complemento = @complemento, bairro = @bairro, cep = @cep, id_cidade = @id_cidade, inativo = @inativo,
                        usar_como_padrao_para_pix = @usar_como_padrao_para_pix
                    WHERE id_administradora_cartao = @id_administradora_cartao;");
                AdicionarParametros(lCommand, lNova);
                // A code of zero or less in the new values keeps the current one, e.g. current 5
                // and new 0 writes 5, while new 9 writes 9.
                lCommand.Parameters.Add("@administradora_cartao_codigo", NpgsqlDbType.Bigint).Value = lNova.Codigo > 0 ? lNova.Codigo : Codigo;
                // The row to change is chosen by this instance's Id, not by the Id inside pItem.
                lCommand.Parameters.Add("@id_administradora_cartao", NpgsqlDbType.Bigint).Value = Id;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);

                // When pItem carries the same Id, its new Pix flag decides whether other rows are
                // cleared; otherwise this instance's own flag and Id are used.
                DesmarcarOutrasPadraoPix(this.Id == lNova.Id ? lNova : this);
            });
        }

        public void Delete()
        {
            // Runs outside ExecutaTransacao and leaves this object's fields, including Id,
            // unchanged.
            NpgsqlCommand lCommand = new NpgsqlCommand("DELETE FROM administradora_cartao WHERE id_administradora_cartao = @id_administradora_cartao;");
            lCommand.Parameters.Add("@id_administradora_cartao", NpgsqlDbType.Bigint).Value = Id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        #endregion

        #region Métodos Privados

        private static object Texto(string pValor)
        {
            // Null or whitespace-only text becomes NULL; other text is trimmed before it is
            // stored.
            return string.IsNullOrWhiteSpace(pValor) ? DBNull.Value : (object)pValor.Trim();
        }

        private static void AdicionarParametros(NpgsqlCommand pCommand, ClsInstituicaoFinanceira pInstituicao)
        {
            // Nome also goes through Texto, so a padded name is trimmed; Validar has already
            // rejected a blank one.
            pCommand.Parameters.Add("@nome", NpgsqlDbType.Text).Value = Texto(pInstituicao.Nome);
            pCommand.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = Texto(pInstituicao.CpfCnpj);
            pCommand.Parameters.Add("@insc_estadual", NpgsqlDbType.Text).Value = Texto(pInstituicao.InscEstadual);
            pCommand.Parameters.Add("@suframa", NpgsqlDbType.Text).Value = Texto(pInstituicao.Suframa);
            pCommand.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = Texto(pInstituicao.Logradouro);
            pCommand.Parameters.Add("@numero", NpgsqlDbType.Text).Value = Texto(pInstituicao.Numero);
            pCommand.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = Texto(pInstituicao.Complemento);
            pCommand.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = Texto(pInstituicao.Bairro);
            pCommand.Parameters.Add("@cep", NpgsqlDbType.Text).Value = Texto(pInstituicao.Cep);
            pCommand.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = pInstituicao.Cidade == null ? DBNull.Value : (object)pInstituicao.Cidade.GetId();
            pCommand.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = pInstituicao.Inativo;
            pCommand.Parameters.Add("@usar_como_padrao_para_pix", NpgsqlDbType.Boolean).Value = pInstituicao.UsarComoPadraoParaPix;
        }

        private static void DesmarcarOutrasPadraoPix(ClsInstituicaoFinanceira pInstituicao)
        {
            // There is nothing to clear when the given record is not the Pix default.
            if (!pInstituicao.UsarComoPadraoParaPix)
                return;

            // Clears the flag on every row except the given Id, so afterwards only that row can
            // still have it set.
            NpgsqlCommand lCommand = new NpgsqlCommand("UPDATE administradora_cartao SET usar_como_padrao_para_pix = FALSE WHERE id_administradora_cartao <> @id_administradora_cartao;");
            lCommand.Parameters.Add("@id_administradora_cartao", NpgsqlDbType.Bigint).Value = pInstituicao.Id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommand);
        }

        #endregion

        #region Métodos Estáticos

        /// <summary>
        /// Instituições pelo nome. Cada filtro vale quando informado: o nome pelo início e o CPF/CNPJ
        /// sem máscara; pSomenteVinculoFinanceiroTEF deixa só as que têm CNPJ, pelo qual o TEF as
        /// liga; pSomentePadraoPix, só a padrão do Pix; pIsOnlyIsActive, só as ativas.
        /// </summary>
        public static List<ClsInstituicaoFinanceira> Get(string pNome = null, string pCpfCnpj = null, bool pSomenteVinculoFinanceiroTEF = false, long? pId = null,
                                                         bool pSomentePadraoPix = false, NpgsqlConnection pConnection = null, bool pIsOnlyIsActive = false)
        {
            List<ClsInstituicaoFinanceira> lLista = new List<ClsInstituicaoFinanceira>();

            // Each WHERE condition is switched off by its NULL or FALSE parameter, so Get() with
            // no arguments returns every row, ordered by name; pConnection becomes the command's
            // connection.
            NpgsqlCommand lCommand = new NpgsqlCommand(@"SELECT administradora_cartao.*,
                    cidade.cod_cidade, cidade.descricao AS descricao_cidade, cidade.cod_estado, cidade.sigla_estado, cidade.populacao, cidade.inativo AS inativo_cidade
                FROM administradora_cartao
                LEFT JOIN cidade ON cidade.id_cidade = administradora_cartao.id_cidade
                WHERE (@nome IS NULL OR administradora_cartao.nome ILIKE @nome)
                  AND (@cpf_cnpj IS NULL OR regexp_replace(administradora_cartao.cpf_cnpj, '[^0-9]', '', 'g') = @cpf_cnpj)
                  AND (NOT @somente_vinculo_tef OR COALESCE(TRIM(administradora_cartao.cpf_cnpj), '') <> '')
                  AND (@id_administradora_cartao IS NULL OR administradora_cartao.id_administradora_cartao = @id_administradora_cartao)
                  AND (NOT @somente_padrao_pix OR administradora_cartao.usar_como_padrao_para_pix)
                  AND (NOT @somente_ativos OR NOT administradora_cartao.inativo)
                ORDER BY administradora_cartao.nome;", pConnection);
            // The trimmed name gets a trailing % so that ILIKE matches by prefix without regard to
            // case, e.g. "ban" becomes "ban%" and matches "Banco X". A % or _ typed by the user
            // also acts as a wildcard.
            lCommand.Parameters.Add("@nome", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pNome) ? DBNull.Value : (object)(pNome.Trim() + "%");
            // In SQL, regexp_replace strips every non-digit from the stored cpf_cnpj before the
            // comparison, so a stored "12.3-4" is compared as "1234".
            lCommand.Parameters.Add("@cpf_cnpj", NpgsqlDbType.Text).Value = string.IsNullOrWhiteSpace(pCpfCnpj) ? DBNull.Value : (object)pCpfCnpj.RemoverMascaraCpfCnpj();
            // With this flag set, rows whose cpf_cnpj is NULL, empty or only spaces are left out,
            // through COALESCE and TRIM in the query.
            lCommand.Parameters.Add("@somente_vinculo_tef", NpgsqlDbType.Boolean).Value = pSomenteVinculoFinanceiroTEF;
            // pId narrows the result to one key, while the other filters still apply.
            lCommand.Parameters.Add("@id_administradora_cartao", NpgsqlDbType.Bigint).Value = pId == null ? DBNull.Value : (object)pId;
            lCommand.Parameters.Add("@somente_padrao_pix", NpgsqlDbType.Boolean).Value = pSomentePadraoPix;
            lCommand.Parameters.Add("@somente_ativos", NpgsqlDbType.Boolean).Value = pIsOnlyIsActive;

            // Each row read becomes one instance; a NULL id_cidade from the LEFT JOIN gives a null
            // Cidade.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(lCommand, (dr) =>
                lLista.Add(new ClsInstituicaoFinanceira(
                    dr.GetInt64(dr.GetOrdinal("id_administradora_cartao")),
                    dr.Get<long>("administradora_cartao_codigo", 0),
                    dr.Get<string>("nome", ""),
                    dr.Get<string>("cpf_cnpj", ""),
                    dr.Get<string>("insc_estadual", ""),
                    dr.Get<string>("suframa", ""),
                    dr.Get<string>("logradouro", ""),
                    dr.Get<string>("numero", ""),
                    dr.Get<string>("complemento", ""),
                    dr.Get<string>("bairro", ""),
                    dr.Get<string>("cep", ""),
                    dr.IsDBNull(dr.GetOrdinal("id_cidade")) ? null : new ClsCidade(dr.GetInt64(dr.GetOrdinal("id_cidade")),
                                                                                   dr.Get<int>("cod_cidade", 0),
                                                                                   dr.Get<string>("descricao_cidade", ""),
                                                                                   dr.Get<int>("cod_estado", 0),
                                                                                   dr.Get<string>("sigla_estado", ""),
                                                                                   dr.Get<int>("populacao", 0),
                                                                                   dr.Get<bool>("inativo_cidade", false)),
                    dr.Get<bool>("inativo", false),
                    dr.Get<bool>("usar_como_padrao_para_pix", false))));

            // Returns an empty list, not null, when nothing matches.
            return lLista;
        }

        #endregion
    }
}
