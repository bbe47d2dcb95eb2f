/*
 * Declares the callback signatures the framework passes around: plain text notifications, a hook
 * after a ReducaoZ that receives the Npgsql connection, the ReducaoZ, a Boolean and an
 * EventTextImpressoraFiscal for progress text, a list of updated ClsProdutoQtdFlash, an internal
 * loader hook, and an internal method taking any arguments.
 */
using System;
using System.Collections.Generic;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.Hash;

namespace ImpressoraFiscalFramework
{
    public delegate void EventTextImpressoraFiscal(String pTexto);

    public delegate void EventAfterReducaoZ(Npgsql.NpgsqlConnection pConnection, ClsECFReducaoZ pReducaoZ, Boolean pPrimeiraReducaoZMes, EventTextImpressoraFiscal pNotificacao);
    
    public delegate void EventAfterAtualizaQtdFlash(List<ClsProdutoQtdFlash> pProdutosAtualizados);

    /// <summary>
    /// Evento ocorrido após o carregamento das informações do registro de impressora...
    /// </summary>
    internal delegate void EventCarregarRegistroImpressora(Npgsql.NpgsqlConnection pConnection);

    internal delegate void MetodoTransacao(params object[] pParametros);
}
