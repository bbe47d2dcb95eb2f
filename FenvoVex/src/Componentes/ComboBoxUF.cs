/*
 * Fills the combo with state codes from ClsStatica.GetEstados when the parent form raises the show
 * event. It then restores the earlier text if it matches a loaded code, or else selects the
 * leading blank entry. CarregaComboUf rebuilds the items on each show, skips codes listed in
 * UFExcluidas, and fixes the size and style. UF returns a code only while the text and the
 * selected item agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    public class ComboBoxUf : ComboBoxDefault
    {
        #region Construtores
        public ComboBoxUf()
        {
            FormParentShow_User += ComboBoxUf_FormParentShow_User;

            //Eliminar o "piscar" do ComboBox no momento do preenchimento dos estados.
            DoubleBuffered = true;
        }

        #endregion
        #region Privados
        void ComboBoxUf_FormParentShow_User(object sender, EventArgs e)
        {
            //Carregando estados:
            var auxText = Text;

            // Text is read before the reload, since clearing the items can reset it; if no loaded
            // item matches, nothing is selected.
            CarregaComboUf();

            if (auxText.Trim().Length > 0)
            {
                foreach (string item in Items)
                {
                    if (item.ToString() == auxText)
                    {
                        SelectedItem = item;
                        return;
                    }
                }

            }
            else
            {
                // Index 0 is the blank entry inserted first, so an empty text selects no state.
                SelectedIndex = 0;

            }
        }

        private void CarregaComboUf()
        {
            Items.Clear();

            Items.Insert(0, "");

            string[,] estados = ClsStatica.GetEstados();
            // Only column 0 of each row is added. A null UFExcluidas excludes nothing, because the
            // null-conditional gives null, which is not true.
            for (int i = 0; i < estados.GetLength(0); i++)
            {
                //Exclui o item da lista caso o mesmo esteja na lista de UFs excluidas.
                if (UFExcluidas?.Contains(estados[i, 0]) != true)
                    Items.Add(estados[i, 0]);
            }

            DropDownStyleDefault = ComboBoxStyle.DropDown;

            Size = new System.Drawing.Size(45, 21);

            ContextMenuStrip = null;
        }

        #endregion
        #region Protegidos

        protected override void OnBackColorChanged(EventArgs e)
        {
            // The context-menu colour from AtualizaBackColor becomes the plain default, matching
            // the context menu removed on load; read-only and mandatory colours pass through
            // unchanged.
            if (BackColor == ClsConfig.ColorComponentesComContextMenuStripDefault)
            {
                BackColor = ClsConfig.ColorDefault;
            }

            base.OnBackColorChanged(e);
        }
        #endregion
        #region Propriedades Browsable(true)

        [Description("Lia: obtém o UF selecionado no combo. Faz comparação entre otext e o UF selecionado, retornando valor somente quando os dois estiverem iguais.")]
        [Browsable(false)]
        public string UF
        {
            get
            {
                string result = "";

                // Example: text " SP" with "SP" selected trims to a match and returns "SP", while
                // text "S" with "SP" selected returns "".
                if (SelectedItem != null && this.Text.Trim().Equals(SelectedItem.ToString()))
                {
                    result = this.Text.Trim();
                }

                return result;
            }
        }

        [DisplayName("UF que não devem ser mostradas.")]
        [Description("Davi: Informe as UFs que não devem ser mostradas no combo.")]
        [Browsable(true)]
        public List<string> UFExcluidas { get; set; }

        #endregion
    }
}
