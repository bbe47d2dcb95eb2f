/*
 * Turns a nullable profile code into the NFC-e transmission confirmation flag.
 */
namespace LinkConfig
{
    public class ClsPerfilClienteChave
    {
        public bool TemConfigNFCeConfirmarTransmissao { get; set; }

        public ClsPerfilClienteChave(int? perfil)
        {
            // Defaults to true, so null and every code other than 8 give true.
            TemConfigNFCeConfirmarTransmissao = true;
            switch (perfil)
            {
                case 8: //NÃO
                    TemConfigNFCeConfirmarTransmissao = false;
                    break;
                case 9: //SIM
                    TemConfigNFCeConfirmarTransmissao = true;
                    break;
            }
        }
    }
}
