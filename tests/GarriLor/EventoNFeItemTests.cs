using System;
using System.Reflection;
using System.Windows.Forms;
using GarriLor.NFe;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.EventosNFe.Enums;
using Xunit;

namespace Tests.GarriLor
{
    public class EventoNFeItemTests
    {
        /// <summary>The unit typed in an immobilisation item's stock control box reaches the item, which then passes its own check
        /// (the box kept digits only, and Alterar stopped at "Unidade não informada.").</summary>
        [Fact]
        public void ImobilizacaoDeItem_UnidadeDigitadaChegaAoItem()
        {
            var evento = new ClsEventoNFe(null, EnumAmbiente.HOMOLOGACAO, EnumTipoEventoNFe.ImobilizacaoDeItem, EnumTipoAutor.EmpresaEmitente, "", 1);
            using (var tela = new FrmEventoNFeItem(new ClsEventoNFeItem(evento) { NItem = 1, Quantidade = 2m }))
            {
                tela.Show();
                ((Control)typeof(FrmEventoNFeItem).GetField("textBoxDefault2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela)).Text = "UN";

                var item = (ClsEventoNFeItem)typeof(FrmEventoNFeItem).GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                Assert.Equal("UN", item.Unidade);
                item.Validar();
            }
        }
    }
}
