using System;
using System.Globalization;
using System.Threading;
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
            CultureInfo anterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (var dtp = new DateTimePickerDefault())
                {
                    dtp.Text = new DateTime(2026, 12, 13, 20, 55, 0).ToString();
                    Assert.Equal(new DateTime(2026, 12, 13), dtp.Value.Date);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = anterior; }
        }
    }
}
