using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class MaskedTextBoxDefaultTests
    {
        private class Credor
        {
            public string CpfCnpj { get; set; }
        }

        /// <summary>A register's CPF/CNPJ box: the first digit typed in the empty box stays and takes the CPF mask (Mono's mask change dropped it).</summary>
        [Fact]
        public void PrimeiroDigitoFicaComMascaraDeCpf()
        {
            using (var tela = new Form())
            {
                var bds = new BindingSourceDefault(new Container()) { DataSource = typeof(Credor) };
                var msk = new MaskedTextBoxDefault();
                msk.DataBindings.Add(new Binding("TextSemMascara_User", bds, "CpfCnpj", true, DataSourceUpdateMode.OnPropertyChanged));
                msk.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.CPF_CNPJ;
                msk.TextSemMascara_User = "";
                tela.Controls.Add(msk);
                tela.Show();
                var credor = new Credor();
                bds.DataSource = credor;

                msk.Text = "5";

                Assert.Equal("5", msk.TextSemMascara_User);
                Assert.Equal("5", credor.CpfCnpj);
                Assert.NotEqual("", msk.Mask);

                msk.Text = "";
                Assert.Equal("", msk.Mask);
                Assert.Equal("", msk.Text);
            }
        }
    }
}
