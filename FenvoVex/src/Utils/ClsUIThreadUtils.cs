using System;
using System.Linq;
using System.Windows.Forms;

namespace FenvoVex.Utils
{
    /// <summary>
    /// Executa código na thread da interface: telas abertas por rotinas que rodam em segundo plano
    /// (ClsAndamentoThread, FrmMensagem) passam por aqui.
    /// </summary>
    public static class ClsUIThreadUtils
    {
        private static Form _globalForm;

        /// <summary>
        /// Cria, na thread da interface, o form oculto usado para chegar a ela; chamado uma vez na
        /// abertura do programa.
        /// </summary>
        public static void InitializeGlobalForm()
        {
            if (_globalForm != null && !_globalForm.IsDisposed)
                return;

            _globalForm = new Form { ShowInTaskbar = false };
            // Reading Handle creates it on this thread, which is what Invoke marshals to.
            IntPtr handle = _globalForm.Handle;
        }

        /// <summary>
        /// Executa pAction na thread da interface e espera terminar; sem form global, ou já na
        /// thread da interface, executa direto.
        /// </summary>
        public static void Run(Action pAction)
        {
            Form form = GetGlobalForm();
            if (form != null && !form.IsDisposed && form.IsHandleCreated && form.InvokeRequired)
                form.Invoke(pAction);
            else
                pAction();
        }

        /// <summary>
        /// O form criado por InitializeGlobalForm, ou o que a aplicação informa em
        /// ClsFenvoVex.GetGlobalForm.
        /// </summary>
        private static Form GetGlobalForm()
        {
            if (_globalForm != null && !_globalForm.IsDisposed)
                return _globalForm;
            return ClsFenvoVex.TemInstancia ? ClsFenvoVex.GetInstancia().GetGlobalForm() : null;
        }

        /// <summary>
        /// O último form aberto e visível (para servir de dono de uma nova tela), ou null.
        /// </summary>
        public static Form GetLastForm()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(it => it != _globalForm && it.Visible);
        }
    }
}
