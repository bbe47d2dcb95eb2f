/*
 * Checks the tax arithmetic of one invoice item built on a test subclass of the item type. It
 * covers the IPI, ICMS and ICMS ST amounts, the operation value of a service item, and whether a
 * cloned IBS/CBS block is independent. Each item comes from NovoItem, which first registers host
 * parameters and company data through Falsos.Framework, so the item's calculations find a
 * framework instance to read from.
 */
using System;
using System.Collections.Generic;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.InformacaoComplementar;
using GarriLor.NotaFiscal;
using GarriLor.Parametrizacoes;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Ipi;
using Xunit;

namespace Tests.GarriLor
{
    // Falsos.Framework fills the one shared framework slot: the classes that register it run in the database tests' collection, whose tests register the program's own, not in parallel with them.
    [Collection("BancoDados")]
    public class ItemTributacaoTests
    {
        /// <summary>
        /// Fixed answers for the members the item type leaves abstract, so no host code runs. The
        /// constructor fixes the product, description and unit, and takes only the price, the
        /// quantity and the note.
        /// </summary>
        private class Item : ClsNotaFiscalItem
        {
            public Item(ClsNotaFiscalFull pNota, decimal pPreco, decimal pQtd)
                : base(0, new ClsProduto(1, "P1", "Produto", "UN"), "Produto", pPreco, new ClsDecimal(pQtd, 4), "0", 1, "22030000", null, null,
                       null, true, 0, 0, 0, null, null, null, pNota, null, null, null, null, null, 0, 0, 0, 0, null, null, 0, null, null, null, null, null, null, null)
            {
            }

            public override bool UsuarioPodeAlterarProduto => true;
            public override decimal ValorAjusteApuracaoIN482018SpedFiscal => 0;
            public override decimal ValorItemC170SpedFiscal => 0;
        }

        private static Item NovoItem(decimal pPreco, decimal pQtd)
        {
            // Only the tax regime is given to the company; any other member of the interface
            // returns its type's default.
            var empresa = Falsos.Interface<IDadosEmpresa>(new Dictionary<string, object> { { "TipoRegimeTributario", EnumTipoRegimeTributario.NORMAL } });
            Falsos.Framework(Falsos.Interface<IParametrizacoes>(new Dictionary<string, object> { { "ArredondamentoOuTruncamento", true } }), empresa);
            // The note gets the same company object that was just registered with the framework,
            // so both read one company.
            var nota = new ClsNotaFiscalFull(EnumTipoOperacaoNF.Saida, null, null, null, null, null, null, EnumAplicacaoMaterial.REVENDA, null, null, null,
                DateTime.Today, DateTime.Today, false, 1, empresa, EnumModeloNF.NFe, null, null, EnumIndicadorEmitente.EmissaoPropria,
                EnumSituacaoDocumento.DocumentoRegular, EnumIncidenciaTributaria.NaoCumulativo);
            return new Item(nota, pPreco, pQtd);
        }

        [Fact]
        public void ItemComIpiEIcmsSt()
        {
            // 4 x 250,00 = 1000,00; IPI 10% = 100,00, que entra na base do ICMS ST.
            Item item = NovoItem(250, 4);
            item.TemIPI = true;
            item.SitTribIPI = ClsSitTribIpi.Get("50");
            item.ValorAliquotaIPI = 10;
            item.SitTribICMS = ClsSitTribIcmsNormal.Get("10");
            item.ValorAliquotaICMS = 18;
            item.ValorMVAICMS = 40;
            item.ValorAliquotaSTICMS = 18;

            Assert.Equal(100.00m, item.ValorIPI);
            // The item's own ICMS base stays at the item total of 1000; the IPI enters only the ST
            // base.
            Assert.Equal(1000.00m, item.ValorBCICMS);
            Assert.Equal(180.00m, item.ValorICMS);
            // (1000 + 100) x 1,40 = 1540; ST = 1540 x 18% - ICMS próprio 180 = 97,20.
            Assert.Equal(1540.00m, item.ValorBCSTICMS);
            Assert.Equal(97.20m, item.ValorSTICMS);
        }

        [Fact]
        public void ItemDeServicoTemValorDaOperacao()
        {
            // Item de ISSQN, sem ICMS: o valor da operação (que soma o total da nota) é 4 x 250,00.
            Item item = NovoItem(250, 4);
            item.IsICMS = false;

            Assert.Equal(1000.00m, item.ValorOperacao);
        }

        [Fact]
        public void AliquotaDoIbsCbsMudadaNaCopiaNaoMudaOItemOriginal()
        {
            Item item = NovoItem(250, 4);
            item.IbsCbs.PercCbs = 0.9m;
            // Clone takes the item that will own the copy, here a second new item; after that only
            // the copy's rate is changed.
            ClsNotaFiscalItemIbsCbs copia = item.IbsCbs.Clone(NovoItem(250, 4));
            copia.PercCbs = 0.1m;

            // The original keeps 0.9 while the copy holds 0.1, so each has its own value rather
            // than a shared one.
            Assert.Equal(0.9m, item.IbsCbs.PercCbs);
            Assert.Equal(0.1m, copia.PercCbs);
        }
    }
}
