namespace GarriLor.NFe.ProdutosAgricolas
{
    /// <summary>
    /// Agronomic prescription of an invoice that sells pesticides: the prescription number and the
    /// CPF of the technician who signed it.
    /// </summary>
    public class ClsReceituarioDefensivoAgricola
    {
        public string NumeroReceituarioDefensivoAgricola { get; set; } = "";
        public string CPFResponsavelTecnico { get; set; } = "";
    }
}
