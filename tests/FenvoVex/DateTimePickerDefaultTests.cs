using System;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class DateTimePickerDefaultTests
    {
        /// <summary>A date bound to the picker's Text (the payment condition's fixed first instalment) in the culture's own form.</summary>
        [Fact]
        public void TextoNaDataDaCulturaViraOValor()
        {
            using (new CulturaPtBR())
            using (var dtp = new DateTimePickerDefault())
            {
                dtp.Text = new DateTime(2026, 12, 13, 20, 55, 0).ToString();
                Assert.Equal(new DateTime(2026, 12, 13), dtp.Value.Date);
            }
        }
    }
}
