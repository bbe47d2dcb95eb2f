/*
 * Holds the settings of a receipt printer reached through the Windows spooler and exposes them as
 * IConfigImpressoraNaoFiscal. The constructor fills the five public properties, and they stay
 * writable afterwards. Interface members that have no meaning for a spooler printer are
 * implemented explicitly, so they can only be reached through the interface and they return fixed
 * values. Tipo is ImpressoraWindows, Porta is empty, Velocidade and AlturaLinha are 0, and
 * LarguraCondensada mirrors Largura.
 */
using ZalteLix.ImpressoraNaoFiscal;
using System;

namespace ZalteLix.Config
{
    public class ClsConfigImpressoraWindows : IConfigImpressoraNaoFiscal
    {

        /// <summary>
        /// Characters per line. ClsImpressoraWindows divides it by LarguraCondensada, which this
        /// class answers with this same value.
        /// </summary>
        public int Largura
        {
            get;
            set;
        }

        public string NomeImpressora
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the printer used for text, QR codes and barcodes.
        /// ClsImpressoraWindows.Configurar rejects it when it is blank.
        /// </summary>
        public string NomeImpressoraSomenteTexto
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, but ClsImpressoraWindows.ImprimirReport throws when it is null.
        /// </summary>
        public EnumLarguraImpressaoSpooler? LarguraImpressaoSpooler
        {
            get;
            set;
        }

        public EnumTamanhoFonte TamanhoFonte
        {
            get;
            set;
        }

        public ClsConfigImpressoraWindows(int largura, string nomeImpressora, string nomeImpressoraSomenteTexto, EnumLarguraImpressaoSpooler? larguraImpressaoSpooler, EnumTamanhoFonte tamanhoFonte)
        {
            this.Largura = largura;
            this.NomeImpressora = nomeImpressora;
            this.NomeImpressoraSomenteTexto = nomeImpressoraSomenteTexto;
            this.LarguraImpressaoSpooler = larguraImpressaoSpooler;
            this.TamanhoFonte = tamanhoFonte;
        }

        #region Métodos implicitos "Escondidos"

        EnumTipoImpressora? IConfigImpressoraNaoFiscal.Tipo
        {
            get
            {
                return EnumTipoImpressora.ImpressoraWindows;
            }
            // The setters of Tipo, Porta and LarguraCondensada throw NotImplementedException,
            // while those of Velocidade and AlturaLinha discard the value.
            set
            {
                throw new NotImplementedException();
            }
        }

        string IConfigImpressoraNaoFiscal.Porta
        {
            get
            {
                return "";
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        int IConfigImpressoraNaoFiscal.Velocidade
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        int IConfigImpressoraNaoFiscal.LarguraCondensada
        {
            get
            {
                return Largura;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        int IConfigImpressoraNaoFiscal.AlturaLinha
        {
            get
            {
                return 0;
            }
            set
            {

            }
        }

        #endregion
    }
}
