/*
 * Sends receipt text, QR codes and a paper cut to an ESC/POS printer over a serial port, using the
 * port name and baud rate from the configuration. Each output method opens its own SerialPort and
 * wraps it in ClsPrintEscPosUtils with the same arguments. It then wakes the printer, sets a 200
 * ms per-line delay, sends its one command, puts the printer to sleep and closes the port. No port
 * stays open between calls, and Configurar does nothing, so the methods need no set call order. A
 * failure to open the port is rethrown as ExcImpressoraNaoFiscal.
 */
using ZalteLix.Config;
using ZalteLix.Utils;
using System;
using System.IO.Ports;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    /// <summary>
    /// Impressora de EXTRATO NÃO FISCAL ESC/POS
    /// </summary>
    [Obsolete("Imprementação da impressão direta por ESC/POS descontinuada por enquanto")]
    public class ClsEscPos_OLD : ClsImpressoraNaoFiscal
    {
        public ClsEscPos_OLD(IConfigImpressoraNaoFiscal pConfig) : base(pConfig)
        {

        }

        public override void Configurar()
        {
        }

        public override void ImprimirTexto(string pTexto)
        {
            // A new SerialPort starts closed, so Open below is what actually claims the port.
            SerialPort lSerialPort = new SerialPort(Config.Porta, Config.Velocidade);

            if (lSerialPort != null && lSerialPort.IsOpen)
            {
                lSerialPort.Close();
            }

            try
            {
                lSerialPort.Open();
            }
            catch (Exception lEx)
            {
                // Only the message is carried over; the original exception type and stack trace
                // are lost.
                throw new ExcImpressoraNaoFiscal(lEx.Message);
            }

            ClsPrintEscPosUtils lPrint = new ClsPrintEscPosUtils(lSerialPort, 2, 180, 2);
            
            lPrint.WakeUp();
            // Set after WakeUp, so only the calls from here on use the 200 ms value.
            lPrint.WriteLineSleepTimeMs = 200;

            lPrint.WriteToBuffer(pTexto);

            lPrint.LineFeed(5);
            
            lPrint.Sleep();

            lSerialPort.Close();
        }

        public override void ImprimirQRCode(string pConteudoQRCode, int pModulo)
        {
            SerialPort lSerialPort = new SerialPort(Config.Porta, Config.Velocidade);

            if (lSerialPort != null && lSerialPort.IsOpen)
            {
                lSerialPort.Close();
            }

            try
            {
                lSerialPort.Open();
            }
            catch (Exception lEx)
            {
                throw new ExcImpressoraNaoFiscal(lEx.Message);
            }

            ClsPrintEscPosUtils lPrint = new ClsPrintEscPosUtils(lSerialPort, 2, 180, 2);

            lPrint.WakeUp();
            lPrint.WriteLineSleepTimeMs = 200;

            // pModulo is not passed on, so the QR module size is whatever ClsPrintEscPosUtils uses
            // by default.
            lPrint.PrintBarcode(ClsPrintEscPosUtils.BarcodeType.qrcode, pConteudoQRCode);

            lPrint.LineFeed(5);

            lPrint.Sleep();


            lSerialPort.Close();
        }

        public override void AcionarGuilhotina()
        {
            SerialPort lSerialPort = new SerialPort(Config.Porta, Config.Velocidade);

            if (lSerialPort != null && lSerialPort.IsOpen)
            {
                lSerialPort.Close();
            }

            try
            {
                lSerialPort.Open();
            }
            catch (Exception lEx)
            {
                throw new ExcImpressoraNaoFiscal(lEx.Message);
            }

            ClsPrintEscPosUtils lPrint = new ClsPrintEscPosUtils(lSerialPort, 2, 180, 2);

            lPrint.WakeUp();
            lPrint.WriteLineSleepTimeMs = 200;

            // Unlike the printing methods, no line feed is sent before the cut.
            lPrint.Cut();

            lPrint.Sleep();

            lSerialPort.Close();
        }

        public override int GetLargutaTextoCondensado()
        {
            // Returns the normal Largura setting, not a separate condensed width.
            return Config.Largura;
        }
    }
}
