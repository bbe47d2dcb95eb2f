using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Financeiro.Adm
{
    /// <summary>
    /// Editor of the card list of the financial settings (FrmFinanceiroAdm, button "Cartões").
    /// It works like FrmFinanceiroAdmDisponibilidades: the grid edits the list it was given and
    /// confirm sends that list as sender of btnConfirmarClick_User. Each card is edited in
    /// FrmFinanceiroAdmCartoesItem.
    /// </summary>
    public partial class FrmFinanceiroAdmCartoes : JalneRo.Padroes.FrmModeloSimple
    {
        #region Construtores

        public FrmFinanceiroAdmCartoes(List<ClsFinanceiroAdmCartao> pCartoes)
            : base(Eoperacao.Consulta, EnumModulo.indefinido)
        {
            InitializeComponent();

            EstadoInativo();

            // The binding source works on the caller's list itself; the casts to
            // List<ClsFinanceiroAdmCartao> below rely on this.
            bdsCartoes.DataSource = pCartoes;
        }

        #endregion

        #region Métodos

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // The bound list is passed to the base handler in place of sender.
                base.btnInAlt_Click(bdsCartoes.List as List<ClsFinanceiroAdmCartao>, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        #endregion

        #region EventHandler

        private void dtgCartoes_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmFinanceiroAdmCartoesItem frm = new FrmFinanceiroAdmCartoesItem(Eoperacao.Inserir, null);

                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    ClsFinanceiroAdmCartao cartao = s1 as ClsFinanceiroAdmCartao;
                    if (cartao == null)
                        throw new Exception("Cartão inválido.");

                    bdsCartoes.Add(cartao);
                    bdsCartoes.ResetBindings(false);
                    bdsCartoes.MoveLast();
                };

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        private void dtgCartoes_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                if (bdsCartoes.Current == null)
                    return;

                // The dialog edits a clone, so the listed card changes only if confirm replaces
                // it at the current position.
                FrmFinanceiroAdmCartoesItem frm = new FrmFinanceiroAdmCartoesItem(Eoperacao.Alterar,
                    (bdsCartoes.Current as ClsFinanceiroAdmCartao).Clone());

                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    ClsFinanceiroAdmCartao cartao = s1 as ClsFinanceiroAdmCartao;
                    if (cartao == null)
                        throw new Exception("Cartão inválido.");

                    bdsCartoes[bdsCartoes.Position] = cartao;
                    bdsCartoes.ResetBindings(false);
                };

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK,
                    EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1);
            }
        }

        private void dtgCartoes_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // The grid's own removal is always cancelled. The row leaves the list only through
                // the binding source after the user answers Yes.
                e.Cancel = true;
                if (MessageBox.Show("Deseja remover o cartão?", "Remover Cartão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    bdsCartoes.Remove(bdsCartoes.Current);
                    bdsCartoes.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}
