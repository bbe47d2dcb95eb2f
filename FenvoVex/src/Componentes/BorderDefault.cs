using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Componente que gerencia novo formato de renderização para o focus nos controles. O comportamento 
    /// dos controles está de acordo com as formas predefinidas no sistema windows (DrawFocusRectangle e ItemBorder),
    /// este componente faz com que seja substituído por uma forma padronizada no sistema
    /// </summary>
    [ToolboxItem(false)]
    public class BorderDefault : PanelDefault, IControlDefault, IComponentDefault
    {
        public bool EnabledAnteriorBusca { get; set; }

        /// <summary>
        /// Obtém/Atualiza a cor da borda
        /// </summary>
        public Color Cor
        {
            get { return _cor; }
            set { _cor = value; }
        }

        public bool Habilitado = true;
        /// <summary>
        /// Initial colour read from ClsConfig when the border is created.
        /// </summary>
        private System.Drawing.Color _cor = FenvoVex.ClsConfig.BorderColorDefault;
        private BackgroundWorker _backgroundWorker = new BackgroundWorker();
        private int _largura = 1;

        /// <summary>
        /// Objeto que controla o comportamento para o ContextMenuStrip do componente
        /// </summary>
        private ClsContextMenuStripBehavior _contextMenuStripBehavior;

        /// <summary>
        /// evento responsável por observar quando o controle é criado
        /// </summary>        
        EventHandler _formParentShow_User;

        Control _owner;

        public BorderDefault(Control pOwner) : base()
        {
            this.DoubleBuffered = true;

            // The owner must implement IControlDefault; anything else throws during construction.
            if (pOwner == null)
                throw new Exception("Controle inválido");

            if (!pOwner.GetType().GetInterfaces().Contains(typeof(IControlDefault)))
                throw new Exception("Controle não é do tipo padrão");

            _owner = pOwner;

            this.SetStyle(ControlStyles.UserPaint, true);
            base.TabStop = false;
            this.BackColor = Color.Transparent;            

            pOwner.GotFocus += new EventHandler(pOwner_GotFocus);
            pOwner.LostFocus += new EventHandler(pOwner_LostFocus);

            pOwner.SizeChanged += new EventHandler(pOwner_SizeChanged);
            pOwner.LocationChanged += new EventHandler(pOwner_LocationChanged);

            // Called directly to place the border; _owner.Parent must already be set, or this
            // throws. The handler is never attached to ParentChanged, so a later reparent leaves
            // the border in the old parent.
            pOwner_ParentChanged(null, null);
            pOwner_LocationChanged(null, null);
            pOwner_SizeChanged(null, null);
            this.Hide();

            // Waits 50 ms on a worker thread, then on completion shows the border only if the
            // owner already has focus, covering focus gained before the border was placed.
            _backgroundWorker.DoWork += new DoWorkEventHandler(delegate(object s1, DoWorkEventArgs e1) { System.Threading.Thread.Sleep(50); });
            _backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delegate(object s1, RunWorkerCompletedEventArgs e1)
                {
                    //Apos sleep
                    if (_owner.Focused)
                        ShowBorda(1);
                });
            _backgroundWorker.RunWorkerAsync();

            _contextMenuStripBehavior = new ClsContextMenuStripBehaviorDefault(this);
        }

        private void pOwner_LocationChanged(object sender, EventArgs e)
        {
            // A 1-pixel margin: an owner at (10, 20) puts the border at (9, 19).
            this.Location = new Point(_owner.Location.X - 1, _owner.Location.Y - 1);
        }

        private void pOwner_SizeChanged(object sender, EventArgs e)
        {
            // Two pixels larger than the owner, one pixel on each side: 100x20 becomes 102x22.
            this.Size = new Size(_owner.Width + 2, _owner.Height + 2);
        }

        private void pOwner_ParentChanged(object sender, EventArgs e)
        {
            // The border is added to the owner's parent so it sits around the owner, not inside
            // it.
            _owner.Parent.Controls.Add(this);
        }

        private void pOwner_GotFocus(object sender, EventArgs e)
        {
            ShowBorda(1);
        }

        private void pOwner_LostFocus(object sender, EventArgs e)
        {
            this.Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Habilitado)
            {
                // The border is drawn on the client rectangle, so a partial repaint keeps the
                // edges at the control's bounds.
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, _cor, _largura, ButtonBorderStyle.Solid, _cor, _largura, ButtonBorderStyle.Solid, _cor, _largura, ButtonBorderStyle.Solid, _cor, _largura, ButtonBorderStyle.Solid);                
            }
        }

        public static System.Drawing.Drawing2D.GraphicsPath ItemRectangle(Rectangle bounds)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // An empty path is returned for a zero or negative size.
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return path;
            }
            
            // All offsets are zero, so the path is a plain rectangle; non-zero values would cut
            // diagonal corners.
            int diametro = 0;
            int larguraDiagonalDireita = 0;
            int alturaDiagonalDireita = 0;
            int larguraDiagonalCima = 0;
            
            path.AddLine(bounds.Left + diametro, bounds.Top, bounds.Right - larguraDiagonalDireita, bounds.Top);            
            path.AddLine(bounds.Right, bounds.Top + larguraDiagonalDireita, bounds.Right, bounds.Bottom - alturaDiagonalDireita);
            path.AddLine(bounds.Right - alturaDiagonalDireita, bounds.Bottom, bounds.Left + larguraDiagonalCima, bounds.Bottom);
            path.AddLine(bounds.Left, bounds.Bottom - larguraDiagonalCima, bounds.Left, bounds.Top + diametro);

            path.CloseFigure();

            return path;
        }

        private void ShowBorda(int pLargura)
        {
            _largura = pLargura;
            this.Location = new Point(_owner.Location.X - pLargura, _owner.Location.Y - pLargura);
            // Width pLargura on every side: with pLargura 2, a 100x20 owner gets a 104x24 border
            // at (X-2, Y-2).
            this.Size = new Size(_owner.Width + 2 * pLargura, _owner.Height + 2 * pLargura);

            this.Show();
        }

        /// <summary>
        /// Implementação de: IControlDefault.AutoState_User
        /// </summary>
        [Browsable(false)]
        public bool AutoState_User
        {
            // Always false and the setter does nothing, so the border never takes part in
            // automatic state changes.
            get { return false; }
            set { }
        }

        /// <summary>
        /// Implementação de: IControlDefault.SetAutoStateChanged_User
        /// </summary>
        /// <param name="pMethod"></param>
        public void SetAutoStateChanged_User(EventHandler pMethod)
        {

        }

        /// <summary>
        /// Implementação de: IControlDefault.SetValueChanged_User
        /// </summary>
        /// <param name="pMethod"></param>
        public void SetValueChanged_User(EventHandler pMethod)
        {

        }

        /// <summary>
        /// Implementação de: IControlDefault.AtualizaEstado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void AtualizaEstado(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Evento responsavel por observar quando o controle é alterado
        /// </summary>
        [Browsable(false)]
        public event EventHandler FormParentShow_User
        {
            add
            {
                _formParentShow_User = value;
            }
            remove
            {
                _formParentShow_User = null;
            }
        }        

        /// <summary>
        /// Método responsavel pelo disparo do evento FormParentShow ocorrido na tela que 
        /// contém este controle.
        /// </summary>
        /// <param name="pFrmParent"></param>
        public void ExecuteFormParentShow(FrmDefault pFrmParent)
        {
            //Método responsavel pela chamada dos metodos que estão programados para o evento
            //no formulario que se está criando.
            if (_formParentShow_User != null)
                _formParentShow_User(this, null);

            //Esconder a borda de seleção
            this.Hide();
        }

        /// <summary>
        ///  requerido para o Designer
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BorderDefault
            // 
            this.ResumeLayout(false);

        }

        event EventHandler IControlDefault.ContextMenuStripChanged
        {
            add
            {
                this.ContextMenuStripChanged += value;
            }
            remove
            {
                this.ContextMenuStripChanged -= value;
            }
        }
    }
}
