namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo
{
    using JalneRo.Cadastros.Cliente;

    public class ClsVenderAPrazoApplyUnlimited : ClsVenderAPrazo
    {
        /// <summary>
        /// Any customer is accepted for a credit sale.
        /// </summary>
        public override void VenderAPrazo(ClsClienteFull pCliente)
        {
            //Aceitar qualquer Cliente para venda a prazo.
        }
    }
}
