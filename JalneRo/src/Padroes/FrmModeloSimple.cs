using JalneRo.Administrativo.Usuario;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Base for simple screens. Access is checked only when a user is logged in, so the login
    /// screen can open before any user exists.
    /// </summary>
    public class FrmModeloSimple : FenvoVex.FrmModeloSimple
    {
        #region [Atributos]
        public EnumModulo Modulo { get; set; }

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region [Construtores]

        /// <summary>
        /// Construtor sem parametro, privado. No caso só a herança pode chamar.
        /// Chama o construtor base FrmModeloSimple(Eoperacao.Salvar), indicando a operação inicial: Salvar.
        /// </summary>
        private FrmModeloSimple() : base(Eoperacao.Salvar)
        { }

        /// <summary>
        /// Este construtor já valida se o usuário logado tem acesso a porta em questão: Chama FrmModeloSimple() 
        /// e valida se ClsConfig.Usuario é diferente de nulo pelo motivo: FrmLogin está realizando login, sendo assim,
        /// o usuário ainda não está logado e não realiza a validação de porta.
        /// </summary>
        /// <param name="pModulo"></param>
        public FrmModeloSimple(JalneRo.Administrativo.Usuario.EnumModulo pModulo) : this()
        { 
            Modulo = pModulo;
            // ClsConfig.Usuario is null while the login is in progress. The module check is then
            // skipped rather than failing.
            if (ClsConfig.Usuario != null)
                ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
        }

        /// <summary>
        /// Este construtor chama o base FrmModeloSimple(operacao) e valida se o usuário logado tem acesso a porta em questão.
        /// Valida se ClsConfig.Usuario é diferente de nulo pelo motivo: FrmLogin está realizando login, sendo assim,
        /// o usuário ainda não está logado e não realiza a validação de porta.
        /// </summary>
        /// <param name="pOperacao"></param>
        /// <param name="pModulo"></param>
        public FrmModeloSimple(Eoperacao pOperacao, JalneRo.Administrativo.Usuario.EnumModulo pModulo) : base(pOperacao)
        {
            Modulo = pModulo;
            if (ClsConfig.Usuario != null)
                ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
            InitializeComponent();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmModeloSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Name = "FrmModeloSimple";
            this.Text = "FrmModeloSimple";
            this.ResumeLayout(false);
        }
    }
}
