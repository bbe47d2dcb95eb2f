/*
 * Copies the state of four form checkboxes onto the matching display flags of a ClsProdutoFull,
 * one method per flag; each method overwrites its flag with the checkbox value, so an unchecked
 * box clears a flag set earlier.
 */
using FenvoVex.Componentes;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.ImageSlider;
using JalneRo.Cadastros.Produto.Combo;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Microsoft.Web.WebView2.Core;
using AutoMapper;
using System.Security.Policy;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : JalneRo.Padroes.FrmModeloFull
    {
        private void AtribuirExibirNoMenuDigital(ClsProdutoFull it)
        {
            // A null it throws NullReferenceException here, and the same holds in the three
            // methods below.
            it.ExibirNoMenuDigital = chkMenuDigital.Checked;
        }
        private void AtribuirExibirNoCatalogo(ClsProdutoFull it)
        {
            it.ExibirNoCatalogo = chkCatalogoOnline.Checked;
        }
        private void AtribuirExibirNoTray(ClsProdutoFull it)
        {
            it.ExibirNoTray = chkTray.Checked;
        }
        private void AtribuirExibirNoiFood(ClsProdutoFull it)
        {
            it.ExibirNoiFood = chkIfood.Checked;
        }
    }
}
