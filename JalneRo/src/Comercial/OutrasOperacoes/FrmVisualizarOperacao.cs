/*
 * Shows one operation read-only: the constructor binds the given operation to bdsOperacao, which
 * fills the designer's fields, and OnShown marks an inactive operation by rewriting its type text
 * in red.
 */
using JalneRo.Administrativo;
using JalneRo.Padroes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Comercial.OutrasOperacoes {
    public partial class FrmVisualizarOperacao : FrmModeloSimple {
        public FrmVisualizarOperacao(ClsOutrasOperacoes operacao) : base(Administrativo.Usuario.EnumModulo.indefinido) {
            InitializeComponent();
            //Desativando botão de alteração
            this.GetBtnInAlt().Visible = false;
            // Replaces the design-time type source with this instance, so every bound field shows
            // its values.
            bdsOperacao.DataSource = operacao;
        }
        protected override void OnShown(EventArgs e) {
            ClsOutrasOperacoes _operacao = (ClsOutrasOperacoes)bdsOperacao.Current;
            if (_operacao.Inativo) {
                // Sangria takes the feminine "cancelada"; every other type takes "cancelado".
                if (_operacao.Tipo == EnumTipoOperacaoOutrasOperacoes.Sangria)
                    txtTipoOperacao.Text = _operacao.TipoDisplay + " cancelada";
                else
                    txtTipoOperacao.Text = _operacao.TipoDisplay + " cancelado";
                txtTipoOperacao.ForeColor = Color.Red;
            }
            base.OnShown(e);
        }
    }
}
