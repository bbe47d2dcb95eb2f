/*
 * Runs a callback inside a database transaction, on the given database object or, when that is
 * null, on a new one from the framework callback.
 */
using FenvoVex;
using System;

namespace GarvoTro.Padroes
{
    public static class ClsDBUtils
    {
        public static void Transaction(Action<IFenvoVexDB> pAction)
        {
            Transaction(pAction, null);
        }

        public static void Transaction(Action<IFenvoVexDB> pAction, IFenvoVexDB pBanco)
        {
            pBanco = pBanco ?? ClsNFSeFramework.Get<INFSeFrameworkCallback>().GetNewDB();
            pBanco.ExecutaTransacao(pAction);
        }
    }

}
