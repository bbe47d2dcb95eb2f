using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace FenvoVex
{
    /// <summary>
    /// Base dos forms modelo: o painel de botões inferior (pnlDefault), a navegação pelos resultados
    /// do FrmModeloBusca ligado ao form (anterior/próximo, primeiro/último) e o evento de confirmação
    /// usado quando o form é aberto para escolher um registro.
    /// </summary>
    public partial class FrmNavigator : FrmDefault
    {
        #region Atributos

        private FrmModeloBusca _frmModeloBusca;

        #endregion

        #region Eventos

        [Description("Evento executado ao confirmar o form; com ele o form trabalha em modo de confirmação")]
        [DisplayName("[btnConfirmarClick_User]")]
        public event EventHandler btnConfirmarClick_User;

        #endregion

        #region Construtores

        public FrmNavigator()
        {
            InitializeComponent();
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Form de busca cujos resultados são navegados. Os botões de navegação só aparecem quando
        /// há um.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(null)]
        [DisplayName("[FrmModeloBusca]")]
        public virtual FrmModeloBusca FrmModeloBusca
        {
            get { return _frmModeloBusca; }
            set
            {
                _frmModeloBusca = value;
                btnMovePrevious.Visible = value != null;
                btnMoveNext.Visible = value != null;
                AtualizaEstadoNavegacao();
            }
        }

        [Browsable(false)]
        public bool HasBtnConfirmarClick_User
        {
            get { return btnConfirmarClick_User != null; }
        }

        [Browsable(false)]
        protected bool BtnMovePrevious_Enabled
        {
            get { return btnMovePrevious.Enabled; }
            set { btnMovePrevious.Enabled = value; }
        }

        [Browsable(false)]
        protected bool BtnMoveNext_Enabled
        {
            get { return btnMoveNext.Enabled; }
            set { btnMoveNext.Enabled = value; }
        }

        #endregion

        #region Métodos

        public ButtonDefault GetBtnMovePrevious()
        {
            return btnMovePrevious;
        }

        public ButtonDefault GetBtnMoveNext()
        {
            return btnMoveNext;
        }

        public void ExecutarBtnConfirmarClick_User(object sender, EventArgs e)
        {
            btnConfirmarClick_User?.Invoke(sender, e);
        }

        /// <summary>
        /// Controles que pertencem ao próprio form modelo e não ao cadastro.
        /// </summary>
        public virtual bool IsMyControl(Control pControl)
        {
            return pControl == pnlDefault || pControl == btnMovePrevious || pControl == btnMoveNext;
        }

        /// <summary>
        /// Habilita anterior/próximo conforme a posição atual nos resultados do FrmModeloBusca.
        /// </summary>
        protected virtual void AtualizaEstadoNavegacao()
        {
            BindingSource resultados = _frmModeloBusca?.GetBindingSource();

            BtnMovePrevious_Enabled = resultados != null && resultados.Count > 0 && resultados.Position > 0;
            BtnMoveNext_Enabled = resultados != null && resultados.Position >= 0 && resultados.Position < resultados.Count - 1;
        }

        protected virtual void MoverAnteriorItemFrmBusca()
        {
            MoverItemFrmBusca(it => it.MovePrevious());
        }

        protected virtual void MoverProximoItemFrmBusca()
        {
            MoverItemFrmBusca(it => it.MoveNext());
        }

        protected virtual void MoverPrimeiroItemFrmBusca()
        {
            MoverItemFrmBusca(it => it.MoveFirst());
        }

        protected virtual void MoverUltimoItemFrmBusca()
        {
            MoverItemFrmBusca(it => it.MoveLast());
        }

        /// <summary>
        /// Move a posição nos resultados e seleciona o novo registro como se o usuário o tivesse
        /// escolhido na busca; nada acontece quando a posição não muda.
        /// </summary>
        private void MoverItemFrmBusca(Action<BindingSource> pMover)
        {
            BindingSource resultados = _frmModeloBusca?.GetBindingSource();
            if (resultados == null || resultados.Count == 0)
                return;

            int posicaoAnterior = resultados.Position;
            pMover(resultados);

            if (resultados.Position != posicaoAnterior)
                _frmModeloBusca.btnInAlt_Click(this, EventArgs.Empty);

            AtualizaEstadoNavegacao();
        }

        #endregion

        #region Eventos

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == ClsConfig.ShortcutKeyMoverAnteriorItemFrmBusca && btnMovePrevious.Enabled)
                MoverAnteriorItemFrmBusca();
            else if (e.KeyData == ClsConfig.ShortcutKeyMoverProximoItemFrmBusca && btnMoveNext.Enabled)
                MoverProximoItemFrmBusca();
            else if (e.KeyData == ClsConfig.ShortcutKeyMoverPrimeiroItemFrmBusca && btnMovePrevious.Enabled)
                MoverPrimeiroItemFrmBusca();
            else if (e.KeyData == ClsConfig.ShortcutKeyMoverUltimoItemFrmBusca && btnMoveNext.Enabled)
                MoverUltimoItemFrmBusca();

            base.OnKeyDown(e);
        }

        private void btnMovePrevious_Click(object sender, EventArgs e)
        {
            MoverAnteriorItemFrmBusca();
        }

        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            MoverProximoItemFrmBusca();
        }

        #endregion
    }
}
