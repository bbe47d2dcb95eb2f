using JalneRo.Padroes;
using System;

namespace JalneRo.Etiqueta
{
    /// <summary>
    /// Pede o número de parcelas do preço parcelado da etiqueta; o confirmar envia o número como
    /// sender do btnInAltClick_user.
    /// </summary>
    public partial class FrmEtiquetaNumeroParcelas : FrmModeloSimple
    {
        public FrmEtiquetaNumeroParcelas() : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e) => base.btnInAlt_Click((int)nudNumeroParcelas.Value, e);
    }
}
