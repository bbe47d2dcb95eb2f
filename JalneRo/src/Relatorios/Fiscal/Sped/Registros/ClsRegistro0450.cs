namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro 0450: informação complementar do documento fiscal, referida pelo C110.
    /// </summary>
    public class ClsRegistro0450
    {
        public string Codigo { get; }
        public string TextoLivre { get; }

        public ClsRegistro0450(string pCodigo, string pTextoLivre)
        {
            Codigo = pCodigo;
            TextoLivre = pTextoLivre;
        }
    }
}
