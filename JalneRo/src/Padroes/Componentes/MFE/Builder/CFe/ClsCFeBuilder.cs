/*
 * Collects everything needed to build a CFe XML through chained setters that each return the same
 * builder. The collected data covers the issuer, recipient, delivery address, software house CNPJ,
 * register number, items, payments and a global discount and surcharge. Builder() picks a concrete
 * subclass from the MFE layout version, and that subclass turns the collected state into XML in
 * MontarXml. Homologacao and SignAC are read from ClsConfig on each access instead of being
 * stored.
 */
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using FenvoVex.Componentes.Controles.Endereco;
using System.Collections.Generic;

namespace JalneRo.Padroes.Componentes.MFE.Builder.CFe
{
    public abstract class ClsCFeBuilder
    {
        /// <summary>
        /// Get-only, so the list instance never changes. GetItens hands out this same list, and
        /// callers that change it change the builder's items.
        /// </summary>
        protected List<ICFeItem> Itens { get; } = new List<ICFeItem>();
        protected List<ICFeMeioPagamento> MeiosPagamento { get; set;} = new List<ICFeMeioPagamento>();

        /// <summary>
        /// When iSComplementar is true, the subclass may also use cfeOrigem, which defaults to
        /// null.
        /// </summary>
        public abstract string MontarXml(bool iSComplementar, ClsCFeMFE cfeOrigem = null);

        protected ICFeEmitente Emitente { get; set; }
        protected ICFeDestinatario Destinatario { get; set; }
        protected ClsEndereco EnderecoEntrega { get; set; }

        protected bool Homologacao => ClsConfig.CFeMFEHomologacao;
        protected string CNPJSoftwareHouse { get; set; }
        protected string NumeroCaixa { get; set; }
        protected string SignAC => ClsConfig.CFeMFESignAC;

        protected decimal DescontoGlobal { get; set; } = 0;
        protected decimal AcrescimoGlobal { get; set; } = 0;

        /// <summary>
        /// Only positive values count, so a zero or negative discount or surcharge is treated as
        /// absent.
        /// </summary>
        protected bool TemDescontoOuAcrescimo => (DescontoGlobal > 0 || AcrescimoGlobal > 0);
        protected bool TemDesconto => DescontoGlobal > 0;
        protected bool TemAcrescimo => AcrescimoGlobal > 0;

        public ClsCFeBuilder SetEmitente(ICFeEmitente pEmitente)
        {
            this.Emitente = pEmitente;
            return this;
        }
        public ClsCFeBuilder SetDestinatario(ICFeDestinatario pDestinatario)
        {
            this.Destinatario = pDestinatario;
            return this;
        }
        public ClsCFeBuilder SetEnderecoEntega(ClsEndereco pEnderecoEntrega)
        {
            this.EnderecoEntrega = pEnderecoEntrega;
            return this;
        }
        public ClsCFeBuilder SetIdentificacaoCFe(string cPNJSoftwareHouse, string numeroCaixa)
        {
            this.CNPJSoftwareHouse = cPNJSoftwareHouse;
            this.NumeroCaixa = numeroCaixa;
            return this;
        }
        public ClsCFeBuilder AddItem(ICFeItem pItem)
        {
            Itens.Add(pItem);
            return this;
        }

        public List<ICFeItem> GetItens()
        {
            return Itens;
        }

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
        /// Replaces both values rather than adding to them, so the last call wins.
        /// </summary>
        public ClsCFeBuilder AddDescontoAcrescimo(decimal desconto, decimal acrescimo)
        {
            DescontoGlobal = desconto;
            AcrescimoGlobal = acrescimo;
            return this;
        }

        /// <summary>
        /// Returns the share of the item's ICMS, at the product rate, that the rate already on
        /// cfeItem does not cover, as a percentage. For a net total of 100, a product rate of 18
        /// and a cfeItem rate of 12, the taxes are 18.00 and 12.00, the difference is 6.00 and the
        /// result is 6/18*100 = "33.33".
        /// </summary>
        public string CalculaValorvOutros(ClsCFeMFEItem cfeItem, ICFeItem itemVendido)
        {
            decimal itemValorLiquidoTotal = itemVendido.ValorLiquidoTotal;

            decimal itemValorImposto = decimal.Round(itemValorLiquidoTotal * itemVendido.Produto.AliquotaIcms / 100, 2);
            decimal cfeItemValorImposto = decimal.Round(itemValorLiquidoTotal * cfeItem.AliquotaIcms / 100, 2);

            // Clamped at zero, so a cfeItem rate above the product rate yields "0.00" instead of a
            // negative share.
            decimal diferencaValorImposto = itemValorImposto < cfeItemValorImposto ? 0 : itemValorImposto - cfeItemValorImposto;

            // A zero product tax would divide by zero, so it returns 0 directly.
            decimal perImposto = itemValorImposto == 0 ? 0 : decimal.Round((diferencaValorImposto / itemValorImposto) * 100, 2);

            return FormatarDecimalCFe(perImposto, 2);
        }
        /// <summary>
        /// The text is trimmed before measuring and again after cutting, so a space left at the cut
        /// is dropped. A null text throws on Trim.
        /// </summary>
        public string SubStringInfoCFe(string pTextoValidar, int pTamanhoMax)
        {
            if (pTextoValidar.Trim().Length > pTamanhoMax)
                return pTextoValidar.Trim().Substring(0, pTamanhoMax).Trim();
            else
                return pTextoValidar.Trim();
        }

        public static ClsCFeBuilder Builder()
        {
            switch (ClsMFe.GetInstancia().VersaoLayout.ToString())
            {
                case "0.7":
                    return new ClsCFeBuilder_0007();
                case "0.8":
                    return new ClsCFeBuilder_0008();
                // Any layout version other than "0.7" gets the 0.8 builder.
                default:
                    return new ClsCFeBuilder_0008();
            }
        }

        protected static string FormatarDecimalCFe(decimal valor, int quantidadeCasasDecimais)
        {
            var formato = "0." + new string('0', quantidadeCasasDecimais);
            // The format has no group separator, so the only comma that can appear comes from the
            // current culture's decimal mark. For example, 1234.5 with 2 places gives "1234,50"
            // under a comma culture and "1234.50" after the replace.
            return valor.ToString(formato).Replace(",", ".");
        }

    }
}
