/*
 * Modal dialog that asks whether an entry should be generated automatically or manually. Show
 * creates the form and blocks on ShowDialog. Each button stores its choice and closes the form,
 * and Show then returns that choice. Closing the window without clicking a button leaves the
 * result at EnumOpcaoGerarEntrada.Indefinido.
 */
using JalneRo.Padroes;
using System;
using System.Windows.Forms;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntradaOpcoesGerar : FrmDefault
    {
        private EnumOpcaoGerarEntrada _opcaoGerarEntrada = EnumOpcaoGerarEntrada.Indefinido;

        /// <summary>
        /// Because the constructor is private, callers must go through Show to use this form.
        /// </summary>
        private FrmEntradaOpcoesGerar() : base(false, true) => InitializeComponent();

        //Events
        private void btnAutomaticamente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _opcaoGerarEntrada = EnumOpcaoGerarEntrada.Automaticamente;
            this.Close();

            Cursor.Current = Cursors.Default;
        }

        private void btnManualmente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            _opcaoGerarEntrada = EnumOpcaoGerarEntrada.Manualmente;
            this.Close();

            Cursor.Current = Cursors.Default;
        }

        //Métodos Estáticos
        public static EnumOpcaoGerarEntrada Show()
        {
            FrmEntradaOpcoesGerar opcoesEntradaAutomatica = new FrmEntradaOpcoesGerar();
            opcoesEntradaAutomatica.ShowDialog();

            return opcoesEntradaAutomatica._opcaoGerarEntrada;
        }
    }
}
