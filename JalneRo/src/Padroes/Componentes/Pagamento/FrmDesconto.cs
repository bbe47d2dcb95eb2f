/*
 * A discount dialog lets the user enter a discount as a percentage or as an amount against a fixed
 * subtotal. Setters that update each other keep the percentage, amount and total consistent. The
 * designer binds the text boxes to these properties through bdsDesconto, which the constructor
 * points at the form itself. Confirming checks the percentage and passes it to the callback before
 * closing.
 */
using JalneRo.Padroes.Componentes;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmDesconto : FrmDefault
    {
        public decimal Subtotal { get; set; }

        decimal descontoPercentual;
        public decimal DescontoPercentual
        {
            get
            {
                return descontoPercentual;
            }
            set
            {
                descontoPercentual = value;
                // The amount is kept unrounded, while the total subtracts it rounded to cents;
                // e.g. 12.5% of 10.00 gives 1.25 and a total of 8.75.
                descontoReais = DescontoPercentual / 100 * Subtotal;
                valorTotal = Subtotal - decimal.Round(DescontoReais, 2);
            }
        }

        decimal descontoReais;
        public decimal DescontoReais
        {
            get
            {
                return descontoReais;
            }
            set
            {
                descontoReais = value;
                // With a zero Subtotal, this division throws.
                descontoPercentual = DescontoReais * 100 / Subtotal;
                valorTotal = Subtotal - DescontoReais;
            }
        }

        decimal valorTotal;
        public decimal ValorTotal
        {
            get
            {
                return decimal.Round(valorTotal, 2);
            }
            set
            {
                valorTotal = value;
                // This goes through the DescontoReais setter, so the percentage is recomputed and
                // valorTotal is reassigned from the amount.
                DescontoReais = Subtotal - ValorTotal;
            }
        }

        public FrmDesconto(decimal subTotal, decimal descontoPercentual, Action<decimal> action)
            : base(true, true)
        {
            InitializeComponent();
            // Subtotal must be set first, because the DescontoPercentual setter multiplies by it.
            Subtotal = subTotal;
            DescontoPercentual = descontoPercentual;

            tsbSalvar.Visible = action != null;

            tsbSalvar.Click += (s1, e1) =>
            {
                try
                {
                    // Only percentages from 0 up to, but not including, 100 pass; an exception is
                    // shown and the dialog stays open.
                    if (DescontoPercentual < 0)
                        throw new Exception("Desconto deve ser maior que zero");

                    if (DescontoPercentual >= 100)
                        throw new Exception("O desconto deve ser menor que cem.");

                    action?.Invoke(DescontoPercentual);
                    Close();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
            };
            tsbSair.Click += (s1, e1) => Close();

            // The binding is attached last, so the text boxes read the values already set.
            bdsDesconto.DataSource = this;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    tsbSalvar.PerformClick();
                    break;

                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;
            }
            base.OnKeyDown(e);
        }

    }
}
