/*
 * Service record for NFS-e: identification, price, unit of measure and tax settings (ISSQN,
 * PIS/COFINS and withholdings), plus HashValido as loaded by the repository. It serves both as a
 * persisted entity and as a search-form item, and Clone gives the copy that both roles use.
 */
using System;
using GarvoTro.Padroes.Repositories;
using FenvoVex;

namespace GarvoTro.Servico.Entities
{
    public class ClsNFSeServico : IBaseEntity, IFrmModeloBuscaItem
    {
        public Int64 Id { get; set; }
        public String Codigo { get; set; }
        public String NBS { get; set; }
        public String Descricao { get; set; }
        public Boolean UnidadeOuHora { get; set; }
        /// <summary>
        /// HoraOuUnidade is the negation of UnidadeOuHora and writes through it. False in
        /// UnidadeOuHora means hours, shown as "Hora" with 2 decimals; true means units, shown as
        /// "UN" with 0 decimals.
        /// </summary>
        public Boolean HoraOuUnidade { get => !UnidadeOuHora; set => UnidadeOuHora = !value; }
        public Decimal PrecoVenda { get; set; }
        public String Obs { get; set; }
        public int NumeroCasasDecimais => HoraOuUnidade ? 2 : 0;
        public string DescricaoUnidade => !UnidadeOuHora ? "Hora" : "UN";
        public Decimal ValorTributos { get; set; }
        public bool TemValorTributos { get; set; }
        public String CodigoFiscal { get; set; }
        public String CodigoTributacao { get; set; }
        public String CodigoContribuinte { get; set; }
        public String Cnae { get; set; }
        public Decimal Valor { get; set; }
        public Decimal PercDesconto { get; set; }
        public EnumTipoTributacao TipoTributacao { get; set; }
        /// <summary>
        /// These defaults apply only to instances built in code; FromData passes its own, different
        /// fallback values to Get.
        /// </summary>
        public EnumTipoExigibilidade TipoExigibilidade { get; set; } = EnumTipoExigibilidade.Exigivel;
        public Decimal AliquotaIssqn { get; set; }
        public Boolean Retido { get; set; }
        public EnumResponsavelRetencao ResponsavelRetencao { get; set; } = EnumResponsavelRetencao.Tomador;
        public EnumCstPisConfins CstPisCofins { get; set; }
        public Decimal AliquotaPis { get; set; }
        public Decimal AliquotaCofins { get; set; }
        public EnumCstPisConfins CstPisCofinsRetencao { get; set; } = EnumCstPisConfins.TributavelAliquotaBasica;
        public Decimal AliquotaRetencaoPis { get; set; }
        public Decimal AliquotaRetencaoCofins { get; set; }
        public Decimal AliquotaRetencaoCsll { get; set; }
        public Decimal AliquotaRetencaoInss { get; set; }
        public Decimal AliquotaRetencaoIrrf { get; set; }
        public Decimal AliquotaRetencaoCpp { get; set; }
        public Decimal ValorOutrasRetencoes { get; set; }
        public Boolean HashValido { get; set; }

        /// <summary>
        /// Shallow copy. Every property is a value, an enum or a string, so setting one on the copy
        /// leaves the original unchanged.
        /// </summary>
        public ClsNFSeServico Clone()
        {
            return MemberwiseClone() as ClsNFSeServico;
        }

        public long GetId()
        {
            return (long)Id;
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }
    }
}
