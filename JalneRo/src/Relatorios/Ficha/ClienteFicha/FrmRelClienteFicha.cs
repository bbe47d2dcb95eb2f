/*
 * Opens the client-sheet report: the constructor builds a RptClienteFicha, loads the given list
 * into it, and only then passes it to the base form's LoadReport.
 */
namespace JalneRo.Relatorios.Ficha.ClienteFicha
{
    using System.Collections.Generic;

    public partial class FrmRelClienteFicha : FrmReportSimpleDefault
    {
        public FrmRelClienteFicha(List<ClsClienteFicha> data) : base(JalneRo.Administrativo.Usuario.EnumModulo.cadastro_cliente)
        {
            this.InitializeComponent();

            var rptClienteFicha = new RptClienteFicha();

            rptClienteFicha.Load(data);

            this.LoadReport(rptClienteFicha);

        }
    }
}
