/*
 * Holds a company-data object and a delivery record together, both supplied through the
 * constructor and kept as settable properties, so they can be passed on as one value.
 */
using LinkConsultaCadastro;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using FenvoVex;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    public class ClsEntregaEfetivaComprovante
    {

        public ClsDadosEmpresa DadosEmpresa { get; set; }
        public ClsEntregaEfetiva EntregaEfetiva { get; set; }

        public ClsEntregaEfetivaComprovante( ClsDadosEmpresa dadosEmpresa, ClsEntregaEfetiva entregaEfetiva)
        {
            DadosEmpresa = dadosEmpresa;
            EntregaEfetiva = entregaEfetiva;
        }
    }
}
