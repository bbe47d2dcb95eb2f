/*
 * Declares, in the System namespace, a COM-visible, serializable delegate that takes a long id and
 * a TiposLancamentoFonte and returns a FrmDefault.
 */
using DaldeVio.Financeiro.Lancamento;
using Npgsql;
namespace System
{
    using DaldeVio.Financeiro.Lancamento;
    using FenvoVex;
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Serializable]
    public delegate FrmDefault GetFonteEvent(long pId, TiposLancamentoFonte pTipo);
}
