/*
 * Writes bank remittance ("remessa") files by choosing a concrete writer for the account's bank
 * and layout. A writer holds one ClsRemessa and exposes three text-producing steps: a header built
 * from the company data, detail lines for one boleto that share a running line counter passed by
 * reference, and a lot/file trailer that takes the counter value. GetNewInstance chooses the
 * subclass first by the bank's CNAB layout type and then by the bank itself. It rejects
 * unsupported combinations with an exception instead of falling back to a default writer.
 */
using QualaRio.Banco;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes;
using System;

namespace QualaRio.Boleto.Remessa.GerarRemessa
{
    public abstract class ClsGerarRemessa
    {
        public ClsRemessa Remessa { get; set; }
        protected ClsGerarRemessa(ClsRemessa remessa)
        {
            Remessa = remessa;
        }

        /// <summary>
        /// Throws instead of returning null, so callers always get a usable writer or an exception.
        /// </summary>
        public static ClsGerarRemessa GetNewInstance(ClsRemessa remessa)
        {
            // The layout type decides the family first. CNAB 240 accepts every bank, with Safra
            // getting its own subclass and all others the generic ClsGerarRemessa240.
            switch (remessa.ContaBancaria.Banco.TipoLayoutBoleto)
            {
                case EnumTipoLayoutBoleto.CNAB240:
                    switch (remessa.ContaBancaria.Banco.GetBanco())
                    {
                        default:
                            return new ClsGerarRemessa240(remessa);

                        case EnumBanco.Safra:
                            return new ClsGerarRemessa240Safra(remessa);
                    }
                // CNAB 400 has a writer only for the seven banks listed here; any other bank
                // configured for 400 gets an error telling the user to switch it to CNAB 240.
                case EnumTipoLayoutBoleto.CNAB400:
                    switch (remessa.ContaBancaria.Banco.GetBanco())
                    {
                        case EnumBanco.Sicredi:
                            return new ClsGerarRemessa400Sicredi(remessa);

                        case EnumBanco.Bradesco:
                            return new ClsGerarRemessa400Bradesco(remessa);

                        case EnumBanco.Banrisul:
                            return new ClsGerarRemessa400Banrisul(remessa);

                        case EnumBanco.Caixa:
                            return new ClsGerarRemessa400Caixa(remessa);

                        case EnumBanco.Itau:
                            return new ClsGerarRemessa400Itau(remessa);

                        case EnumBanco.Brasil:
                            return new ClsGerarRemessa400Brasil(remessa);

                        case EnumBanco.Santander:
                            return new ClsGerarRemessa400Santander(remessa);

                        default:
                            throw new Exception("Deve ser utilizado o padrão CNAB 240 para o banco \"" +
                                                remessa.ContaBancaria.Banco.Nome + "\".");
                    }
                default:
                    throw new Exception("Tipo de arquivo não identificado.");
            }
        }

        /// <summary>
        /// Returns the header text built from the company's CNPJ, name and the remittance's account
        /// data.
        /// </summary>
        public abstract string GerarHeaderRemessa(IDadosEmpresa dadosEmpresa);
        /// <summary>
        /// Returns the detail text for one boleto, numbering its records from nroSequencialLinha
        /// and moving the counter by reference so it can be reused for the next boleto.
        /// </summary>
        public abstract string GetLinhaDetalhe(ClsBoletoFull boleto, ref int nroSequencialLinha);
        /// <summary>
        /// Returns the closing text for the lot and the file.
        /// </summary>
        public abstract string GetTrailerLoteRemessa(int nroSequencialLinha);
    }
}
