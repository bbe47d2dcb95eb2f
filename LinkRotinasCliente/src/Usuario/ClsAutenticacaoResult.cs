namespace LinkRotinasCliente.Usuario
{
    /// <summary>
    /// Resultado da autenticação: o usuário do sistema que entrou, ou só a liberação pelas opções
    /// avançadas (parceiro), sem usuário.
    /// </summary>
    public class ClsAutenticacaoResult
    {
        public ClsUsuario Usuario { get; set; }
        public bool Autenticado { get; set; }
    }

    /// <summary>
    /// Usuário do sistema (tabela usuario) que autorizou a execução.
    /// </summary>
    public class ClsUsuario
    {
        public long Id { get; set; }
        public string Login { get; set; }
    }
}
