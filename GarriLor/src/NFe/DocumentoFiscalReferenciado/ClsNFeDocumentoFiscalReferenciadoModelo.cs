/*
 * Keeps a fixed catalogue of model codes for referenced fiscal documents and resolves a code or a
 * note model to its catalogue entry. The parameterless Get builds the shared list on its first
 * call and returns that same list afterwards. The lookup by code searches that list and throws
 * when nothing matches. GetByModeloNF maps enum values onto codes through that lookup.
 */
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;

namespace GarriLor.NFe.DocumentoFiscalReferenciado
{
    public class ClsNFeDocumentoFiscalReferenciadoModelo
    {
        #region [ Propriedades da classe ]

        public const string COD_MODELO_01 = "01";
        public const string COD_MODELO_02 = "02";
        public const string COD_MODELO_04 = "04";
        public const string COD_MODELO_2B = "2B";
        public const string COD_MODELO_2C = "2C";
        public const string COD_MODELO_2D = "2D";
        public const string COD_MODELO_55 = "55"; // NFe
        public const string COD_MODELO_57 = "57";
        public const string COD_MODELO_65 = "65"; // NFCe
        public const string COD_MODELO_59 = "59"; // CFe

        /// <summary>
        /// Null until the first call to Get() fills it; later calls reuse this list instead of
        /// building a new one.
        /// </summary>
        private static List<ClsNFeDocumentoFiscalReferenciadoModelo> _modelos = null;

        private string _modelo = null;
        public string Modelo
        {
            get { return _modelo; }
        }

        #endregion

        /// <summary>
        /// Private, so the ten entries built in Get() are the only instances that can exist.
        /// </summary>
        private ClsNFeDocumentoFiscalReferenciadoModelo(string pModelo)
        {
            _modelo = pModelo;
        }

        public static List<ClsNFeDocumentoFiscalReferenciadoModelo> Get()
        {
            if (_modelos == null)
            {
                // Callers of Get() see entries in this order, with 55 first.
                _modelos = new List<ClsNFeDocumentoFiscalReferenciadoModelo>()
                {
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_55),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_01),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_02),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_04),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_57),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_2B),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_2C),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_2D),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_65),
                    new ClsNFeDocumentoFiscalReferenciadoModelo(COD_MODELO_59),
                };
            }

            return _modelos;
        }

        public static ClsNFeDocumentoFiscalReferenciadoModelo Get(string pModelo)
        {
            // The match is exact, case-sensitive string equality, so "2b" or " 55" finds nothing
            // and throws. A null code also throws, since no entry has a null model.
            ClsNFeDocumentoFiscalReferenciadoModelo enMotivo = Get().Find(it => it.Modelo == pModelo);
            if (enMotivo == null)
                throw new Exception("Modelo de documento fiscal referenciado não encontrado: " + pModelo);

            return enMotivo;
        }

        public static ClsNFeDocumentoFiscalReferenciadoModelo GetByModeloNF(EnumModeloNF pModeloNF)
        {
            switch (pModeloNF)
            {
                case EnumModeloNF.NF:
                    return Get(COD_MODELO_01);
                case EnumModeloNF.NFProdutor:
                    return Get(COD_MODELO_04);
                case EnumModeloNF.NFe:
                    return Get(COD_MODELO_55);
                case EnumModeloNF.CFe:
                    return Get(COD_MODELO_59);
                case EnumModeloNF.NFCe:
                    return Get(COD_MODELO_65);
                // These enum values have no entry in the catalogue, so they are rejected rather
                // than mapped to a code.
                case EnumModeloNF.NTContaEnergiaEletrica:
                case EnumModeloNF.NFServicoComunicacao:
                case EnumModeloNF.NFServicoTelecomunicacoes:
                case EnumModeloNF.NaoInformado:
                    throw new Exception("Modelo da nota fiscal inválido.");
                // Reached by any enum value not listed above, such as an integer cast to
                // EnumModeloNF that names no member.
                default:
                    throw new Exception("Modelo da nota fiscal não identificado.");
            }
        }
    }
}
