/*
 * Adds a SaveLog extension so any exception can hand itself to ClsErrosLog.RegistrarErro.
 */
using System;

namespace JalneRo.Padroes.Extensions
{
    public static class ClsException
    {
        public static void SaveLog(this Exception exception) => ClsErrosLog.RegistrarErro(exception);
    }
}
