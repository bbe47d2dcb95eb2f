/*
 * A form that opens in view-only mode (Eoperacao.SomenteVisualizar) through its FrmModeloSimple
 * base. InitializeComponent sets up a component container, font-based scaling and the caption.
 * Dispose frees that container before handing off to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;
using System.Xml.XPath;

using GarriLor.NotaFiscal;

namespace  GarriLor.NotaFiscal
{
    public class FrmNotaFiscalItemDefault : FenvoVex.FrmModeloSimple
    {
        [System.ComponentModel.DisplayName("[UsuarioPodeAlterarProduto]")]
        [Description("Se o produto poderá ser alterado")]
        [DefaultValue(true)]
        [Bindable(true), Browsable(true)]
        public virtual bool UsuarioPodeAlterarProduto
        {
            // Always reads false whatever was assigned, because the setter discards the value.
            // Since the property is virtual, a derived form has to override it to report anything
            // else.
            get { return false; }
            set { }
        }


        public FrmNotaFiscalItemDefault()
            : base(Eoperacao.SomenteVisualizar)
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true), and only if
            // InitializeComponent created one.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmNFeItemDefault";
         }
    }
}
