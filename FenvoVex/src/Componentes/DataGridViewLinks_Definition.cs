/*
 * Shows a capped list of link rows bound to ILinkDefault items, colours each link by the item's
 * priority, and lets the caller append one extra "see more" row once the cap is reached. Binding
 * drives the work: OnDataSourceChanged leaves only the LinkDescription link column visible,
 * OnRowsAdded recolours every row and enforces the cap, and OnEnabledChanged recolours the links.
 * A click on a link reads the BindingSourceDefault's Current item and raises either the "see more"
 * event or the general link event. MaximoLinks_User holds the limit that both AdicionaLinkVerTodos
 * and OnRowsAdded read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Item appended as the trailing "see more" row. Its Normal priority gives it the normal link
    /// colour, and OnRowsAdded and OnCellContentClick recognise it by its exact type.
    /// </summary>
    internal class ClsLinkVerTodos : ILinkDefault
    {
        //-----------------------------------------------------------------------------
        public string LinkDescription { get { return "Ver mais..."; } }
        //-----------------------------------------------------------------------------
        public Prioridades Prioridade { get { return Prioridades.Normal; } }
        //-----------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------------------

    [DefaultEvent("LinkClicked_User"), DefaultProperty("MaximoLinks_User"), ToolboxItem(true),
     Description("Tortatix: componente utilizado para tratar listas de links")]
    public class DataGridViewLinks : DataGridView, IControlDefault, IComponentDefault
    {
        //-----------------------------------------------------------------------------
        private const int cMaxLinksDefault = 5;
        /// <summary>
        /// Row limit shared by AdicionaLinkVerTodos and OnRowsAdded; starts at cMaxLinksDefault
        /// (5).
        /// </summary>
        private int _maximoLinks = cMaxLinksDefault;

        //-----------------------------------------------------------------------------
        [Description("Tortatix: O número máximo de links que terá no grid."), DisplayName("[MaximoLinks_User]"),
         DefaultValue(cMaxLinksDefault)]
        public int MaximoLinks_User
        {
            get { return _maximoLinks; }
            set
            {
                // Zero or negative values are clamped to 1, so the grid can always hold at least
                // one link; for example, setting -3 stores 1.
                if (value <= 0) _maximoLinks = 1;
                else _maximoLinks = value;
            }
        }

        //-----------------------------------------------------------------------------
        private event EventHandler _linkClicked_User;

        [Description("Tortatix: evento executado ao clicar num link do grid"), DisplayName("[LinkClicked_User]")]
        public event EventHandler LinkClicked_User
        {
            // Only one handler is kept: a second subscription replaces the first, and remove
            // clears the stored handler whatever delegate is passed.
            add { _linkClicked_User = value; }
            remove { _linkClicked_User = null; }
        }

        //-----------------------------------------------------------------------------
        private event EventHandler _linkVerTodosClicked_User;

        [Description("Tortatix: evento executado ao clicar no link 'ver todos' do grid"),
         DisplayName("[LinkVerTodosClicked_User]")]
        public event EventHandler LinkVerTodosClicked_User
        {
            // Same single-handler rule as LinkClicked_User: add overwrites and remove clears.
            add { _linkVerTodosClicked_User = value; }
            remove { _linkVerTodosClicked_User = null; }
        }

        //-----------------------------------------------------------------------------
        public bool EnabledAnteriorBusca { get; set; }

        //-----------------------------------------------------------------------------
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        [DisplayName("[ContextMenuStripBehavior]"),
         Description("O objeto que controla o comportamento para o ContextMenuStrip do componente")]
        public ClsContextMenuStripBehavior ContextMenuStripBehavior
        {
            get { return _contextMenuStripBehavior; }
        }

        //-----------------------------------------------------------------------------
        public DataGridViewLinks()
        {
            // Configurações do grid a partir de design (auxilia na geração do designer)
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BorderStyle = BorderStyle.None;
            ColumnHeadersVisible = false;
            RowHeadersVisible = false;
            BackgroundColor = ClsConfig.ColorDataGridViewLinksBackground;
            BackColor = ClsConfig.ColorDataGridViewLinksBackground;
            GridColor = ClsConfig.ColorDataGridViewLinksBackground;
            ForeColor = SystemColors.WindowText;
            DefaultCellStyle.BackColor = ClsConfig.ColorDataGridViewLinksDefaultCellStyle;
            DefaultCellStyle.SelectionBackColor = ClsConfig.ColorDataGridViewLinksDefaultCellStyle;
            DefaultCellStyle.SelectionForeColor = ClsConfig.ColorDataGridViewLinksDefaultCellStyle;
            MultiSelect = false;
            ReadOnly = true;
            RowTemplate.DividerHeight = 3;
            RowTemplate.Height = 25;

            // Configurações automáticas previnindo que o programador esqueça alguma necessária
            AtualizaCoresLinks();
            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        //-----------------------------------------------------------------------------
        public void AdicionaLinkVerTodos()
        {
            // Appends the "see more" item only when the grid holds exactly the maximum; with fewer
            // rows nothing happens. Example: with a maximum of 5, 5 rows get a sixth
            // ClsLinkVerTodos row, 3 rows are left alone, and 6 rows throw.
            if (Rows.Count == _maximoLinks)
            {
                if (DataSource != null)
                {
                    // The type check is exact, so a subclass of BindingSourceDefault falls into
                    // the message branch and gets no row.
                    if (DataSource.GetType().Equals(typeof(BindingSourceDefault)))
                    {
                        ((BindingSourceDefault) DataSource).Add(new ClsLinkVerTodos());
                    }
                    else
                    {
                        MessageBox.Show($"Data source não é do tipo padrão.\nTipo: {DataSource.GetType().FullName}");
                    }
                }
                else
                {
                    MessageBox.Show("Data source nulo.");
                }
            }
            else if (Rows.Count > _maximoLinks)
            {
                // Reached only when rows already exceed the limit, which includes a grid that
                // already carries its "see more" row.
                throw new Exception("Número de itens no grid maior do que o máximo permitido.");
            }
        }

        //-----------------------------------------------------------------------------
        private void AtualizaCoresLinks()
        {
            // Se o grid estiver habilitado
            if (Enabled)
            {
                // Every bound item must implement ILinkDefault, and its Prioridade picks the
                // colour; any priority other than Normal or Alta throws.
                foreach (DataGridViewRow line in Rows)
                {
                    // Se a linha não implementar a interface ILinkDefault, gera exceção
                    if (!line.DataBoundItem.GetType().GetInterfaces().Contains(typeof(ILinkDefault)))
                        throw new Exception("A linha " + line.Index + " não implementa o 'ILinkDefault'.");

                    // Se a prioridade da linha for normal
                    if (((ILinkDefault) line.DataBoundItem).Prioridade == Prioridades.Normal)
                    {
                        foreach (DataGridViewCell cell in line.Cells)
                        {
                            // Only cells whose exact type is DataGridViewLinkCell are coloured;
                            // other cells in the row keep their style.
                            if (cell.GetType().Equals(typeof(DataGridViewLinkCell)))
                            {
                                ((DataGridViewLinkCell) cell).LinkColor = ClsConfig.ColorLinksPrioridadeNormal;
                            }
                        }
                    }
                    // Se a prioridade da linha for alta
                    else if (((ILinkDefault) line.DataBoundItem).Prioridade == Prioridades.Alta)
                    {
                        foreach (DataGridViewCell cell in line.Cells)
                        {
                            if (cell.GetType().Equals(typeof(DataGridViewLinkCell)))
                            {
                                ((DataGridViewLinkCell) cell).LinkColor = ClsConfig.ColorLinksPrioridadeAlta;
                            }
                        }
                    }
                    // Se a prioridade for desconhecida, gera exceção
                    else
                        throw new Exception("Prioridade desconhecida.");
                }
            }
            // Se o grid estiver desabilitado
            else
            {
                // When disabled, every link cell gets the disabled colour regardless of priority,
                // and the ILinkDefault check is skipped.
                foreach (DataGridViewRow line in Rows)
                {
                    foreach (DataGridViewCell cell in line.Cells)
                    {
                        if (cell.GetType().Equals(typeof(DataGridViewLinkCell)))
                        {
                            ((DataGridViewLinkCell) cell).LinkColor = ClsConfig.ColorLinksDisabled;
                        }
                    }
                }
            }
        }
        //-----------------------------------------------------------------------------
        public BorderDefault GetBorda()
        {
            return null;
        }

        //-----------------------------------------------------------------------------
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Esconde as colunas que não serão apresentadas e habilita a única que irá.
            foreach (DataGridViewColumn column in Columns)
            {
                // Only a column bound to LinkDescription stays visible, and it must be exactly
                // DataGridViewLinkColumnDefault or an exception is thrown; every other column is
                // hidden.
                if (column.DataPropertyName == "LinkDescription")
                {
                    if (column.GetType().Equals(typeof(DataGridViewLinkColumnDefault)))
                    {
                        column.Visible = true;
                    }
                    else
                        throw new Exception("Coluna 'LinkDescription' não é do tipo correto.");
                }
                else
                {
                    column.Visible = false;
                }
            }

            // The columns are adjusted before the base call, so DataSourceChanged subscribers
            // already see the final column visibility.
            base.OnDataSourceChanged(e);
        }

        //-----------------------------------------------------------------------------
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            // Desabilita os efeitos dos hiperlinks nas colunas correspondentes
            if (e.Column.GetType().Equals(typeof(DataGridViewLinkColumnDefault)))
            {
                ((DataGridViewLinkColumnDefault) e.Column).LinkBehavior = LinkBehavior.NeverUnderline;
                ((DataGridViewLinkColumnDefault) e.Column).TrackVisitedState = false;
            }

            // The link styling is set before the base call raises ColumnAdded, so subscribers see
            // the column already configured.
            base.OnColumnAdded(e);
        }

        //-----------------------------------------------------------------------------
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // Current is used rather than the clicked row index; it assumes clicking selected that
            // row. Only a BindingSourceDefault data source raises the link events.
            if (DataSource is BindingSourceDefault)
            {
                if (((BindingSourceDefault) DataSource).Current != null)
                {
                    // An exact ClsLinkVerTodos item routes to the "see more" event and any other
                    // item to the general event; both receive this grid and the cell arguments.
                    if (((BindingSourceDefault) DataSource).Current.GetType().Equals(typeof(ClsLinkVerTodos)))
                    {
                        _linkVerTodosClicked_User?.Invoke(this, e);
                    }
                    else
                    {
                        _linkClicked_User?.Invoke(this, e);
                    }
                }
            }

            // The base call always runs, so CellContentClick subscribers are notified even when no
            // link event fires.
            base.OnCellContentClick(e);
        }

        //-----------------------------------------------------------------------------
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Recolouring runs before the base call, so EnabledChanged subscribers see the updated
            // link colours.
            AtualizaCoresLinks();
            base.OnEnabledChanged(e);
        }

        //-----------------------------------------------------------------------------
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            // Recolours all rows, not just the added ones, so every binding change reapplies the
            // priority colours.
            AtualizaCoresLinks();

            if (Rows.Count > _maximoLinks)
            {
                // One row over the limit is allowed only when it is the last row and holds
                // ClsLinkVerTodos. Example: with a maximum of 5, six rows ending in the "see more"
                // item pass, while six rows ending in a normal link throw.
                if (!((Rows.Count - 1 == _maximoLinks) &&
                      (Rows[Rows.Count - 1].DataBoundItem.GetType() == typeof(ClsLinkVerTodos))))
                {
                    throw new Exception("Número de linhas no grid maior do que o máximo permitido");
                }
            }

            // When the limit check throws, this base call is skipped and RowsAdded subscribers are
            // not notified for that addition.
            base.OnRowsAdded(e);
        }

        //-----------------------------------------------------------------------------
        public event EventHandler FormParentShow_User;

        //-----------------------------------------------------------------------------
        public void AtualizaEstado(object sender, EventArgs e)
        {
        }

        //-----------------------------------------------------------------------------
        [Browsable(false)]
        public bool AutoState_User
        {
            // Always reports false, and assigned values are discarded.
            get { return false; }
            set { }
        }

        //-----------------------------------------------------------------------------
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
        }

        //-----------------------------------------------------------------------------
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {
        }

        //-----------------------------------------------------------------------------
        public void SetValueChanged_User(EventHandler pMethod)
        {
        }

        //-----------------------------------------------------------------------------
        public void FormParentLoad(FrmDefault pFrmParent)
        {
        }
    }
}
