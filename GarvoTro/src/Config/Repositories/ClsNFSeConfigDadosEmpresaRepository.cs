/*
 * Maps the company-data and emission columns of the nfse_config table to ClsNFSeConfigDadosEmpresa
 * and back, on top of ClsBaseConfigRepository. FromData builds the entity from one row, together
 * with its nested address, city and emission settings. ToParameters flattens the same fields into
 * named parameters, one per column. The certificate repository uses the same table, so the company
 * data and the certificate share the id_certificado_plugnotas column.
 */
using Npgsql;
using System.Collections.Generic;
using FenvoVex.Extensions;
using FenvoVex;
using GarvoTro.Config.Entities;
using GarvoTro.Padroes.Repositories;
using GarvoTro.Padroes.Endereco;
using FenvoVex.Componentes.Controles.Endereco;

namespace GarvoTro.Config.Repositories
{
    public class ClsNFSeConfigDadosEmpresaRepository : ClsBaseConfigRepository<ClsNFSeConfigDadosEmpresa>,INFSeConfigDadosEmpresaRepository
    {
        protected override string Table => "nfse_config";
        public override ClsNFSeConfigDadosEmpresa FromData(object data,IFenvoVexDB banco = null,params object[] extras)
        {
            var cnpj = data.Get<string>("cpf_cnpj_empresa");
            // A row without cpf_cnpj_empresa yields null, whatever the other columns hold.
            if (cnpj == null)
                return null;
            return cnpj.Let(it => new ClsNFSeConfigDadosEmpresa()
            {
                Id = data.Get(ColumnId,0L),
                CpfCnpj = data.Get<string>("cpf_cnpj_empresa"),
                RazaoSocial = data.Get<string>("razao_social_empresa"),
                NomeFantasia = data.Get<string>("nome_fantasia_empresa"),
                InscricaoEstadual = data.Get<string>("inscricao_estadual_empresa"),
                InscricaoMunicipal = data.Get<string>("inscricao_municipal_empresa"),
                SimplesNacional = data.Get<bool>("simples_nacional_empresa",false),
                RegimeTributario = data.Get<EnumNFSeRegimeTributario>("regime_tributario_empresa",EnumNFSeRegimeTributario.Nenhum),
                RegimeTributarioEspecial = data.Get<EnumNFSeRegimeTributarioEspecial>("regime_tributario_especial_empresa",EnumNFSeRegimeTributarioEspecial.SemRegimeTributarioEspecial),
                IncentivoFiscal = data.Get<bool>("incentivo_fiscal_empresa",false),
                IncentivadorCultural = data.Get<bool>("incentivador_cultural_empresa",false),
                IdCertificado = data.Get<string>("id_certificado_plugnotas"),
                Email = data.Get<string>("email_empresa"),
                Endereco = new ClsEndereco()
                {
                    Logradouro = data.Get<string>("logradouro_empresa"),
                    Numero = data.Get<string>("numero_empresa"),
                    Complemento = data.Get<string>("complemento_empresa"),
                    Bairro = data.Get<string>("bairro_empresa"),
                    CEP = data.Get<string>("cep_empresa"),
                    Cidade = new ClsNFSeCidade()
                    {
                        CodigoCidade = data.Get<int?>("codigo_cidade_empresa")??0,
                        DescricaoCidade = data.Get<string>("descricao_cidade_empresa") ?? "",
                        SiglaEstado = data.Get<string>("sigla_estado_empresa") ?? "",
                    },
                },
                Emissao = new ClsNFSeConfigEmissao()
                {
                    NFSeHabilitada = data.Get<bool>("nfse_habilitada",false),
                    Serie = data.Get<string>("serie"),
                    NumeracaoAutomatica = data.Get<bool>("numeracao_automatica",false),
                    TipoContrato = data.Get<EnumNFSeTipoContrato>("tipo_contrato",EnumNFSeTipoContrato.Bilhetagem),
                    Producao = data.Get<bool>("producao",false),
                    NFSeNacional = data.Get<bool>("nfse_nacional",false),
                    LoginPrefeitura = data.Get<string>("login_prefeitura"),
                    SenhaPrefeitura = data.Get<string>("senha_prefeitura"),
                    CalculoAutomaticoIBPT = data.Get<bool>("calculo_automatico_ibpt",false),
                    VersaoEsquema = data.Get<EnumNFSeVersaoEsquema>("versao_esquema",EnumNFSeVersaoEsquema.NaoInformada),
                }
            });
        }
        /// <summary>
        /// Returns a parameter for every column the read side maps, including
        /// id_certificado_plugnotas taken from IdCertificado.
        /// </summary>
        public override List<NpgsqlParameter> ToParameters(ClsNFSeConfigDadosEmpresa entity)
        {
            return new List<NpgsqlParameter>
            {
                new NpgsqlParameter("@"+ColumnId,entity.Id),
                new NpgsqlParameter("@nfse_habilitada",entity.Emissao?.NFSeHabilitada),
                new NpgsqlParameter("@serie",entity.Emissao?.Serie),
                new NpgsqlParameter("@numeracao_automatica",entity.Emissao?.NumeracaoAutomatica),
                new NpgsqlParameter("@tipo_contrato",(int?)(entity.Emissao?.TipoContrato)),
                new NpgsqlParameter("@producao",entity.Emissao?.Producao),
                new NpgsqlParameter("@nfse_nacional",entity.Emissao?.NFSeNacional),
                new NpgsqlParameter("@login_prefeitura",entity.Emissao?.LoginPrefeitura),
                new NpgsqlParameter("@senha_prefeitura",entity.Emissao?.SenhaPrefeitura),
                new NpgsqlParameter("@calculo_automatico_ibpt",entity.Emissao?.CalculoAutomaticoIBPT),
                new NpgsqlParameter("@versao_esquema",(int?)(entity.Emissao?.VersaoEsquema)),
                new NpgsqlParameter("@id_certificado_plugnotas",entity.IdCertificado),
                new NpgsqlParameter("@cpf_cnpj_empresa",entity.CpfCnpj),
                new NpgsqlParameter("@razao_social_empresa",entity.RazaoSocial),
                new NpgsqlParameter("@nome_fantasia_empresa",entity.NomeFantasia),
                new NpgsqlParameter("@inscricao_estadual_empresa",entity.InscricaoEstadual),
                new NpgsqlParameter("@inscricao_municipal_empresa",entity.InscricaoMunicipal),
                new NpgsqlParameter("@simples_nacional_empresa",entity.SimplesNacional),
                new NpgsqlParameter("@regime_tributario_empresa",(int)entity.RegimeTributario),
                new NpgsqlParameter("@regime_tributario_especial_empresa",(int)entity.RegimeTributarioEspecial),
                new NpgsqlParameter("@incentivo_fiscal_empresa",entity.IncentivoFiscal),
                new NpgsqlParameter("@incentivador_cultural_empresa",entity.IncentivadorCultural),
                new NpgsqlParameter("@email_empresa",entity.Email),
                new NpgsqlParameter("@logradouro_empresa",entity.Endereco?.Logradouro),
                new NpgsqlParameter("@numero_empresa",entity.Endereco?.Numero),
                new NpgsqlParameter("@complemento_empresa",entity.Endereco?.Complemento),
                new NpgsqlParameter("@bairro_empresa",entity.Endereco?.Bairro),
                new NpgsqlParameter("@cep_empresa",entity.Endereco?.CEP),
                new NpgsqlParameter("@codigo_cidade_empresa",entity.Endereco?.Cidade?.CodigoCidade),
                new NpgsqlParameter("@descricao_cidade_empresa",entity.Endereco?.Cidade?.DescricaoCidade),
                new NpgsqlParameter("@sigla_estado_empresa",entity.Endereco?.Cidade?.SiglaEstado),
            };
        }
    }
}
