/*
 * Base type for a bank's carteira, plus the factory methods that choose the concrete type. Both
 * Get overloads require a bank, branch first on its boleto layout and then, for CNAB 400, on the
 * specific bank; CNAB 240 always goes to the generic CNAB240 type whatever the bank. The
 * single-item Get searches a list by Codigo for CNAB 240, Itau, Brasil and Santander, returning
 * null when nothing matches, while Sicredi, Bradesco, Banrisul and Caixa return their one fixed
 * type. Other banks and layouts throw.
 */
using System;
using System.Collections.Generic;
using QualaRio.Banco;
using QualaRio.Boleto.TipoCarteira.Bradesco;
using QualaRio.Boleto.TipoCarteira.Brasil;
using QualaRio.Boleto.TipoCarteira.Caixa;
using QualaRio.Boleto.TipoCarteira.CNAB240;
using QualaRio.Boleto.TipoCarteira.Itau;
using QualaRio.Boleto.TipoCarteira.Santander;
using QualaRio.Boleto.TipoCarteira.Sicredi;

namespace QualaRio.Boleto.TipoCarteira
{
    public abstract class ClsTipoCarteira
    {
        public abstract string CodigoRemessa { get; }

        public abstract int Codigo { get; }

        public abstract string Descricao { get; }

        /// <summary>
        /// Combined label for display, e.g. Codigo 11 with Descricao "Cobrança Simples" gives "11 -
        /// Cobrança Simples".
        /// </summary>
        public string Display
        {
            get { return string.Format("{0} - {1}", Codigo, Descricao); }
        }

        public abstract EnumBanco Banco { get; }

        /// <summary>
        /// Each subclass returns a separate instance: most use MemberwiseClone, while Sicredi
        /// constructs a new object.
        /// </summary>
        internal abstract ClsTipoCarteira Clone();

        public static ClsTipoCarteira Get(ClsBanco banco, int codigoTipoCarteira)
        {
            if (banco == null)
                throw new Exception("Banco não informado.");

            switch (banco.TipoLayoutBoleto)
            {
                // Searches a freshly built list; since CNAB 240 offers only code 1, any other code
                // returns null.
                case EnumTipoLayoutBoleto.CNAB240: return Get(banco).Find(tipoCarteira => tipoCarteira.Codigo == codigoTipoCarteira);
                case EnumTipoLayoutBoleto.CNAB400:
                    {
                        switch (banco.GetBanco())
                        {
                            // These fixed-type banks ignore codigoTipoCarteira, so the requested
                            // code is never compared with their single Codigo.
                            case EnumBanco.Sicredi: return new ClsTipoCarteiraSicredi();
                            case EnumBanco.Bradesco: return new ClsTipoCarteiraBradesco();
                            case EnumBanco.Banrisul: return new TipoCarteira.Banrisul.ClsTipoCarteiraBanrisul();
                            case EnumBanco.Caixa: return new TipoCarteira.Caixa.ClsTipoCarteiraCaixa();
                            // List-based banks use Find, which returns null rather than throwing
                            // when the code is not among that bank's entries.
                            case EnumBanco.Itau: return Itau.ClsTipoCarteiraItau.Get().Find(tipoCarteira => tipoCarteira.Codigo == codigoTipoCarteira);
                            case EnumBanco.Brasil: return Brasil.ClsTipoCarteiraBrasil.Get().Find(tipoCarteira => tipoCarteira.Codigo == codigoTipoCarteira);
                            case EnumBanco.Santander: return Santander.ClsTipoCarteiraSantander.Get().Find(tipoCarteira => tipoCarteira.Codigo == codigoTipoCarteira);
                            default:
                                // Any other bank on CNAB 400 is rejected, with a message naming
                                // the bank and pointing to CNAB 240.
                                throw new Exception("Deve ser utilizado o padrão CNAB 240 para o banco \"" + banco.Nome + "\".");
                        }
                    }
                // Reached when the layout is neither CNAB 240 nor CNAB 400.
                default: throw new Exception("Tipo de arquivo não identificado.");
            }
        }

        /// <summary>
        /// Lists every carteira type offered for the bank, with the same branching and exceptions
        /// as the lookup overload, and builds new objects on each call. Each typed list is copied
        /// into a List&lt;ClsTipoCarteira&gt; because List&lt;T&gt; is not covariant.
        /// </summary>
        public static List<ClsTipoCarteira> Get(ClsBanco banco)
        {
            if (banco == null)
                throw new Exception("Banco não informado.");

            switch (banco.TipoLayoutBoleto)
            {
                case EnumTipoLayoutBoleto.CNAB240: return new List<ClsTipoCarteira>(CNAB240.ClsTipoCarteiraCNAB240.Get(banco.GetBanco()));
                case EnumTipoLayoutBoleto.CNAB400:
                    {
                        switch (banco.GetBanco())
                        {
                            case EnumBanco.Sicredi: return new List<ClsTipoCarteira>() { new ClsTipoCarteiraSicredi() };
                            case EnumBanco.Bradesco: return new List<ClsTipoCarteira>() { new ClsTipoCarteiraBradesco() };
                            case EnumBanco.Banrisul: return new List<ClsTipoCarteira>() { new TipoCarteira.Banrisul.ClsTipoCarteiraBanrisul() };
                            case EnumBanco.Caixa: return new List<ClsTipoCarteira>() { new TipoCarteira.Caixa.ClsTipoCarteiraCaixa() };
                            case EnumBanco.Itau: return new List<ClsTipoCarteira>(Itau.ClsTipoCarteiraItau.Get());
                            case EnumBanco.Brasil: return new List<ClsTipoCarteira>(Brasil.ClsTipoCarteiraBrasil.Get());
                            case EnumBanco.Santander: return new List<ClsTipoCarteira>(Santander.ClsTipoCarteiraSantander.Get());
                            default:
                                throw new Exception("Deve ser utilizado o padrão CNAB 240 para o banco \"" + banco.Nome + "\".");
                        }
                    }
                default: throw new Exception("Tipo de arquivo não identificado.");
            }
        }
    }
}
