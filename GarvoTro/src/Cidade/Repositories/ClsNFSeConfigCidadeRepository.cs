/*
 * Converts the city NFS-e configuration entity to and from rows of the config_cidade_nfse table,
 * building on the generic config repository it inherits from. ToParameters turns each stored
 * property into a named Npgsql parameter, and FromData builds an entity by reading the same
 * columns by name. The two methods must use the same column names, or a saved field will not come
 * back when the record is read. Computed members such as LayoutIntegracao, Disponivel and the
 * image properties have no column and are not written or read.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.Cidade.Entities;
using System.Collections.Generic;

namespace GarvoTro.Cidade.Repositories
{
    public class ClsNFSeConfigCidadeRepository :
        GarvoTro.Padroes.Repositories.ClsBaseConfigRepository <ClsNFSeConfigCidade>,
        INFSeConfigCidadeRepository
    {
        /// <summary>
        /// Gives the inherited repository the name of the table it works on.
        /// </summary>
        protected override string Table { get { return "config_cidade_nfse"; } }

        /// <summary>
        /// Builds 20 parameters, one per stored column, each named "@" followed by the column name.
        /// Id uses the inherited ColumnId, so its parameter name follows the base class's column
        /// naming. The Cetificado property is stored in the column "certificado".
        /// </summary>
        public override List<NpgsqlParameter> ToParameters(ClsNFSeConfigCidade entity)
        {
            return new List<NpgsqlParameter>()
            {
                new NpgsqlParameter($"@{ColumnId}", entity.Id),
                new NpgsqlParameter("@codigo_ibge", entity.CodigoIbge),
                new NpgsqlParameter("@nome", entity.Nome),
                new NpgsqlParameter("@uf", entity.Uf),
                new NpgsqlParameter("@padrao", entity.Padrao),
                new NpgsqlParameter("@webservice", entity.Webservice),
                new NpgsqlParameter("@aceita_multiservicos", entity.AceitaMultiservicos),
                new NpgsqlParameter("@permite_cancelamento", entity.PermiteCancelamento),
                new NpgsqlParameter("@certificado", entity.Cetificado),
                new NpgsqlParameter("@login", entity.Login),
                new NpgsqlParameter("@senha", entity.Senha),
                new NpgsqlParameter("@upload", entity.Upload),
                new NpgsqlParameter("@sequencial", entity.Sequencial),
                new NpgsqlParameter("@substituicao", entity.Substituicao),
                new NpgsqlParameter("@tamanho_informacoes_complementares", entity.TamanhoInformacoesComplementares),
                new NpgsqlParameter("@tamanho_descricao", entity.TamanhoDescricao),
                new NpgsqlParameter("@fuso", entity.Fuso),
                new NpgsqlParameter("@parametro_extra_resolve", entity.ParametroExtraResolve),
                new NpgsqlParameter("@padrao_nacional_producao", entity.PadraoNacionalProducao),
                new NpgsqlParameter("@padrao_nacional_homologacao", entity.PadraoNacionalHomologacao),
            };
        }

        /// <summary>
        /// Reads each column with the Get extension and a fallback value, so a missing value gives
        /// a default instead of an error. For example, a row with no codigo_ibge gives CodigoIbge
        /// 0, and the entity then reports Disponivel as false.
        /// </summary>
        public override ClsNFSeConfigCidade FromData(object data, IFenvoVexDB banco = null, params object[] extras)
        {
            // The fallback literals set the result type: 0L matches the long properties Id and
            // CodigoIbge, 0 matches the int size limits, and false matches the flags. String
            // columns use Get<string> with no explicit fallback.
            return new ClsNFSeConfigCidade()
            {
                Id = data.Get(ColumnId, 0L),
                CodigoIbge = data.Get("codigo_ibge", 0L),
                Nome = data.Get<string>("nome"),
                Uf = data.Get<string>("uf"),
                Padrao = data.Get<string>("padrao"),
                Webservice = data.Get("webservice", false),
                AceitaMultiservicos = data.Get("aceita_multiservicos", false),
                PermiteCancelamento = data.Get("permite_cancelamento", false),
                Cetificado = data.Get("certificado", false),
                Login = data.Get("login", false),
                Senha = data.Get("senha", false),
                Upload = data.Get("upload", false),
                Sequencial = data.Get("sequencial", false),
                Substituicao = data.Get("substituicao", false),
                TamanhoInformacoesComplementares = data.Get("tamanho_informacoes_complementares", 0),
                TamanhoDescricao = data.Get("tamanho_descricao", 0),
                Fuso = data.Get<string>("fuso"),
                ParametroExtraResolve = data.Get<string>("parametro_extra_resolve"),
                PadraoNacionalProducao = data.Get("padrao_nacional_producao", false),
                PadraoNacionalHomologacao = data.Get("padrao_nacional_homologacao", false),
            };
        }
    }
}
