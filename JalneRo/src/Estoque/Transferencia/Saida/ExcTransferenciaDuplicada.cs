/*
 * Exception whose fixed Portuguese message reports an existing transfer with the same code and
 * CNPJ for the destination.
 */
using System;

namespace JalneRo.Estoque.Transferencia.Saida
{
    public class ExcTransferenciaDuplicada : Exception
    {
        /// <summary>
        /// Takes no arguments, so every instance carries the same message.
        /// </summary>
        public ExcTransferenciaDuplicada()
            : base("Já consta uma transferência com mesmo CÓDIGO e CNPJ para o destino selecionado")
        {
        }
    }
}
