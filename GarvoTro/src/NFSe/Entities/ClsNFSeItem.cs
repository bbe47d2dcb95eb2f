/*
 * A single invoice line that copies its codes, tax settings and rates from a service definition at
 * construction and keeps them as its own values afterwards. Each tax amount is computed on read as
 * Valor times its percentage rate divided by 100, so changing Valor or a rate changes the amounts
 * at once. Retention rates are zeroed when the invoice taker is a natural person or absent, and
 * the combined PIS/COFINS/CSLL retention type is derived from which of those three computed
 * amounts are positive.
 */
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.Padroes.Repositories;
using GarvoTro.Servico.Entities;

namespace GarvoTro.NFSe.Entities
{
    public class ClsNFSeItem : IBaseEntity, IFrmModeloBuscaItem
    {
        public long Id { get; set; }

        /// <summary>
        /// Back-reference to the owning invoice; ClsNFSe.Clone reassigns it on cloned items so they
        /// point at the new invoice.
        /// </summary>
        public ClsNFSe NFSe { get; set; }

        public long IdServico { get; set; }

        public long? IdItemNegociacao { get; set; }

        public string Codigo { get; set; }

        public string NBS { get; set; }

        public string CodigoTributacao { get; set; }

        public string CodigoContribuinte { get; set; }

        public string Cnae { get; set; }

        public string Discriminacao { get; set; }

        public decimal Valor { get; set; }

        public EnumTipoTributacao TipoTributacao { get; set; }

        public string TipoTributacaoDisplay
        {
            get
            {
                return ClsEnum.GetDescription(this.TipoTributacao);
            }
        }

        public EnumTipoExigibilidade TipoExigibilidade { get; set; }

        public string TipoExigibilidadeDisplay
        {
            get
            {
                return ClsEnum.GetDescription(this.TipoExigibilidade);
            }
        }

        public string ResponsavelRetencaoDisplay
        {
            get
            {
                return ClsEnum.GetDescription(this.ResponsavelRetencao);
            }
        }

        /// <summary>
        /// True only when the responsible party is Intermediario; the Retido flag is separate and
        /// not consulted here.
        /// </summary>
        public bool ResponsavelRetencaoIntermediario
        {
            get
            {
                return this.ResponsavelRetencao == EnumResponsavelRetencao.Intermediario;
            }
        }

        public decimal AliquotaIssqn { get; set; }

        public bool Retido { get; set; }

        public EnumResponsavelRetencao ResponsavelRetencao { get; set; }

        public EnumCstPisConfins CstPisCofins { get; set; }

        public decimal AliquotaPis { get; set; }

