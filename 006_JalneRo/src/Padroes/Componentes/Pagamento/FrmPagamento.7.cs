using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using LinkConfig;
using JalneRo.Comercial;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Cadastro;
using JalneRo.Comercial.Estoque;
using JalneRo.Comercial.Venda;
using JalneRo.Comercial.Venda.Fiscal;
using JalneRo.Padroes.BindingSource;
using JalneRo.Padroes.Componentes.Generico.ItensNaoEncontrados;
using JalneRo.Padroes.Componentes.Returnables;
using JalneRo.Padroes.Componentes.TEF;
using JalneRo.Padroes.OlvColumns;
using JalneRo.Padroes.OlvColumns.ImageGetter;
using JalneRo.Padroes.OlvColumns.RowFormatter;
using BriroTor;
using FenvoVex;
using FenvoVex.Extensions;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using JalneRo.Comercial.Venda.Fiscal.CTe;
using JalneRo.Comercial.Venda.Fiscal.CTe.Retorno;
using JalneRo.Comercial.Venda.Fiscal.CTe.XML;
using JalneRo.Comercial.Venda.Fiscal.Envio;
using JalneRo.Comercial.Venda.Fiscal.MDFe;
using JalneRo.Comercial.Venda.Fiscal.MDFe.XML;
using JalneRo.Comercial.Venda.Fiscal.NFCe.DadosAdicionaisNFCe;
using JalneRo.Comercial.Venda.Fiscal.NFCe.DadosAdicionaisNFCe.CamposDinamicos;
using JalneRo.Comercial.Venda.Fiscal.NFCe.XML;
using JalneRo.Comercial.Venda.Fiscal.NFSe;
using JalneRo.Comercial.Venda.Fiscal.NFSe.XML;
using JalneRo.Comercial.Venda.Fiscal.NFSE;
using JalneRo.Padroes.Formularios.Imagem;
using JalneRo.Padroes.OlvColumns.SummaryFormatter;
using JalneRo.Comercial.Cadastro.Enums;
using JalneRo.Comercial.Venda.Fiscal.CTe.XML.Dados;
using JalneRo.Comercial.Venda.Fiscal.MDFe.RetornoConsulta;
using JalneRo.Comercial.Venda.Fiscal.NFCe.Enums;
using JalneRo.Comercial.Venda.Fiscal.NFCe.XML.ConsultaSituacao.ConsSitNFCeRetorno;
using JalneRo.Comercial.Venda.Fiscal.NFSE.Retornos.Enums;
using JalneRo.Padroes.Componentes.Generico;
using JalneRo.Padroes.Componentes.Generico.FrmGenerica;
using JalneRo.Padroes.Componentes.Generico.MensagemExtendida;
using JalneRo.Padroes.Componentes.TEF.Enums;
using JalneRo.Padroes.Formularios.ManobraPDV;

namespace JalneRo.Padroes.Componentes.Pagamento;
    
    public partial class FrmPagamento : FrmDefault
    {
    }
