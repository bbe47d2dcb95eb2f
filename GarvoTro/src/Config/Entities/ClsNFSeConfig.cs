/*
 * Defines the in-memory model of the NFS-e configuration: a container that pairs company data with
 * an optional certificate, the emission settings nested in the company data, and per-series
 * numbering entries. The Display properties derive read-only screen text from the stored values.
 */
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarvoTro.Padroes.Endereco;
using GarvoTro.Padroes.Repositories;
using System;
using System.Collections.Generic;

namespace GarvoTro.Config.Entities
{
    public class ClsNFSeConfig
    {
        public ClsNFSeConfigDadosEmpresa DadosEmpresa { get; set; }
        /// <summary>
        /// Null when no certificate is configured; the controller treats that as the not-configured
        /// state.
        /// </summary>
        public ClsNFSeConfigCertificado Certificado { get; set; }
    }

    public class ClsNFSeConfigCertificado : IBaseEntity
    {
        public long Id { get; set; }
        public string IdPlugnotas { get; set; }
        public string Nome { get; set; }
        public DateTime? Vencimento { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Returns the stored email unless it is null or blank, in which case the fixed text "Não
        /// informado" is shown.
        /// </summary>
        public string EmailDisplay => Email.NotIsNullOrWhiteSpace() ? Email : "Não informado";
    }

    public class ClsNFSeConfigEmissao
    {
        public bool NFSeHabilitada { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// NumeracaoAutomatica, Producao and CalculoAutomaticoIBPT start as true only on a freshly
        /// built object.
        /// </summary>
        public bool NumeracaoAutomatica { get; set; } = true;
        public EnumNFSeTipoContrato TipoContrato { get; set; }
        public bool Producao { get; set; } = true;
        /// <summary>
        /// Homologacao is not stored; it is always the inverse of Producao.
        /// </summary>
        public bool Homologacao => !Producao;
        public bool NFSeNacional { get; set; }
        public bool CalculoAutomaticoIBPT { get; set; } = true;
        public string LoginPrefeitura { get; set; }
        public string SenhaPrefeitura { get; set; }
        public EnumNFSeVersaoEsquema VersaoEsquema { get; set; }
        /// <summary>
        /// Starts as an empty list so entries can be added without a null check.
        /// </summary>
        public List<ClsNFSeConfigNumeracao> Numeracao { get; set; } = new List<ClsNFSeConfigNumeracao>();
    }

    public class ClsNFSeConfigNumeracao
    {
        public int Numero { get; set; }
        public string Serie { get; set; }
        public int? NumeracaoAtual { get; set; }
    }

    public class ClsNFSeConfigDadosEmpresa : INFSeDadosEmpresa, IBaseEntity
    {
        public long Id { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string CpfCnpj { get; set; }
        public string CpfCnpjDisplay => CpfCnpj.FormatarCPFCNPJ();
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public bool SimplesNacional { get; set; }
        public string SimplesNacionalDisplay => SimplesNacional.ToStringSN();
        public EnumNFSeRegimeTributario RegimeTributario { get; set; }
        public string RegimeTributarioDisplay => RegimeTributario.GetDescription();
        public EnumNFSeRegimeTributarioEspecial RegimeTributarioEspecial { get; set; }
        public string RegimeTributarioEspecialDisplay => RegimeTributarioEspecial.GetDescription();
        public bool IncentivoFiscal { get; set; }
        public string IncentivoFiscalDisplay => IncentivoFiscal.ToStringSN();
        public bool IncentivadorCultural { get; set; }
        public string IncentivadorCulturalDisplay => IncentivadorCultural.ToStringSN();
        public string Email { get; set; }
        public string IdCertificado { get; set; }
        public ClsEndereco Endereco { get; set; }
        /// <summary>
        /// Falls back to "Não informado" when Endereco or its EnderecoCompleto is null.
        /// </summary>
        public string EnderecoDisplay => Endereco?.EnderecoCompleto ?? "Não informado";
        public ClsNFSeConfigEmissao Emissao { get; set; }
    }
}
