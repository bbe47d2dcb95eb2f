/*
 * Carries the tax conversion errors raised for one entry invoice item, together with the item
 * itself. Its message is those errors' messages joined by blank lines. TratarExceptions takes
 * these exceptions from many items and reports them per exception type. For the CST/CSOSN regime
 * mismatch type, it also converts the ICMS regime of every listed item to the default entry
 * situation from the fiscal configuration.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Padroes.EqualityComparers;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ExcConvertendoTributacao : Exception
    {
        private List<Exception> _exceptions;
        private ClsNotaEntradaItem _itemNotaEntrada;

        public List<Exception> Exceptions { get { return _exceptions; } set { _exceptions = value; } }
        public ClsNotaEntradaItem ItemNotaEntrada { get { return _itemNotaEntrada; } set { _itemNotaEntrada = value; } }

        public ExcConvertendoTributacao(List<Exception> pExceptions, ClsNotaEntradaItem pItemNotaEntrada) : base(string.Join("\n\n", pExceptions.Select(ex => ex.Message)))
        {
            _exceptions = pExceptions;
            _itemNotaEntrada = pItemNotaEntrada;
        }

        /// <summary>
        /// Merges the errors from all items, groups them by type and removes repeated messages
        /// within each type. It can show one message box per type, and it returns the text of all
        /// types.
        /// </summary>
        public static string TratarExceptions(List<ExcConvertendoTributacao> pExceptionsRelacaoProdutos, Form pFormOwner, bool pDispararMessageBox)
        {
            string strExceptions = "";
            // An empty list returns an empty string, with no dialogs and no conversion.
            if (pExceptionsRelacaoProdutos.Count > 0)
            {
                List<Exception> exceptions = new List<Exception>();
                pExceptionsRelacaoProdutos.ForEach(it => exceptions.AddRange(it.Exceptions));

                IEnumerable<IGrouping<Type, Exception>> distinctByType = exceptions.GroupBy(it => it.GetType());
                foreach (IGrouping<Type, Exception> exceptionByType in distinctByType)
                {
                    // Groups are by exact runtime type, so every element of a group has the type
                    // tested on its first element.
                    var unique = exceptionByType.Distinct(new ExceptionMessageComparer());
                    string strGrupo;
                    if (unique.First() is ExcConvertendoCstCsosnRegimeDiferente)
                    {
                        // This converts every item in the list, not only those that raised the
                        // mismatch, and it happens even when no message box is shown.
                        pExceptionsRelacaoProdutos.Select(it => it.ItemNotaEntrada).ToList().ForEach(it => it.ConverterRegimeIcms(ClsConfigFiscal.GetInstancia().Entrada.SitTribICMS));
                        strGrupo = string.Join("\n\n",
                            unique.Select(it => $"O CST/CSOSN \"{(it as ExcConvertendoCstCsosnRegimeDiferente).CstCsosn}\" não está configurado para conversão." +
                            $"\nO sistema utilizou automaticamente o CST/CSOSN \"{ClsConfigFiscal.GetInstancia().Entrada.SitTribICMS.Codigo}\" da configuração fiscal padrão."));
                    }
                    else
                    {
                        strGrupo = string.Join("\n\n", unique.Select(it => it.Message));
                    }
                    // Groups are separated by a blank line in the returned text, while each
                    // message box shows only its own group.
                    strExceptions += (strExceptions.Length > 0 ? "\n\n" : "") + strGrupo;
                    if (pDispararMessageBox)
                        MessageBox.Show(pFormOwner, strGrupo, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            return strExceptions;
        }
    }
}
