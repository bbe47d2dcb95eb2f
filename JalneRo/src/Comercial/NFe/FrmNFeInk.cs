/*
 * An NF-e editing form built on FrmNFe that adds a reusable product search window, cloning, ECONF
 * and event dialogs, and a warnings-log button. Every action reads the note from bdsNFe.Current
 * and treats it as a ClsNFeInk. Picking a product in the search window either jumps to the
 * existing item or inserts a new one, with a different beep for each case. The state overrides
 * only decide whether btnClonar is enabled, on top of what the base form does.
 */
using JalneRo.Cadastros.Produto;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using GarriLor.NFe;
using GarriLor.NFe.ECONF;
using GarriLor.NFe.EventosNFe;
using GarriLor.NotaFiscal;
using GarriLor.Produto;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Comercial.NFe
{
    public partial class FrmNFeInk : GarriLor.NFe.FrmNFe
    {
        #region Construtores
        public FrmNFeInk() : base()
        {
            // The returned instance is not kept; the call only makes sure GetInstancia has run
            // before the controls are built.
            ClsNFeFrameworkInk.GetInstancia();
            InitializeComponent();
        }
        public FrmNFeInk(ClsNFeInk pNFe, bool pNovaNFe) : base(pNFe, pNovaNFe)
        {
            ClsNFeFrameworkInk.GetInstancia();
            InitializeComponent();

            // This must come after InitializeComponent, because VerificarLogAdvertencias does
            // nothing while btnLogAdvertencias is still null.
            VerificarLogAdvertencias(pNFe);

            if (pNovaNFe)
                base.SetHabilitarSalvarEstadoNovo(true);
        }
        #endregion

        #region Propriedades
        #endregion

        #region Eventos de Classe


        #endregion

        #region Collections e Structs
        #endregion

        /// <summary>
        /// The search window is created once and then reused, so the handlers are attached only
        /// once and later calls just show it again. HideOnBtnInAlt is false, and each pick is
        /// handled by frmProdutoBusca_btnInAltClick_user.
        /// </summary>
        public override void AdicionarItem()
        {
            if (frmProdutoBusca == null)
            {
                frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
                (frmProdutoBusca as JalneRo.Cadastros.Produto.FrmProdutoBusca).MostrarPrecoCondicional = false;
                frmProdutoBusca.AbreFiltrado_User = false;
                frmProdutoBusca.HideOnBtnInAlt = false;
                frmProdutoBusca.btnInAltClick_user += frmProdutoBusca_btnInAltClick_user;
                frmProdutoBusca.VisibleChanged += frmProdutoBusca_VisibleChanged;
                frmProdutoBusca.Owner = this;
            }

            frmProdutoBusca.Show();
        }

        /// <summary>
        /// This runs again after every product pick so the net total column stays locked.
        /// </summary>
        private void AtualizaEstadoColunaTotalLiquidoItem()
        {
            dtgProdutos.Columns["ValorLiquidoTotal"].ReadOnly = true;
        }

        #region BeepSom
        /// <summary>
        /// The tone plays on a BackgroundWorker so the caller does not wait for ClsStatica.Beep to
        /// finish.
        /// </summary>
        static void BeepErro()
        {
            BackgroundWorker beepErro = new BackgroundWorker();

            beepErro.DoWork += new DoWorkEventHandler(threadErro_DoWork);
            beepErro.RunWorkerAsync();
        }
        static void BeepAcerto()
        {
            BackgroundWorker beepAcerto = new BackgroundWorker();

            beepAcerto.DoWork += new DoWorkEventHandler(threadAcerto_DoWork);
            beepAcerto.RunWorkerAsync();
        }
        #endregion

        /// <summary>
        /// This runs at construction and on every OnNFeCarregada. It shows the button with a 5000
        /// ms balloon when the note has a log, and hides it otherwise, so the button always matches
        /// the loaded note.
        /// </summary>
        private void VerificarLogAdvertencias(ClsNFeFull pNFe)
        {
            if (btnLogAdvertencias != null)
            {
                if ((pNFe as ClsNFeInk).TemLogNewNFeInk)
                {
                    btnLogAdvertencias.Visible = true;

                    ttpNFe.Show("Verifique as advertências da NF-e", btnLogAdvertencias, 40, -65, 5000);
                }
                else
                {
                    btnLogAdvertencias.Visible = false;
                }
            }
        }

        /// <summary>
        /// The user is asked about the origin only when the note has one; if it has none, the clone
        /// drops it without asking. The clone replaces the binding source, EstadoNovo disables
        /// btnClonar, and the null-argument value-changed call makes the form react as if the user
        /// had edited it.
        /// </summary>
        private void ClonarNFe()
        {
            bool manterOrigemAtual =
                (bdsNFe.Current as ClsNFeInk).TemOrigem ?
                    FrmMensagem.ShowMsg(
                        "Esta " + (bdsNFe.Current as ClsNFe).ModeloNFeOuNFCeDisplay + " está vinculada à origem '" + (bdsNFe.Current as ClsNFeInk).GetOrigem().DescricaoOrigem + "'.\nDeseja manter esta origem na nova " + (bdsNFe.Current as ClsNFe).ModeloNFeOuNFCeDisplay + "?",
                        "Manter Origem",
                        EnumMensagemButtons.YesNo,
                        EnumMensagemIcon.Information,
                        EnumMensagemDefaultButton.Button1,
                        false
                        ) == EnumMensagemResult.Yes : false;

            ClsNFeInk nova = ClsNFeInk.ClonarNFe(bdsNFe.Current as ClsNFeInk, manterOrigemAtual);

            bdsNFe.DataSource = nova;

            EstadoNovo();
            ComponentesValueChanged_User(null, null);
        }
        #region Estados
        /// <summary>
        /// Across the five state overrides, btnClonar is disabled while creating or editing and
        /// enabled in the search, inactive and saved states.
        /// </summary>
        public override void EstadoAlterar()
        {
            base.EstadoAlterar();

            btnClonar.Enabled = false;
        }
        public override void EstadoBuscar()
        {
            base.EstadoBuscar();

            btnClonar.Enabled = true;
        }
        public override void EstadoInativo()
        {
            base.EstadoInativo();

            btnClonar.Enabled = true;
        }
        public override void EstadoNovo()
        {
            base.EstadoNovo();

            btnClonar.Enabled = false;
        }
        public override void EstadoSalvo()
        {
            base.EstadoSalvo();

            btnClonar.Enabled = true;
        }
        #endregion

        #region Overload

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


        }
        protected override void OnNFeCarregada(ClsNFeFull pNFe)
        {
            base.OnNFeCarregada(pNFe);

            VerificarLogAdvertencias(pNFe);
        }

        #endregion

        #region Eventos
        private void frmProdutoBusca_VisibleChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The sender is the picked ClsProduto. If an item with the same product id already exists,
        /// nothing is added: for example, with items for ids 5 and 9, picking 9 gives index 1,
        /// focus moves to that row's quantity cell and the error beep plays. Otherwise a new item
        /// is inserted and ResetBindings refreshes the grid. Focus then goes to the quantity cell
        /// of the last row, where the new item is expected to appear.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            int idxProdutoExistente = (bdsNFe.Current as ClsNFeInk).Itens.FindIndex(it => it.GetProduto().GetId() == (sender as ClsProduto).GetId());

            if (idxProdutoExistente >= 0)
            {
                dtgProdutos.CurrentCell = dtgProdutos[GetColumnQtd().Name, idxProdutoExistente];

                BeepErro();
            }
            else
            {
                (bdsNFe.Current as ClsNFeInk).InserirItem(ClsNFeFrameworkInk.GetInstancia().NewNFeItem(bdsNFe.Current as ClsNFeInk, sender as ClsProduto));

                bdsNFe.ResetBindings(false);

                dtgProdutos.CurrentCell = dtgProdutos[GetColumnQtd().Name, dtgProdutos.Rows.Count - 1];

                BeepAcerto();
            }

            AtualizaEstadoColunaTotalLiquidoItem();
        }

        private void btnLogAdvertencias_Click(object sender, EventArgs e)
        {
            // This re-checks the log at click time and passes its text to a non-modal warnings
            // window owned by this form.
            if (bdsNFe.Current != null && (bdsNFe.Current as ClsNFeInk).TemLogNewNFeInk)
            {
                JalneRo.Comercial.NFe.FrmNFeAdvertencias frm = new JalneRo.Comercial.NFe.FrmNFeAdvertencias((bdsNFe.Current as ClsNFeInk).LogNewNFeInk.ToString());
                frm.Owner = this;
                frm.Show();
            }
        }
        /// <summary>
        /// A single ClsStatica.Beep(300, 300) call marks a rejected pick.
        /// </summary>
        static void threadErro_DoWork(object sender, DoWorkEventArgs e) //Primeira thread para emitir o beep de erro
        {
            ClsStatica.Beep(300, 300);
        }
        /// <summary>
        /// Two short calls in a row mark a successful pick, so it sounds different from the error
        /// beep.
        /// </summary>
        static void threadAcerto_DoWork(object sender, DoWorkEventArgs e) //Segunda thread para emitir o beep de acerto
        {
            ClsStatica.Beep(1000, 100);
            ClsStatica.Beep(1100, 100);
        }

        /// <summary>
        /// A saved note (id &gt; 0) is cloned after a confirmation whose default answer is No. With
        /// no saved note, the user may search for one, and whatever is current after the search
        /// dialog closes is cloned without a second confirmation. Any exception is shown as a
        /// message, and the cursor is restored in the finally block.
        /// </summary>
        private void btnClonar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsNFe.Current != null && (bdsNFe.Current as ClsNFe).GetId() > 0)
                {
                    if (MessageBox.Show("Deseja clonar a " + (bdsNFe.Current as ClsNFe).ModeloNFeOuNFCeDisplay + " atual?", "Clonar " + (bdsNFe.Current as ClsNFe).ModeloNFeOuNFCeDisplay, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        ClonarNFe();
                    }
                }
                else
                {
                    if (MessageBox.Show("Deseja buscar uma NF-e para clonar?", "Clonar NF-e", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        FrmModeloBusca.ShowDialog();

                        if (bdsNFe.Current != null)
                            ClonarNFe();
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// A missing note, a note that is not a ClsNFeInk (the cast throws) or a situation that
        /// rejects PodeFazerEconf all end up as messages from the catch block. Only a valid note
        /// opens the modal ECONF list, which is disposed when it closes.
        /// </summary>
        private void btnEconf_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsNFe.Current == null)
                    throw new Exception("Nenhuma NF-e selecionada.");

                ClsNFeInk nfeInk = (ClsNFeInk)bdsNFe.Current;

                if (!nfeInk.PodeFazerEconf())
                    throw new Exception("A " + nfeInk.ModeloNFeOuNFCeDisplay + " selecionada, na situação \"" + nfeInk.SituacaoNFeString + "\", não permite a emissão de ECONF.");

                using (FrmNFeEconfLista econfs = new FrmNFeEconfLista(nfeInk))
                    econfs.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnEventos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsNFe.Current == null)
                    throw new Exception("Nenhuma NF-e selecionada.");

                ClsNFeInk nfeInk = (ClsNFeInk)bdsNFe.Current;

                // Only the NF-e model opens the events dialog; other models such as NFC-e are
                // rejected here with a message.
                if (nfeInk.Modelo != EnumModeloNF.NFe)
                    throw new Exception("Apenas NF-e pode ter eventos.");

                using (FrmEventosNFe eventos = new FrmEventosNFe(nfeInk))
                    eventos.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
