/*
 * Lets the user keep a list of addresses for one owner object. The grid shows each address by name
 * from bdsEnderecos, which takes its "Enderecos" member from the ClsEnderecoLista held in
 * bdsEnderecoLista, and the group box fields bind to the grid's current item. Callers assign the
 * list through EnderecoDataSource_User before anything else works. The grid's add and remove
 * events edit that list directly and then reset the binding sources. AtualizaEstado, city clearing
 * and CEP lookups also go through the current item of bdsEnderecos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles.Endereco
{
    [ToolboxItem(true)]
    public partial class UserControlEndereco : UserControlDefault
    {
        #region evento que inicia a busca em específico눈ividade

        //evento utilizado para fazer a pesquisa 
        [Description("Renato: evento executado ao clicar em Visualizar ou utilizar a respectiva tecla de atalho."), DisplayName("[VisualizarCidade_User]")]
        public event EventHandler VisualizarCidade_User
        {
            // The event has no storage of its own: handlers are added to and removed from the city
            // search control's Visualizar_User.
            add
            {
                this.uscBuscaCidade.Visualizar_User += value;
            }
            remove
            {
                this.uscBuscaCidade.Visualizar_User -= value;
            }
        }
        #endregion

        #region datasource da lista de endereços눈ividade

        [Description("Renato: o datasource dos endereços."), DisplayName("[EnderecoDataSource_User]")]
        public ClsEnderecoLista EnderecoDataSource_User
        {
            get
            {
                // Once a single list object is the DataSource, Current is that object; before any
                // assignment, or after Clear, it is null.
                if (this.bdsEnderecoLista.Current != null)
                    return (ClsEnderecoLista)this.bdsEnderecoLista.Current;

                return null;
            }
            set
            {
                // The subscription makes a city change on any item refresh the bound fields
                // through value_CidadeItemChanged; a null value instead empties the source so the
                // grid and fields show nothing.
                if (value != null)
                {
                    this.bdsEnderecoLista.DataSource = value;
                    value.CidadeItemChanged += value_CidadeItemChanged;
                }
                else
                    this.bdsEnderecoLista.Clear();
            }
        }
        #endregion

        #region dados do endereço atual눈ividade

        [Description("Renato: Endereço selecionado."), DisplayName("[EnderecoSelecionado_User]")]
        public ClsEnderecoListaItem EnderecoSelecionado_User
        {
            get
            {
                if (this.bdsEnderecos.Current != null)
                    return (ClsEnderecoListaItem)this.bdsEnderecos.Current;

                return null;
            }
        }

        #endregion

        #region Models utilizados눈riedade눈ividade

        [Description("Renato: Form de busca padrão para cidade"), DisplayName("[FrmModeloBuscaCidade_User]")]
        public FrmModeloBusca FrmModeloBuscaCidade_User
        {
            get { return uscBuscaCidade.FrmModeloBusca; }
            set { uscBuscaCidade.FrmModeloBusca = value; }
        }

        [Description("Renato: Componente da cidade no endereço")]
        [DisplayName("[UscBuscaCidade_User]")]
        public UserControlBusca UserControlCidade_User
        {
            get { return uscBuscaCidade; }
            set { uscBuscaCidade = value; }
        }
        #endregion

        #region Construtor눈ividade

        public UserControlEndereco()
        {
            InitializeComponent();
        }

        #endregion

        #region Funções눈ividade

        /// <summary>
        /// função que seleciona o endereço na lista
        /// </summary>
        /// <param name="pEndereco">endereço</param>
        public Boolean SelecionarEndereco(ClsEnderecoListaItem pEndereco)
        {
            // IndexOf gives -1 when the item is not in the current list, for example one from
            // another owner; the position then stays unchanged and the method returns false.
            Int32 posicao = this.bdsEnderecos.IndexOf(pEndereco);
            if (posicao >= 0)
            {
                this.bdsEnderecos.Position = posicao;
                return true;
            }

            return false;
        }

        #endregion

        #region Eventos do Controle눈ividade

        private void uscBuscaCidade_Limpar_User(object sender, EventArgs e)
        {
            // Reads Current without a null check, so an item must be selected; the city is cleared
            // only when one is set, and ResetBindings(false) reloads the field values.
            if (((ClsEnderecoListaItem)this.bdsEnderecos.Current).Cidade != null)
            {
                ((ClsEnderecoListaItem)this.bdsEnderecos.Current).Cidade = null;
                bdsEnderecos.ResetBindings(false);
            }
        }

        private void dtgEnderecos_AddNewItem_User(object sender, EventArgs e)
        {
            if (this.bdsEnderecoLista.Current != null)
            {
                // The new item gets 0, empty strings and one null, and the current list as its
                // last argument.
                ClsEnderecoListaItem endereco =
                    new ClsEnderecoListaItem(0,
                    "",
                    "",
                    "",
                    "",
                    null,
                    "",
                    "",
                    "",
                    "",
                    "",
                    (ClsEnderecoLista)bdsEnderecoLista.Current);

                ((ClsEnderecoLista)bdsEnderecoLista.Current).Enderecos.Add(endereco);

                // Resetting the parent source makes bdsEnderecos see the added item and
                // TemEndereco refresh. MoveLast then selects the last row, where Add is expected
                // to have put the new item.
                bdsEnderecoLista.ResetBindings(false);
                bdsEnderecos.MoveLast();

                if (this.dtgEnderecos.CanFocus)
                    this.dtgEnderecos.Focus();
            }
        }

        private void dtgEnderecos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cancel is set first so the grid never deletes the row itself; removal goes through
            // the model list, and answering No leaves everything unchanged.
            e.Cancel = true;

            if (this.bdsEnderecos.Current != null &&
                MessageBox.Show("Remover endereço?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                ((ClsEnderecoLista)bdsEnderecoLista.Current).Enderecos.Remove(
                    (ClsEnderecoListaItem)bdsEnderecos.Current);

                bdsEnderecos.ResetBindings(false);

                // Removing the last address turns TemEndereco false, which disables the fields.
                this.gbxEnderecos.Enabled = ((ClsEnderecoLista)bdsEnderecoLista.Current).TemEndereco;
            }
        }

        public override void AtualizaEstado(object sender, EventArgs e)
        {
            // The sender is cast to FrmModeloFull, so any other sender throws; in the Buscar and
            // Nenhum states the fields are always disabled.
            if (((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Buscar ||
                ((FrmModeloFull)sender).EstadoAtual == FrmModeloFull.Estados.Nenhum)
            {
                this.gbxEnderecos.Enabled = false;
            }
            else
            {
                // In other states the fields are enabled only if a list is assigned and it has
                // addresses.
                if (this.bdsEnderecoLista.Current != null)
                    this.gbxEnderecos.Enabled = ((ClsEnderecoLista)bdsEnderecoLista.Current).TemEndereco;
                else
                    this.gbxEnderecos.Enabled = false;
            }

            base.AtualizaEstado(sender, e);
        }

        private void value_CidadeItemChanged(ICidade pCidadeAnterior, ICidade pCidadeAtual)
        {
            bdsEnderecos.ResetBindings(false);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);

            // If the complement box still has focus after validation, focus goes to the group box
            // and then back to the box.
            if (this.txtComplemento.Focused)
            {
                gbxEnderecos.Focus();
                txtComplemento.Select();
            }
        }

        private void uscCep_BuscaCepResult(Componentes.Controles.BuscaCep.ClsCepContract endereco)
        {
            // The as-cast yields null when the item does not implement IEnderecoCEP.
            // AtualizaEnderecoCadastro receives it by ref and may replace it.
            var end = ((ClsEnderecoListaItem)bdsEnderecos.Current) as Componentes.Controles.BuscaCep.IEnderecoCEP;
            Componentes.Controles.BuscaCep.ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref end, null);
            // ResetBindings(true) also signals a metadata change, so every field bound through
            // both sources is re-read.
            this.bdsEnderecoLista.ResetBindings(true);
        }

        #endregion
    }
}
