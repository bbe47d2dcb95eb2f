using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class BindingSourceDefaultTests
    {
        public class Pai
        {
            public List<string> Itens { get; } = new List<string> { "a", "b" };
        }

        /// <summary>
        /// A child list as the designer writes it (member before source, the parent bound to a type, through BindingSource as the product screen's designer sets them) follows the parent once
        /// the screen gives it its object, as the simple posting screen's parcels and sources do.
        /// </summary>
        [Fact]
        public void FilhoDoDesignerSegueOObjetoDoPai()
        {
            var pai = new BindingSourceDefault(new Container());
            var filho = new BindingSourceDefault(new Container());
            ((ISupportInitialize)filho).BeginInit();
            ((ISupportInitialize)pai).BeginInit();
            ((BindingSource)filho).DataMember = "Itens";
            ((BindingSource)filho).DataSource = pai;
            pai.DataSource = typeof(Pai);
            ((ISupportInitialize)filho).EndInit();
            ((ISupportInitialize)pai).EndInit();

            pai.DataSource = new Pai();

            Assert.Equal(new object[] { "a", "b" }, new List<object>(new object[] { filho[0], filho[1] }));
            Assert.Equal("Itens", filho.DataMember);
        }
    }
}
