/*
 * Sends text to a delegate supplied by the caller, either one call per line or in chunks no longer
 * than a set length. The abstract base holds the delegate, and each subclass decides how to split
 * the text before calling ExecutarMetodoImprimirTexto.
 */
using System;
using System.Collections.Generic;

namespace ImpressoraFiscalFramework.ImprimirTexto
{
    internal class ClsImprimirTextoLinhaALinha : ClsImprimirTexto
    {
        internal ClsImprimirTextoLinhaALinha(EventImprimirTexto pMetodoImprimirTextoCCD) : base(pMetodoImprimirTextoCCD)
        {
        }

        internal override void ImprimirTexto(String pTexto)
        {
            // Split removes the '\n' characters, so each call gets a line without its terminator,
            // and a trailing '\n' produces a final call with an empty string.
            foreach (String linha in pTexto.Split('\n'))
            {
                ExecutarMetodoImprimirTexto(linha);
            }
        }

    }

    internal class ClsImprimirTextoTamanhoMaximo : ClsImprimirTexto
    {
        private Int32 _tamanhoMaximo;

        internal ClsImprimirTextoTamanhoMaximo(EventImprimirTexto pMetodoImprimirTextoCCD,Int32 pTamanhoMaximo) : base(pMetodoImprimirTextoCCD)
        {
            _tamanhoMaximo = pTamanhoMaximo;
        }

        internal override void ImprimirTexto(String pTexto)
        {
            var textoRestante = pTexto;
            
            // Because this is a do-while loop, empty input still makes one call with "".
            do
            {
                String textoQueSeraImpresso;

                if (textoRestante.Length > _tamanhoMaximo)
                {
                    textoQueSeraImpresso = textoRestante.Substring(0, _tamanhoMaximo);

                    // Cuts the chunk back to just after its last newline. For example, with a
                    // maximum of 10 and "abc\ndefghijkl", the chunk "abc\ndefghi" becomes "abc\n",
                    // and then "defghijkl" (9 chars) is sent whole. A newline at index 0 is not
                    // used as a cut point.
                    if (textoQueSeraImpresso.LastIndexOf("\n") > 0)
                        textoQueSeraImpresso = textoQueSeraImpresso.Substring(0, textoQueSeraImpresso.LastIndexOf("\n") + 1);
                }
                else
                {
                    textoQueSeraImpresso = textoRestante;
                }

                textoRestante = textoRestante.Remove(0, textoQueSeraImpresso.Length);

                ExecutarMetodoImprimirTexto(textoQueSeraImpresso);
            } 
            while (textoRestante.Length > 0);
        }
    }

    public abstract class ClsImprimirTexto
    {
        private EventImprimirTexto _metodoImprimirTexto;

        internal abstract void ImprimirTexto(String pTexto);

        internal ClsImprimirTexto(EventImprimirTexto pMetodoImprimirTexto)
        {
            _metodoImprimirTexto = pMetodoImprimirTexto;
        }

        protected void ExecutarMetodoImprimirTexto(String pTexto)
        {
            _metodoImprimirTexto(pTexto);
        }
    }
}
