/*
 * Creates the manual number-voiding form by reflection, finding the type by name and passing a
 * null voiding object. It types a justification and checks that the text is kept and that the
 * character counter follows it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GarriLor.NFe.Inutilizacao;
using Xunit;

namespace Tests.GarriLor
{
    public class InutilizacaoTests
    {
        [Fact]
        public void JustificativaAceitaTextoEContaOsCaracteres()
        {
            Type tipo = typeof(ClsInutilizacao).Assembly.GetType("GarriLor.NFe.Inutilizacao.FrmInutilizacaoManual");
            using (var tela = (Form)tipo.GetConstructor(new[] { typeof(ClsInutilizacao) }).Invoke(new object[] { null }))
            {
                Control Campo(string nome) => (Control)tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);

                Campo("txtJustificativa").Text = "Numeração pulada por falha";

                Assert.Equal("Numeração pulada por falha", Campo("txtJustificativa").Text);
                // The counter shows the length of the typed text: the phrase has 26 characters,
                // and each accented letter counts once.
                Assert.Equal("26", Campo("lblContChar").Text);
            }
        }
    }
}
