/*
 * A docked button that shows how many stores are selected and lets the user change that selection.
 * Clicking opens a store-selection dialog that is created on the first click and reused after
 * that. When that dialog confirms, the object it sends becomes the binding source's data source,
 * and the DataSourceChanged handler rewrites the button caption with the new count.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes.Componentes.BuscaLojas;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.BuscaLojas
{
    [ToolboxItem(true)]
    public partial class UserControlButtonLojasSelecionadas : UserControlDefault
    {
        /// <summary>
        /// Created lazily on the first click and kept afterwards, so the confirm handler is
        /// attached only once.
        /// </summary>
        private FrmDadosEmpresaSelecionarLoja _frmDadosEmpresaSelecionarLoja;

        [Browsable(false)]
        public List<ClsDadosEmpresaLoja> LojasSelecionados
        {
            // Casts whatever the binding source currently holds; the constructor starts it as an
            // empty list.
            get { return (List<ClsDadosEmpresaLoja>)bdsLojasSelecionadas.DataSource; }
        }

        public UserControlButtonLojasSelecionadas()
        {
            InitializeComponent();

            // Subscribed before the data source is assigned, so the initial empty list already
            // sets the caption to "Lojas: 0 (alterar)".
            bdsLojasSelecionadas.DataSourceChanged += bdsLojasSelecionadas_DataSourceChanged;

            bdsLojasSelecionadas.DataSource = new List<ClsDadosEmpresaLoja>();
        }

        private void AtualizarTexto()
        {
            int counter = 0;

            if (bdsLojasSelecionadas != null)
                counter = bdsLojasSelecionadas.List.Count;

            btnSelecionarLojas.Text = string.Format("Lojas: {0} (alterar)", counter);
        }

        private void btnSelecionarLojas_Click(object sender, EventArgs e)
        {
            // Reset after the try/catch, so the cursor is restored even when an exception was
            // caught.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (_frmDadosEmpresaSelecionarLoja == null)
                {
                    _frmDadosEmpresaSelecionarLoja = new FrmDadosEmpresaSelecionarLoja(true, false);
                    _frmDadosEmpresaSelecionarLoja.btnConfirmarClick_User += _frmDadosEmpresaSelecionarLoja_btnConfirmarClick_User;
                }

                _frmDadosEmpresaSelecionarLoja.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception from building or showing the dialog is shown to the user as a
                // message and is not rethrown.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Information);
            }

            Cursor.Current = Cursors.Default;
        }

        private void _frmDadosEmpresaSelecionarLoja_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // The dialog's sender becomes the data source, and the LojasSelecionados getter casts
            // it to a list of stores. Assigning it raises DataSourceChanged, which refreshes the
            // caption.
            bdsLojasSelecionadas.DataSource = sender;
        }

        private void bdsLojasSelecionadas_DataSourceChanged(object sender, EventArgs e)
        {
            AtualizarTexto();
        }
    }
}
