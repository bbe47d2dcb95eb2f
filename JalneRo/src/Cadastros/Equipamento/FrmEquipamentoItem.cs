/*
 * Edits one equipment item (description, identifier, notes) in one of three modes set by the
 * constructor used: add an item to a given equipment, edit an existing item, or, with no argument,
 * find or create the equipment from the typed description. The save handler copies the fields into
 * those objects, passes the result to the base handler as sender and then closes the form.
 */
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using System;
using System.Linq;

namespace JalneRo.Cadastros.Equipamento
{
    public partial class FrmEquipamentoItem : JalneRo.Padroes.FrmModeloSimple
    {
        #region ctor
        public ClsEquipamento equipamento;
        public ClsEquipamentoItem equipamentoItem;
        /// <summary>
        /// With neither field set, saving takes the branch that looks the equipment up by
        /// description.
        /// </summary>
        public FrmEquipamentoItem() : base(FrmModeloSimple.Eoperacao.incluir, EnumModulo.indefinido)
        {
            InitializeComponent();
        }
        public FrmEquipamentoItem(ClsEquipamento pEquipamento) : base(FrmModeloSimple.Eoperacao.alterar, EnumModulo.indefinido)
        {
            equipamento = pEquipamento;
            InitializeComponent();

            txtDescricao.Text = equipamento.Descricao;
        }
        public FrmEquipamentoItem(ClsEquipamentoItem pEquipamentoItem) : base(FrmModeloSimple.Eoperacao.alterar, EnumModulo.indefinido)
        {
            equipamentoItem = pEquipamentoItem;
            InitializeComponent();

            txtDescricao.Text = equipamentoItem.DescricaoEquipamento;
            txtIdentificador.Text = pEquipamentoItem.Identificador;
            txtObs.Text = pEquipamentoItem.Obs;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Both edit modes prefill the description, so the cursor starts on the identifier.
            if (equipamento != null || equipamentoItem != null)
            {
                txtIdentificador.Focus();
                txtIdentificador.Select();
                return;
            }

        }
        #endregion

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            if (equipamento != null)
            {
                // A whitespace-only identifier adds no item; the base handler then gets null as
                // sender.
                if (txtIdentificador.Text.Trim().Length > 0)
                {
                    equipamento.Descricao = txtDescricao.Text;
                    ClsEquipamentoItem tItem = new ClsEquipamentoItem(0, equipamento, txtIdentificador.Text, txtObs.Text);
                    equipamento.Itens.Add(tItem);
                    base.btnInAlt_Click(tItem, e);
                }
                else
                    base.btnInAlt_Click(null, e);
                Close();
            }
            else if (equipamentoItem != null)
            {
                if (txtIdentificador.Text.Trim().Length > 0)
                {
                    equipamentoItem.DescricaoEquipamento = txtDescricao.Text;
                    equipamentoItem.Identificador = txtIdentificador.Text;
                    equipamentoItem.Obs = txtObs.Text;
                    base.btnInAlt_Click(equipamentoItem, e);
                }
                else
                    base.btnInAlt_Click(null, e);
                Close();
            }
            else
            {
                // Only the first equipment matching the trimmed description is used.
                ClsEquipamento equip = ClsEquipamento.Get(null, txtDescricao.Text.Trim()).FirstOrDefault();

                ClsEquipamentoItem tItem = null;
                if (equip != null)
                {
                    equipamento = equip;
                    // The match is searched before the list is cleared, so an existing item with
                    // the same trimmed identifier is kept, not replaced. Example: items "A" and
                    // "B", identifier "B" gives a list holding only the original "B".
                    tItem = equip.Itens.Find(item => item.Identificador.Trim().Equals(txtIdentificador.Text.Trim()));
                    equipamento.Itens.RemoveRange(0, equipamento.Itens.Count());
                }
                else
                {
                    equipamento = new ClsEquipamento(0, null, txtDescricao.Text);
                }

                if (tItem == null)
                    tItem = new ClsEquipamentoItem(0, equipamento, txtIdentificador.Text, txtObs.Text);

                equipamento.AdicionarItem(tItem);
                // The whole equipment, not the item, is passed to the base handler.
                base.btnInAlt_Click(equipamento, e);
                Close();
            }
        }
    }
}