        /// <summary>
        /// Rates are percentages: Valor 1000 and AliquotaPis 0.65 give 1000 × 0.65 / 100 = 6.5.
        /// Decimal arithmetic keeps the result unrounded, and the same formula is used by every
        /// computed Valor property below.
        /// </summary>
        public decimal ValorPis
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaPis = this.AliquotaPis;
                decimal num2 = (decimal)100;
                return num * aliquotaPis / num2;
            }
        }

        public decimal AliquotaCofins { get; set; }

        public decimal ValorCofins
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaCofins = this.AliquotaCofins;
                decimal num2 = (decimal)100;
                return num * aliquotaCofins / num2;
            }
        }

        public EnumCstPisConfins CstPisCofinsRetencao { get; set; }

        public decimal AliquotaRetencaoPis { get; set; }

        public decimal ValorRetencaoPis
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaRetencaoPis = this.AliquotaRetencaoPis;
                decimal num2 = (decimal)100;
                return num * aliquotaRetencaoPis / num2;
            }
        }

        public decimal AliquotaRetencaoCofins { get; set; }

        public decimal ValorRetencaoCofins
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaRetencaoCofins = this.AliquotaRetencaoCofins;
                decimal num2 = (decimal)100;
                return num * aliquotaRetencaoCofins / num2;
            }
        }

        public decimal AliquotaRetencaoCsll { get; set; }

        public decimal ValorRetencaoCsll
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaRetencaoCsll = this.AliquotaRetencaoCsll;
                decimal num2 = (decimal)100;
                return num * aliquotaRetencaoCsll / num2;
            }
        }

        public decimal AliquotaRetencaoInss { get; set; }

        public decimal ValorRetencaoInss
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaRetencaoInss = this.AliquotaRetencaoInss;
                decimal num2 = (decimal)100;
                return num * aliquotaRetencaoInss / num2;
            }
        }

        public decimal AliquotaRetencaoIrrf { get; set; }

        public decimal ValorRetencaoIrrf
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaRetencaoIrrf = this.AliquotaRetencaoIrrf;
                decimal num2 = (decimal)100;
                return num * aliquotaRetencaoIrrf / num2;
            }
        }

        public decimal AliquotaRetencaoCpp { get; set; }

        public decimal ValorRetencaoCpp
        {
            get
            {
                decimal num = this.Valor;
                decimal aliquotaRetencaoCpp = this.AliquotaRetencaoCpp;
                decimal num2 = (decimal)100;
                return num * aliquotaRetencaoCpp / num2;
            }
        }

        /// <summary>
        /// Unlike the other retention fields this is a stored amount, not a rate, and nothing
        /// multiplies it by Valor.
        /// </summary>
        public decimal ValorOutrasRetencoes { get; set; }

        /// <summary>
        /// Sum of the three computed retention amounts; for Valor 1000 with retention rates 0.65, 3
        /// and 1 this is 6.5 + 30 + 10 = 46.5.
        /// </summary>
        public decimal ValorRetencaoPisCofinsCsll
        {
            get
            {
                return this.ValorRetencaoPis + this.ValorRetencaoCofins + this.ValorRetencaoCsll;
            }
        }

        /// <summary>
        /// Recomputed on each read from the current retention rates and Valor, so it cannot go
        /// stale relative to them.
        /// </summary>
        public EnumNFSeTipoRetencaoPisCofinsCsll TipoRetencaoPisCofinsCsll
        {
            get
            {
                return this.GetTipoRetencaoPisCofinsCsllNt007();
            }
        }

        /// <summary>
        /// Leaves NFSe null and every rate and value at zero; only code in the same assembly can
        /// call it.
        /// </summary>
        internal ClsNFSeItem()
        {
        }

        public ClsNFSeItem(ClsNFSe nfse, ClsNFSeServico servico, string discriminacao, decimal valor, long? idItemNegociacao)
        {
            // NFSe is assigned first because the taker check further down reads it through this
            // property; a null nfse makes that read throw.
            this.NFSe = nfse;
            this.IdItemNegociacao = idItemNegociacao;
            this.Discriminacao = discriminacao;
            this.Valor = valor;
            this.IdServico = servico.GetId();
            this.Codigo = servico.CodigoFiscal;
            this.NBS = servico.NBS;
            this.CodigoTributacao = servico.CodigoTributacao;
            this.CodigoContribuinte = servico.CodigoContribuinte;
            this.Cnae = servico.Cnae;
            this.TipoTributacao = servico.TipoTributacao;
            this.TipoExigibilidade = servico.TipoExigibilidade;
            this.AliquotaIssqn = servico.AliquotaIssqn;
            this.Retido = servico.Retido;
            this.ResponsavelRetencao = servico.ResponsavelRetencao;
            this.CstPisCofins = servico.CstPisCofins;
            this.AliquotaPis = servico.AliquotaPis;
            this.AliquotaCofins = servico.AliquotaCofins;
            // With no taker, or a taker flagged as a natural person, every retention rate and
            // ValorOutrasRetencoes are set to zero, so all computed retention amounts become zero;
            // CstPisCofinsRetencao is copied from the service in both cases.
            bool tomadorPessoaFisica = this.NFSe.Tomador?.PessoaFisica ?? true;
            this.CstPisCofinsRetencao = servico.CstPisCofinsRetencao;
            this.AliquotaRetencaoPis = (tomadorPessoaFisica ? 0M : servico.AliquotaRetencaoPis);
            this.AliquotaRetencaoCofins = (tomadorPessoaFisica ? 0M : servico.AliquotaRetencaoCofins);
            this.AliquotaRetencaoCsll = (tomadorPessoaFisica ? 0M : servico.AliquotaRetencaoCsll);
            this.AliquotaRetencaoInss = (tomadorPessoaFisica ? 0M : servico.AliquotaRetencaoInss);
            this.AliquotaRetencaoIrrf = (tomadorPessoaFisica ? 0M : servico.AliquotaRetencaoIrrf);
            this.AliquotaRetencaoCpp = (tomadorPessoaFisica ? 0M : servico.AliquotaRetencaoCpp);
            this.ValorOutrasRetencoes = (tomadorPessoaFisica ? 0M : servico.ValorOutrasRetencoes);
        }

        /// <summary>
        /// Shallow copy: all values are duplicated, but NFSe still references the original invoice
        /// until the caller reassigns it, as ClsNFSe.Clone does.
        /// </summary>
        public ClsNFSeItem Clone()
        {
            return (ClsNFSeItem)this.MemberwiseClone();
        }

        /// <summary>
        /// Tests each computed amount for being strictly greater than zero, so a zero or negative
        /// rate counts as not retained; the eight branches map each retained or not-retained
        /// combination of PIS, COFINS and CSLL to one enum member. Example: Valor 1000 with PIS
        /// 0.65, COFINS 3 and CSLL 0 selects PisCofinsRetidosCsllNaoRetido. Valor 0 makes every
        /// amount zero and gives PisCofinsCsllNaoRetidos whatever the rates are.
        /// </summary>
        private EnumNFSeTipoRetencaoPisCofinsCsll GetTipoRetencaoPisCofinsCsllNt007()
        {
            bool pisRetido = this.ValorRetencaoPis > 0M;
            bool cofinsRetido = this.ValorRetencaoCofins > 0M;
            bool csllRetido = this.ValorRetencaoCsll > 0M;
            if (!pisRetido && !cofinsRetido && !csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.PisCofinsCsllNaoRetidos;
            }
            if (pisRetido && cofinsRetido && csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.PisCofinsCsllRetidos;
            }
            if (pisRetido && cofinsRetido && !csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.PisCofinsRetidosCsllNaoRetido;
            }
            if (pisRetido && !cofinsRetido && !csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.PisRetidoCofinsCsllNaoRetidos;
            }
            if (!pisRetido && cofinsRetido && !csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.CofinsRetidoPisCsllNaoRetidos;
            }
            if (!pisRetido && cofinsRetido && csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.PisNaoRetidoCofinsCsllRetidos;
            }
            if (!pisRetido && !cofinsRetido && csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.PisCofinsNaoRetidosCsllRetido;
            }
            if (pisRetido && !cofinsRetido && csllRetido)
            {
                return EnumNFSeTipoRetencaoPisCofinsCsll.CofinsNaoRetidoPisCsllRetidos;
            }
            return EnumNFSeTipoRetencaoPisCofinsCsll.PisCofinsCsllNaoRetidos;
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        long IFrmModeloBuscaItem.GetId()
        {
            return this.Id;
        }
    }
}
