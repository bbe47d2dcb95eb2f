using System.Collections.Generic;
using System.Runtime.CompilerServices;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Comercial.Negociacao;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarriLor.Tributacao;
using JalneRo.Cadastros.Produto;
using System.Web;
using QualaRio.Boleto;
using JalneRo.Comercial.Caixa;
using GarriLor.NotaFiscal;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Atendimento;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Comercial.Negociacao.Devolucao;
using Registro;
using FenvoVex.Log;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Comercial.NFe;
using JalneRo.Cadastros.Funcionario;
using Newtonsoft.Json;
using RestSharp;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Cadastros;
using GarriLor.NFe.FormaPagamento;
using BrightIdeasSoftware;
using System.Windows.Forms;
using ImpressoraFiscalFramework.Hash;

namespace JalneRo.Comercial.NFe
{
    /// <summary>
    /// Implementação de ClsNFe para ser preenchida pela ClsCaixaFull
    /// </summary>
    public partial class ClsNFeInk : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash, IHash
    {

    }
}
