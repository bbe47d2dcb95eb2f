using FenvoVex;
using FenvoVex.Mensagem;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Financeiro.Adm
{
    public partial class FrmFinanceiroAdmDisponibilidades : JalneRo.Padroes.FrmModeloSimple
    {
        #region Construtores

        public FrmFinanceiroAdmDisponibilidades(List<ClsFinanceiroAdmDisponibilidade> pDisponibilidades)
            : base(Eoperacao.Consulta, EnumModulo.indefinido)
        {
            InitializeComponent();

            EstadoInativo();

            // The caller's own list becomes the data source, so adds, removes and clears change
            // that list object. The casts to List<ClsFinanceiroAdmDisponibilidade> below rely on
            // this.
            bdsDisponibilidades.DataSource = pDisponibilidades;
        }

        #endregion

        #region Métodos

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The bound list is passed as sender in place of the button.
                base.btnInAlt_Click(bdsDisponibilidades.List as List<ClsFinanceiroAdmDisponibilidade>, e);
            }
            catch(Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        #endregion

        #region EventHandler

        private void dtgDisponibilidades_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal. Chosen items do not come back from this call; they arrive
                // through frmItemPlanoDeContasBusca_btnInAltClick_user.
                frmItemPlanoDeContasBusca.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        private void frmItemPlanoDeContasBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Each selected search item is cast to ClsPlanoDeContasItem. A failed cast
                    // throws and is reported below, and rows added before it stay.
                    foreach (ClsPlanoDeContasItem item in (List<IFrmModeloBuscaItem>)sender)
                    {
                        // Codes already in the grid are skipped: picking A and B while A is listed
                        // adds only B. Id 0 marks a row that has not been saved.
                        if (!(bdsDisponibilidades.List as List<ClsFinanceiroAdmDisponibilidade>).Exists(it => it.PcItem.Codigo.Equals(item.Codigo)))
                        {
                            ClsFinanceiroAdmDisponibilidade disponibilidade = new ClsFinanceiroAdmDisponibilidade(0, item);
                            if (disponibilidade == null || disponibilidade.PcItem == null)
                                throw new Exception("Disponibilidade inválida.");

                            bdsDisponibilidades.Add(disponibilidade);
                        }
                    }

                    bdsDisponibilidades.ResetBindings(false);
                    // This selects the last row, which is the newest addition when anything was
                    // added.
                    bdsDisponibilidades.MoveLast();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        private void btnLimparTodos_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Current is null on an empty list, so nothing is cleared then.
                if (bdsDisponibilidades.Current != null)
                {
                    // Clearing List directly goes around the binding source, so ResetBindings is
                    // needed to refresh the grid.
                    bdsDisponibilidades.List.Clear();
                    bdsDisponibilidades.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        private void dtgDisponibilidades_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Cancelling first means the grid never removes the row itself. The row is removed
                // only after "Yes", and stays if anything throws.
                e.Cancel = true;
                if (MessageBox.Show("Deseja remover a disponibilidade?", "Remover Disponibilidade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bdsDisponibilidades.Remove(bdsDisponibilidades.Current);
                    bdsDisponibilidades.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dtgDisponibilidades_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                // The form edits a clone, so the bound row stays unchanged unless the confirm
                // callback replaces it.
                FrmFinanceiroAdmDisponibilidadesItens frm = new FrmFinanceiroAdmDisponibilidadesItens(
                    (bdsDisponibilidades.Current as ClsFinanceiroAdmDisponibilidade).Clone());

                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    ClsFinanceiroAdmDisponibilidade disponibilidade = s1 as ClsFinanceiroAdmDisponibilidade;
                    if (disponibilidade == null || disponibilidade.PcItem == null)
                        throw new Exception("Disponibilidade inválida.");

                    // The check covers every row, including the row being edited, so a copy that
                    // keeps its original code is rejected.
                    if ((bdsDisponibilidades.List as List<ClsFinanceiroAdmDisponibilidade>).Exists(it => it.PcItem.Codigo.Equals(disponibilidade.PcItem.Codigo)))
                        throw new Exception("Disponibilidade já está informada.");

                    // The confirmed copy replaces the object at the current Position.
                    bdsDisponibilidades[bdsDisponibilidades.Position] = (s1 as ClsFinanceiroAdmDisponibilidade);
                    bdsDisponibilidades.ResetBindings(false);
                };

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        #endregion
    }
}
