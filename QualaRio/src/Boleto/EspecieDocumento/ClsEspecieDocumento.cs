/*
 * Defines the common shape of a boleto document species (code, description, acronym, bank, clone)
 * and two static factories that build the concrete species for a bank. Both factories check the
 * bank's boleto layout first: with a CNAB240 layout the species always comes from the CNAB240
 * enum, whatever the bank. Otherwise they switch on the bank, and each bank has its own class and
 * code format. Any bank without a case makes both methods throw. Adding a bank means adding a case
 * to both switches, because the single lookup and the full list are kept separately.
 */
using QualaRio.Banco;
using QualaRio.Boleto.EspecieDocumento.Brasil;
using QualaRio.Boleto.EspecieDocumento.Caixa;
using QualaRio.Boleto.EspecieDocumento.CNAB240;
using QualaRio.Boleto.EspecieDocumento.Itau;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualaRio.Boleto.EspecieDocumento
{
    public abstract class ClsEspecieDocumento
    {
        public abstract string Codigo { get; }
        public abstract string Descricao { get; }
        public abstract string Sigla { get; }
        public abstract EnumBanco Banco { get; }
        /// <summary>
        /// Gives an independent copy with the same species. The Sicredi subclass does this by
        /// building a new instance from its stored enum value.
        /// </summary>
        public abstract ClsEspecieDocumento Clone();
        public static ClsEspecieDocumento Get(ClsBanco pBanco, string pCodigoEspecieDocumento)
        {
            // Both arguments are required. A null bank or a blank code throws a plain Exception
            // before any lookup is done.
            if (pBanco == null) throw new Exception("Banco não informado.");
            if (string.IsNullOrWhiteSpace(pCodigoEspecieDocumento)) throw new Exception("Código da espécie de documento não informado.");

            ClsEspecieDocumento especieDocumento;

            // The layout decides before the bank does. A Sicredi account set to CNAB240 gets a
            // numeric CNAB240 species, not the single-character Sicredi one.
            if (pBanco.TipoLayoutBoleto == EnumTipoLayoutBoleto.CNAB240)
            {
                especieDocumento = new ClsEspecieDocumentoCNAB240(
                    (EnumEspecieDocumentoCNAB240)ClsStatica.Converter.ToInt32(pCodigoEspecieDocumento, "Código da espécie de documento"),
                    pBanco.GetBanco()
                );
            }
            else
            {
                switch (pBanco.GetBanco())
                {
                    case EnumBanco.Sicredi:
                        // Sicredi codes are one character, and the enum value is that character's
                        // numeric code. For example, "A" is cast to (EspecieDocumentoSicredi)65.
                        // Codigo later casts it back to "A".
                        if (pCodigoEspecieDocumento.Length != 1) throw new Exception("Código da espécie de documento inválido.");
                        especieDocumento = new Sicredi.ClsEspecieDocumentoSicredi((Sicredi.EspecieDocumentoSicredi)pCodigoEspecieDocumento[0]);
                        break;
                    case EnumBanco.Bradesco:
                        especieDocumento = new Bradesco.ClsEspecieDocumentoBradesco((Bradesco.EspecieDocumentoBradesco)ClsStatica.Converter.ToInt32(pCodigoEspecieDocumento, "Código da espécie de documento"));
                        break;
                    case EnumBanco.Banrisul:
                        // Banrisul and Caixa have a single species class, so the code passed in is
                        // checked for blankness but otherwise ignored.
                        especieDocumento = new Banrisul.ClsEspecieDocumentoBanrisul();
                        break;
                    case EnumBanco.Caixa:
                        especieDocumento = new ClsEspecieDocumentoCaixa();
                        break;
                    case EnumBanco.Itau:
                        especieDocumento = new ClsEspecieDocumentoItau((EnumEspecieDocumentoItau)ClsStatica.Converter.ToInt32(pCodigoEspecieDocumento, "Código da espécie de documento"));
                        break;
                    case EnumBanco.Brasil:
                        especieDocumento = new ClsEspecieDocumentoBrasil((EnumEspecieDocumentoBrasil)ClsStatica.Converter.ToInt32(pCodigoEspecieDocumento, "Código da espécie de documento"));
                        break;
                    case EnumBanco.Santander:
                        especieDocumento = new Santander.ClsEspecieDocumentoSantander((Santander.EnumEspecieDocumentoSantander)ClsStatica.Converter.ToInt32(pCodigoEspecieDocumento, "Código da espécie de documento"));
                        break;
                    // Banks without a case here throw, and the message includes the bank's name.
                    default: throw new Exception("Busca da espécie de documento não implementada para o banco \"" + pBanco.Nome + "\".");
                }
            }

            return especieDocumento;
        }
        /// <summary>
        /// Lists every selectable species for the bank, following the same layout-then-bank
        /// decision as the single-code lookup, so both methods must be kept in step.
        /// </summary>
        public static List<ClsEspecieDocumento> Get(ClsBanco pBanco)
        {
            if (pBanco == null) throw new Exception("Banco não informado.");

            List<ClsEspecieDocumento> especies;

            if (pBanco.TipoLayoutBoleto == EnumTipoLayoutBoleto.CNAB240)
            {
                // Builds one CNAB240 species for each enum value, each tied to the account's bank.
                especies = ClsStatica.ClsEnums.GetValues<EnumEspecieDocumentoCNAB240>().Select(especie => (ClsEspecieDocumento)new ClsEspecieDocumentoCNAB240(especie, pBanco.GetBanco())).ToList();
            }
            else
            {
                List<ClsEspecieDocumento> cedentes = new List<ClsEspecieDocumento>();

                switch (pBanco.GetBanco())
                {
                    case EnumBanco.Sicredi:
                        // Builds one instance per defined enum member, so the list follows the
                        // enum's declared values.
                        foreach (Sicredi.EspecieDocumentoSicredi esp in Enum.GetValues(typeof(Sicredi.EspecieDocumentoSicredi))) cedentes.Add(new Sicredi.ClsEspecieDocumentoSicredi(esp));
                        break;
                    case EnumBanco.Bradesco:
                        foreach (Bradesco.EspecieDocumentoBradesco esp in Enum.GetValues(typeof(Bradesco.EspecieDocumentoBradesco))) cedentes.Add(new Bradesco.ClsEspecieDocumentoBradesco(esp));
                        break;
                    case EnumBanco.Banrisul:
                        // Banrisul and Caixa return a one-element list, matching the single class
                        // the code lookup returns.
                        cedentes.Add(new Banrisul.ClsEspecieDocumentoBanrisul());
                        break;
                    case EnumBanco.Caixa:
                        cedentes.Add(new ClsEspecieDocumentoCaixa());
                        break;
                    case EnumBanco.Itau:
                        foreach (EnumEspecieDocumentoItau esp in Enum.GetValues(typeof(EnumEspecieDocumentoItau))) cedentes.Add(new ClsEspecieDocumentoItau(esp));
                        break;
                    case EnumBanco.Brasil:
                        foreach (EnumEspecieDocumentoBrasil esp in Enum.GetValues(typeof(EnumEspecieDocumentoBrasil))) cedentes.Add(new ClsEspecieDocumentoBrasil(esp));
                        break;
                    case EnumBanco.Santander:
                        foreach (Santander.EnumEspecieDocumentoSantander esp in Enum.GetValues(typeof(Santander.EnumEspecieDocumentoSantander))) cedentes.Add(new Santander.ClsEspecieDocumentoSantander(esp));
                        break;
                    default: throw new Exception("Busca das espécies de documento não implementada para o banco \"" + pBanco.Nome + "\".");
                }

                especies = cedentes;
            }

            return especies;
        }
    }
}
