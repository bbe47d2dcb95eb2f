/*
 * Collects the parts of a CFe sale (emitter, recipient, delivery address, items, payment methods,
 * global discount and surcharge) through chained setters that return the same builder, for a
 * subclass's MontarXml to turn into XML. Builder picks the concrete subclass from the SAT layout
 * version. The homologation flag and signature code are read from configuration on every access
 * rather than stored. Helpers format decimals with a dot separator, trim text to field limits and
 * derive an item's vOutros percentage.
 */
using System;
using System.Collections.Generic;
using JalneRo.Padroes.Componentes.SAT.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using ICFeEmitente = JalneRo.Padroes.Componentes.MFE.CFe.ICFeEmitente;

namespace JalneRo.Padroes.Componentes.SAT.Builder.CFe
{
    public abstract class ClsCFeBuilder
    {
        public abstract string MontarXml(bool iSComplementar, ClsCFeSat cfeOrigem = null);
        protected ICFeEmitente Emitente { get; set; }
        protected ICFeDestinatario Destinatario { get; set; }
        protected ClsEndereco EnderecoEntrega { get; set; }
        /// <summary>
        /// Get-only and created once, so AddItem and AddItemRange accumulate into one list;
        /// GetItens returns this same list, so changes a caller makes to it change what MontarXml
        /// sees.
        /// </summary>
        protected List<ICFeItem> Itens { get; } = new List<ICFeItem>();
        protected List<ICFeMeioPagamento> MeiosPagamento { get; set; } = new List<ICFeMeioPagamento>();

        protected bool Homologacao => ClsConfig.CFeSATHomologacao;
        protected string CNPJSoftwareHouse { get; set; }
        protected string NumeroCaixa { get; set; }
        protected string SignAC => ClsConfig.CFeSATSignAC;

        protected decimal DescontoGlobal { get; set; }
        protected decimal AcrescimoGlobal { get; set; }
        /// <summary>
        /// Only strictly positive values count, so a zero or negative discount or surcharge is
        /// treated as absent.
        /// </summary>
        protected bool TemDescontoOuAcrescimo => DescontoGlobal > 0 || AcrescimoGlobal > 0;
        protected bool TemDesconto => DescontoGlobal > 0;
        protected bool TemAcrescimo => AcrescimoGlobal > 0;


        protected ClsCFeBuilder()
        {

        }

        public ClsCFeBuilder SetEmitente(ICFeEmitente pEmitente)
        {
            Emitente = pEmitente;
            return this;
        }

        public ClsCFeBuilder SetDestinatario(ICFeDestinatario pDestinatario)
        {
            Destinatario = pDestinatario;
            return this;
        }

        public ClsCFeBuilder SetEnderecoEntega(ClsEndereco pEnderecoEntrega)
        {
            EnderecoEntrega = pEnderecoEntrega;
            return this;
        }

        public ClsCFeBuilder SetIdentificacaoCFe(string cPNJSoftwareHouse, string numeroCaixa)
        {
            CNPJSoftwareHouse = cPNJSoftwareHouse;
            NumeroCaixa = numeroCaixa;
            return this;
        }

        public ClsCFeBuilder AddItem(ICFeItem pItem)
        {
            Itens.Add(pItem);
            return this;
        }

        public List<ICFeItem> GetItens() => Itens;

        public ClsCFeBuilder AddItemRange(List<ICFeItem> pItens)
        {
            Itens.AddRange(pItens);
            return this;
        }

        public ClsCFeBuilder AddMeioPagamento(ICFeMeioPagamento pMeioPagamento)
        {
            MeiosPagamento.Add(pMeioPagamento);
            return this;
        }

        public ClsCFeBuilder AddMeioPagamento(List<ICFeMeioPagamento> pMeiosPagamento)
        {
            MeiosPagamento.AddRange(pMeiosPagamento);
            return this;
        }

        /// <summary>
        /// Overwrites both values instead of adding to earlier calls, so the last call wins.
        /// </summary>
        public ClsCFeBuilder AddDescontoAcrescimo(decimal desconto, decimal acrescimo)
        {
            DescontoGlobal = desconto;
            AcrescimoGlobal = acrescimo;
            return this;
        }

        /// <summary>
        /// Returns the share of the item's ICMS lost by using the CFe item's rate instead of the
        /// product's rate: net total 100 with product rate 18 and CFe rate 12 gives 18.00 and
        /// 12.00, difference 6.00, then 6/18*100 rounded to "33.33".
        /// </summary>
        public string CalculaValorvOutros(ClsCFeSatItem cfeItem, ICFeItem itemVendido)
        {
            var valorItemLiquidoVendido = itemVendido.ValorLiquidoTotal;
            var vICMSDesonItemVendido = decimal.Round(valorItemLiquidoVendido * itemVendido.Produto.AliquotaIcms / 100, 2);
            var vICMSDesonItemCFe = decimal.Round(valorItemLiquidoVendido * cfeItem.AliquotaIcms / 100, 2);
            // When the CFe rate yields more ICMS than the product rate, the difference is clamped
            // to zero, giving "0.00".
            var vICMSDesoncalculado = vICMSDesonItemVendido < vICMSDesonItemCFe ? 0 : vICMSDesonItemVendido - vICMSDesonItemCFe;
            var pDISCOutro = decimal.Round((vICMSDesoncalculado / vICMSDesonItemVendido) * 100, 2);
            var valorvOutros = FormatarDecimalCFe(pDISCOutro, 2);

            return valorvOutros;
        }

        /// <summary>
        /// Trims before measuring and again after cutting so a space left at the cut is dropped: "
        /// ab cd " with limit 3 becomes "ab".
        /// </summary>
        public string SubStringInfoCFe(string pTextoValidar, int pTamanhoMax)
        {
            if (pTextoValidar.Trim().Length > pTamanhoMax)
            {
                return pTextoValidar.Trim().Substring(0, pTamanhoMax).Trim();
            }
            else
                return pTextoValidar.Trim();
        }

        /// <summary>
        /// With SAT enabled, the version text must be exactly "0.7" or "0.8", anything else throws
        /// ExcSAT; with SAT disabled the 0.7 builder is always returned.
        /// </summary>
        public static ClsCFeBuilder Builder()
        {
            if (ClsConfig.HabilitarCFeSAT)
            {
                switch (ClsSat.GetInstancia().VersaoLayout.ToString())
                {
                    case "0.7":
                        return new ClsCFeBuilder_0007();
                    case "0.8":
                        return new ClsCFeBuilder_0008();
                    default:
                        throw new ExcSAT("Versão '" + ClsSat.GetInstancia().VersaoLayout.ToString() + "' do layout de cupom do SAT inválido.");
                }
            }
            else
            {
                return new ClsCFeBuilder_0007();
            }
        }

        protected static string FormatarDecimalCFe(decimal valor, int decimais)
        {
            // For decimais 2 the pattern is "0.00"; ToString follows the current culture, so 12.5
            // may come out as "12,50", which the Replace turns into "12.50".
            var format = "0." + new string('0', decimais);
            var valorFormatado = valor.ToString(format);

            return valorFormatado.Replace(",", ".");
        }
    }
}
