using System.Windows.Forms;
using FenvoVex.Componentes;
using Xunit;

namespace Tests.FenvoVex
{
    [Collection("WinForms")]
    public class CheckBoxDefaultTests
    {
        public class Item
        {
            public bool Marcado { get; set; } = true;
        }

        /// <summary>
        /// A bool bound to CheckState, as the customer screen's designer binds its restriction flag, shows as checked.
        /// </summary>
        [Fact]
        public void BoolLigadoAoCheckStateMarca()
        {
            using (var form = new Form())
            {
                var chk = new CheckBoxDefault();
                chk.DataBindings.Add(new Binding("CheckState", new Item(), "Marcado", true, DataSourceUpdateMode.OnPropertyChanged));
                form.Controls.Add(chk);
                form.Show();

                Assert.Equal(CheckState.Checked, chk.CheckState);
            }
        }
    }
}
