/*
 * Reads a weight from a checkout scale over a serial port and turns the scale's reply into a
 * decimal. LerPeso does the shared exchange: it opens the port if needed, sends one request byte,
 * waits for a reply, decodes it as ASCII and passes the text to ExtrairPeso, which each brand
 * subclass overrides with its own reply format. GetByMarca picks the subclass from the brand enum
 * value. A port that was closed on entry is closed again afterwards, and one that was already open
 * is left open.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using FenvoVex;

namespace BriroTor
{
    public enum EnumMarcaBalancaCheckout
    {
        [Description("Toledo")]
        Toledo = 1,

        [Description("Urano")]
        Urano = 2,

        [Description("UPX")]
        UPX = 3
    }

    /// <summary>
    /// Brand subclasses supply only the Marca value and the parsing of the reply text, while the
    /// serial exchange stays here.
    /// </summary>
    public abstract class ClsBalancaCheckout
    {
        public abstract EnumMarcaBalancaCheckout Marca { get; }

        public decimal LerPeso(SerialPort pPortaSerial, int? pSleep = null)
        {
            // Recording whether the port started closed lets the finally block close only a port
            // this method opened, so a caller keeping the port open across reads keeps it open.
            bool fecharPorta = !pPortaSerial.IsOpen;

            try
            {
                if (fecharPorta)
                {
                    pPortaSerial.Open();
                }

                // Sends the ASCII ENQ control character (code 5) as the weight request.
                pPortaSerial.Write(Convert.ToString((char)5));

                // A null pSleep compares as false here, so no pause happens when it is omitted.
                if (pSleep > 0)
                {
                    Thread.Sleep(pSleep.Value);
                }

                // The loop below busy-waits until bytes arrive or ReadTimeout milliseconds have
                // passed since this moment. Only what is buffered right then is read, so a reply
                // arriving in pieces may be cut short.
                var limite = DateTime.Now;

                while (pPortaSerial.BytesToRead == 0 && (DateTime.Now - limite).TotalMilliseconds < pPortaSerial.ReadTimeout) ;

                if (pPortaSerial.BytesToRead > 0)
                {
                    var buffer = new byte[pPortaSerial.BytesToRead];

                    pPortaSerial.Read(buffer, 0, buffer.Length);

                    string retornoPortaSerial = Encoding.ASCII.GetString(buffer);

                    try
                    {
                        return ExtrairPeso(retornoPortaSerial);
                    }
                    catch (ExcConversaoInvalida ex)
                    {
                        // Adds the raw reply to the conversion error so an unreadable reply shows
                        // in the message.
                        throw new Exception($"{ex.Message}\nValor retornado pela balança: \"{retornoPortaSerial}\".", ex);
                    }
                }
                else
                {
                    throw new Exception("Não foi possível se comunicar com a balança.");
                }
            }
            finally
            {
                // Both buffers are cleared even after an error, so leftover bytes don't mix into
                // the next reading.
                pPortaSerial.DiscardInBuffer();
                pPortaSerial.DiscardOutBuffer();

                if (fecharPorta && pPortaSerial.IsOpen)
                {
                    pPortaSerial.Close();
                }
            }
        }

        protected internal abstract decimal ExtrairPeso(string pRetornoPortaSerial);

        /// <summary>
        /// Enum values not listed here fall to the default branch and throw.
        /// </summary>
        public static ClsBalancaCheckout GetByMarca(EnumMarcaBalancaCheckout pMarca)
        {
            switch (pMarca)
            {
                case EnumMarcaBalancaCheckout.Toledo:
                    return new ClsBalancaCheckoutToledo();

                case EnumMarcaBalancaCheckout.Urano:
                    return new ClsBalancaCheckoutUrano();

                case EnumMarcaBalancaCheckout.UPX:
                    return new ClsBalancaCheckoutUPX();

                default:
                    throw new Exception($"Marca da balança para checkout não identificada: {ClsStatica.ClsEnums.ObterDescricao(pMarca)}");
            }
        }
    }


    public class ClsBalancaCheckoutToledo : ClsBalancaCheckout
    {
        public override EnumMarcaBalancaCheckout Marca => EnumMarcaBalancaCheckout.Toledo;

        protected internal override decimal ExtrairPeso(string pRetornoPortaSerial)
        {
            // Keeps characters up to the first ETX or CR and drops STX anywhere before that, so a
            // reply of STX, "01500", ETX leaves "01500".
            int STX = 2; //Start de texto ASCII
            int ETX = 3; //End of text da tabela ASCII
            int CR = 13; //Carriage return ASCII

            var novaString = "";

            foreach (char letra in pRetornoPortaSerial)
            {
                if (!STX.Equals(letra) && !ETX.Equals(letra) && !CR.Equals(letra))
                {
                    novaString += letra.ToString();
                }
                else
                {
                    if (ETX.Equals(letra) || CR.Equals(letra))
                        break;
                }
            }


            // A reply with no separator is taken as grams, so "01500" becomes 1500 and then 1500 /
            // 1000 = 1.5.
            novaString = novaString.Replace(".", ",");

            if (novaString.Contains(",")) //SE NÃO EXISTIR A "," ENTÃO É GRAMAS E PRECISA DIVIDIR POR 1000
                return ClsStatica.Converter.ToDecimal(novaString, "Peso");
            else
                return ClsStatica.Converter.ToDecimal(novaString, "Peso") / 1000;
        }
    }

    public class ClsBalancaCheckoutUPX : ClsBalancaCheckout
    {
        public override EnumMarcaBalancaCheckout Marca => EnumMarcaBalancaCheckout.UPX;

        /// <summary>
        /// Parses exactly like the Toledo class.
        /// </summary>
        protected internal override decimal ExtrairPeso(string pRetornoPortaSerial)
        {
            int STX = 2; //Start de texto ASCII
            int ETX = 3; //End of text da tabela ASCII
            int CR = 13; //Carriage return ASCII

            var novaString = "";

            foreach (char letra in pRetornoPortaSerial)
            {
                if (!STX.Equals(letra) && !ETX.Equals(letra) && !CR.Equals(letra))
                {
                    novaString += letra.ToString();
                }
                else
                {
                    if (ETX.Equals(letra) || CR.Equals(letra))
                        break;
                }
            }


            novaString = novaString.Replace(".", ",");

            if (novaString.Contains(",")) //SE NÃO EXISTIR A "," ENTÃO É GRAMAS E PRECISA DIVIDIR POR 1000
                return ClsStatica.Converter.ToDecimal(novaString, "Peso");
            else
                return ClsStatica.Converter.ToDecimal(novaString, "Peso") / 1000;
        }
    }


    public class ClsBalancaCheckoutUrano : ClsBalancaCheckout
    {
        public override EnumMarcaBalancaCheckout Marca => EnumMarcaBalancaCheckout.Urano;

        protected internal override decimal ExtrairPeso(string pRetornoPortaSerial)
        {

            // Captures the text between "PESO...: " and "kg" or " g", so "PESO: 0250 g" yields
            // "0250". With no match the value is empty.
            var peso = Regex.Match(pRetornoPortaSerial, @"PESO(.*?): (.*?)[k ]g").
                            Groups[2].Value.Trim();

            if (String.IsNullOrWhiteSpace(pRetornoPortaSerial))
                throw new Exception($@"Peso inválido: {pRetornoPortaSerial}");

            decimal pesoLerDecimal = ClsStatica.Converter.ToDecimal(peso, "Peso");

            // Only a comma counts as a separator here, because no dot is replaced, so "0250" gives
            // 250 / 1000 = 0.25.
            if (!peso.Contains(',')) // SE NÃO EXISTIR A VÍRGULA ENTÃO É GRAMAS E PRECISA DIVIDIR POR 1000
                pesoLerDecimal /= 1000;

            return pesoLerDecimal;
        }
    }
}
