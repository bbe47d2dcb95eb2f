/*
 * Defines fixed option sets: SAT and MFE fiscal device models, TEF payment systems and a symmetric
 * cipher choice. Each device and TEF member carries a Description attribute holding its display
 * text, while CryptProvider members carry none.
 */
using FenvoVex;
using static FenvoVex.ClsStatica;
using System.ComponentModel;

namespace LinkConfig
{
    /// <summary>
    /// Every value is set explicitly, so reordering members does not change the number any member
    /// converts to.
    /// </summary>
    public enum EnumEquipamentoSAT
    {
        [Description("Emulador")]
        Emulador = 0,

        [Description("Daruma")]
        Daruma = 1,

        [Description("Bematech")]
        Bematech = 2,

        [Description("Tanca")]
        Tanca = 3,

        [Description("Kryptus")]
        Kryptus = 4,

        [Description("Dimep")]
        Dimep = 5,

        [Description("Elgin - Linker I")]
        Elgin_Linker1 = 6,

        [Description("Elgin - Linker II")]
        Elgin_Linker2 = 7,

        [Description("Elgin - Smart")]
        Elgin_Smart = 8,

        [Description("Epson")]
        Epson = 9,

        [Description("Nitere")]
        Nitere = 10,

        [Description("Sweda")]
        Sweda = 11,

        /// <summary>
        /// The Description text here differs from the member name, so code that shows the attribute
        /// and code that uses the name give different strings.
        /// </summary>
        [Description("Control iD")]
        BrileDex = 12,

        [Description("GerSat")]
        Gertec = 13,

        [Description("Care")]
        Care =14,

        [Description("Jetway")]
        Jetway =15

    }


    /// <summary>
    /// Numbering restarts at 0 apart from EnumEquipamentoSAT, so Tanca is 0 here but 3 there, and
    /// the two enums' integers cannot be swapped for each other.
    /// </summary>
    public enum EnumEquipamentoMFE
    {
        [Description("Tanca")]
        Tanca = 0,

        [Description("Elgin - Smart MFE")]
        Elgin_SmartMFE = 1,

        [Description("Elgin - Linker C1")]
        Elgin_LinkerC1 = 2,

        [Description("Dimep")]
        Dimep = 3,

        [Description("Gertec - GerMFE")]
        Gertec_GerMFE = 4,

        [Description("CS Devices")]
        Cs_devices = 5

    }

    public enum EnumSistemaTEF
    {
        [Description("VsPague")]
        VsPague = 0,

        [Description("SiTef")]
        SiTef = 1,

        [Description("Scope")]
        Scope = 2,

    }


    public enum CryptProvider
    {
        Rijndael = 0,
        RC2 = 1,
        DES = 2,
        TripleDES = 3
    }






}
