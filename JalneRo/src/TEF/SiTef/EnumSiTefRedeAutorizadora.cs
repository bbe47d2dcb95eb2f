/*
 * Maps named members to fixed integer codes, and each member also carries a DescriptionAttribute
 * label that differs from its identifier in casing, spacing, accents and punctuation. The whole
 * type is marked obsolete as an error, so any reference to it from other code stops compilation.
 * Values run from 0 to 273 with no gaps, then 275 to 277, 282 and 296, and end with a separate
 * block from 801 to 812 whose identifiers switch to PascalCase. The labels are the only place
 * where the accented and punctuated text is kept.
 */
using System.ComponentModel;

namespace JalneRo.TEF.SiTef
{
    /// <summary>
    /// error: true makes every use of this type a compile error (CS0619) rather than a warning.
    /// Removing the flag would let callers build again against these hard-coded codes instead of
    /// the JSON list the message points to.
    /// </summary>
    [System.Obsolete("As opções de redes autorizadoras estão em um arquivo JSON na pasta do projeto.", error: true)]
    public enum EnumSiTefRedeAutorizadora
    {
        /// <summary>
        /// Zero is default(EnumSiTefRedeAutorizadora), so an unassigned field of this type reads as
        /// this member.
        /// </summary>
        [Description("Outra, não definida")]
        outra_nao_definida = 0,
        /// <summary>
        /// Every member has an explicit value, so reordering or inserting lines never shifts an
        /// existing code. A cast such as (EnumSiTefRedeAutorizadora)1 yields this member.
        /// </summary>
        [Description("Tecban")]
        tecban = 1,
        /// <summary>
        /// The label is attribute metadata only, read through reflection, for example
        /// GetField(name).GetCustomAttribute&lt;DescriptionAttribute&gt;(). It has no effect on the
        /// numeric value or on ToString(), which returns the identifier.
        /// </summary>
        [Description("ITAÚ")]
        itau = 2,
        [Description("BRADESCO")]
        bradesco = 3,
        /// <summary>
        /// The identifier flattens the label: the spaced hyphen collapses to one underscore, spaces
        /// become underscores and the accent is dropped. The name therefore cannot be turned back
        /// into the label without reading the attribute.
        /// </summary>
        [Description("Visanet - Especificação 200001")]
        visanet_especificacao_200001 = 4,
        [Description("Redecard")]
        redecard = 5,
        [Description("Amex")]
        amex = 6,
        [Description("SOLLO")]
        sollo = 7,
        /// <summary>
        /// Label casing is irregular, all caps here and title case nearby, while identifiers stay
        /// lowercase. Comparing a label with ToString() needs both case folding and mapping spaces
        /// to underscores.
        /// </summary>
        [Description("E CAPTURE")]
        e_capture = 8,
        [Description("Serasa")]
        serasa = 9,
        [Description("SPC Brasil")]
        spc_brasil = 10,
        /// <summary>
        /// The DETALHADO variant at 11 is not next to its base entry at 9, so related entries are
        /// not grouped by value and sorting by value scatters them.
        /// </summary>
        [Description("SERASA DETALHADO")]
        serasa_detalhado = 11,
        [Description("TELEDATA")]
        teledata = 12,
        [Description("ACSP")]
        acsp = 13,
        [Description("ACSP DETALHADO")]
        acsp_detalhado = 14,
        [Description("TECBIZ")]
        tecbiz = 15,
        [Description("CDL DF")]
        cdl_df = 16,
        [Description("Repom")]
        repom = 17,
        [Description("STANDBY")]
        standby = 18,
        [Description("EDMCARD")]
        edmcard = 19,
        [Description("CREDICESTA")]
        credicesta = 20,
        [Description("Banrisul")]
        banrisul = 21,
        [Description("ACC CARD")]
        acc_card = 22,
        [Description("Clubcard")]
        clubcard = 23,
        [Description("ACPR")]
        acpr = 24,
        [Description("Vidalink")]
        vidalink = 25,
        /// <summary>
        /// This label already contains an underscore, so here the label equals the identifier in
        /// upper case exactly.
        /// </summary>
        [Description("CCC_WEB")]
        ccc_web = 26,
        [Description("Ediguay")]
        ediguay = 27,
        [Description("Carrefour")]
        carrefour = 28,
        [Description("Softway")]
        softway = 29,
        [Description("Multicheque")]
        multicheque = 30,
        /// <summary>
        /// Accented letters in labels become plain letters in names (í to i here), and every
        /// identifier in this enum uses only ASCII letters, digits and underscores.
        /// </summary>
        [Description("Ticket combustível")]
        ticket_combustivel = 31,
        [Description("YAMADA")]
        yamada = 32,
        [Description("Citibank")]
        citibank = 33,
        [Description("Infocard")]
        infocard = 34,
        [Description("BESC")]
        besc = 35,
        [Description("EMS")]
        ems = 36,
        [Description("CHEQUE CASH")]
        cheque_cash = 37,
        [Description("Central Card")]
        central_card = 38,
        [Description("Drogaraia")]
        drogaraia = 39,
        [Description("OUTRO SERVIÇO")]
        outro_servico = 40,
        [Description("Accor")]
        accor = 41,
        [Description("EPAY GIFT")]
        epay_gift = 42,
        [Description("Parati")]
        parati = 43,
        [Description("TOKORO")]
        tokoro = 44,
        [Description("Coopercred")]
        coopercred = 45,
        [Description("SERVCEL")]
        servcel = 46,
        [Description("Sorocred")]
        sorocred = 47,
        [Description("Vital")]
        vital = 48,
        [Description("SAX FINANCEIRA")]
        sax_financeira = 49,
        [Description("Formosa")]
        formosa = 50,
        [Description("Hipercard")]
        hipercard = 51,
        [Description("Tricard")]
        tricard = 52,
        [Description("CHECK OK")]
        check_ok = 53,
        [Description("Policard")]
        policard = 54,
        [Description("Cetelem Carrefour")]
        cetelem_carrefour = 55,
        [Description("LEADER")]
        leader = 56,
        [Description("Consórcio Credicard Venezuela")]
        consorcio_credicard_venezuela = 57,
        [Description("GAZINCRED")]
        gazincred = 58,
        [Description("Telenet")]
        telenet = 59,
        [Description("Cheque Pré")]
        cheque_pre = 60,
        [Description("Brasil Card")]
        brasil_card = 61,
        [Description("Epharma")]
        epharma = 62,
        [Description("Total")]
        total = 63,
        [Description("Consórcio Amex Venezuela")]
        consorcio_amex_venezuela = 64,
        [Description("GAX")]
        gax = 65,
        [Description("Peralta")]
        peralta = 66,
        [Description("SERVIDOR PAGAMENTO")]
        servidor_pagamento = 67,
        [Description("BANESE")]
        banese = 68,
        [Description("RESOMAQ")]
        resomaq = 69,
        [Description("Sysdata")]
        sysdata = 70,
        [Description("CDL POA")]
        cdl_poa = 71,
        [Description("BIGCARD")]
        bigcard = 72,
        [Description("DTRANSFER")]
        dtransfer = 73,
        [Description("VIAVAREJO")]
        viavarejo = 74,
        [Description("CHECK EXPRESS")]
        check_express = 75,
        [Description("Givex")]
        givex = 76,
        [Description("Valecard")]
        valecard = 77,
        [Description("Portal Card")]
        portal_card = 78,
        [Description("Banpara")]
        banpara = 79,
        [Description("SOFTNEX")]
        softnex = 80,
        [Description("SUPERCARD")]
        supercard = 81,
        [Description("GetNet")]
        getnet = 82,
        [Description("Prevsaude")]
        prevsaude = 83,
        [Description("BANCO POTTENCIAL")]
        banco_pottencial = 84,
        [Description("SOPHUS")]
        sophus = 85,
        /// <summary>
        /// A trailing number in the label becomes a _2 suffix. Later members such as leader_2 and
        /// check_express_2 follow the same rule, which keeps each name distinct from its base
        /// entry.
        /// </summary>
        [Description("MARISA 2")]
        marisa_2 = 86,
        [Description("MAXICRED")]
        maxicred = 87,
        [Description("BLACKHAWK")]
        blackhawk = 88,
        [Description("EXPANSIVA")]
        expansiva = 89,
        [Description("SAS NT")]
        sas_nt = 90,
        [Description("LEADER 2")]
        leader_2 = 91,
        [Description("SOMAR")]
        somar = 92,
        [Description("CETELEM AURA")]
        cetelem_aura = 93,
        [Description("CABAL")]
        cabal = 94,
        [Description("CREDSYSTEM")]
        credsystem = 95,
        [Description("Banco Provincial")]
        banco_provincial = 96,
        [Description("CARTESYS")]
        cartesys = 97,
        [Description("CISA")]
        cisa = 98,
        [Description("TRNCENTRE")]
        trncentre = 99,
        [Description("ACPR D")]
        acpr_d = 100,
        [Description("CARDCO")]
        cardco = 101,
        [Description("CHECK CHECK")]
        check_check = 102,
        [Description("CADASA")]
        cadasa = 103,
        [Description("PRIVATE BRADESCO")]
        private_bradesco = 104,
        [Description("CREDMAIS")]
        credmais = 105,
        [Description("GWCEL")]
        gwcel = 106,
        [Description("CHECK EXPRESS 2")]
        check_express_2 = 107,
        [Description("GETNET PBM")]
        getnet_pbm = 108,
        [Description("USECRED")]
        usecred = 109,
        [Description("SERV VOUCHER")]
        serv_voucher = 110,
        [Description("TREDENEXX")]
        tredenexx = 111,
        [Description("Bonus Presente Carrefour")]
        bonus_presente_carrefour = 112,
        [Description("CREDISHOP")]
        credishop = 113,
        [Description("ESTAPAR")]
        estapar = 114,
        [Description("Banco Ibi")]
        banco_ibi = 115,
        [Description("WORKERCARD")]
        workercard = 116,
        [Description("Telecheque")]
        telecheque = 117,
        [Description("OBOE")]
        oboe = 118,
        [Description("PROTEGE")]
        protege = 119,
        [Description("SERASA CARDS")]
        serasa_cards = 120,
        [Description("Hotcard")]
        hotcard = 121,
        [Description("Banco Panamericano")]
        banco_panamericano = 122,
        [Description("Banco Mercantil")]
        banco_mercantil = 123,
        [Description("Sigacred")]
        sigacred = 124,
        /// <summary>
        /// This label uses an en dash, not the hyphen used at value 4. The identifier also drops
        /// the dot, so 4.1 becomes 41. A text comparison of the two specification labels has to
        /// allow for both differences.
        /// </summary>
        [Description("Visanet – Especificação 4.1")]
        visanet_especificacao_41 = 125,
        [Description("SPTRANS")]
        sptrans = 126,
        [Description("PRESENTE MARISA")]
        presente_marisa = 127,
        [Description("COOPLIFE")]
        cooplife = 128,
        [Description("BOD")]
        bod = 129,
        [Description("G CARD")]
        g_card = 130,
        [Description("TCREDIT")]
        tcredit = 131,
        [Description("SISCRED")]
        siscred = 132,
        [Description("FOXWINCARDS")]
        foxwincards = 133,
        [Description("CONVCARD")]
        convcard = 134,
        [Description("Voucher")]
        voucher = 135,
        [Description("EXPAND CARDS")]
        expand_cards = 136,
        [Description("Ultragaz")]
        ultragaz = 137,
        [Description("Qualicard")]
        qualicard = 138,
        [Description("HSBC UK")]
        hsbc_uk = 139,
        [Description("Wappa")]
        wappa = 140,
        [Description("SQCF")]
        sqcf = 141,
        [Description("INTELLISYS")]
        intellisys = 142,
        [Description("BOD DÉBITO")]
        bod_debito = 143,
        [Description("ACCREDITO")]
        accredito = 144,
        [Description("COMPROCARD")]
        comprocard = 145,
        [Description("ORGCARD")]
        orgcard = 146,
        [Description("MINASCRED")]
        minascred = 147,
        [Description("Farmácia Popular")]
        farmacia_popular = 148,
        [Description("Fidelidade Mais")]
        fidelidade_mais = 149,
        [Description("ITAÚ SHOPLINE")]
        itau_shopline = 150,
        [Description("CDL RIO")]
        cdl_rio = 151,
        [Description("FORTCARD")]
        fortcard = 152,
        [Description("PAGGO")]
        paggo = 153,
        [Description("SMARTNET")]
        smartnet = 154,
        [Description("INTERFARMACIA")]
        interfarmacia = 155,
        [Description("VALECON")]
        valecon = 156,
        /// <summary>
        /// The tilde and the acute accent both drop, giving cartao_evangelico. Cedilla flattens the
        /// same way elsewhere, as in n_servicos.
        /// </summary>
        [Description("CARTÃO EVANGÉLICO")]
        cartao_evangelico = 157,
        [Description("VEGASCARD")]
        vegascard = 158,
        [Description("SCCARD")]
        sccard = 159,
        [Description("ORBITALL")]
        orbitall = 160,
        [Description("ICARDS")]
        icards = 161,
        [Description("FACILCARD")]
        facilcard = 162,
        [Description("FIDELIZE")]
        fidelize = 163,
        [Description("FINAMAX")]
        finamax = 164,
        [Description("BANCO GE")]
        banco_ge = 165,
        [Description("UNIK")]
        unik = 166,
        [Description("TIVIT")]
        tivit = 167,
        [Description("VALIDATA")]
        validata = 168,
        [Description("BANESCARD")]
        banescard = 169,
        [Description("CSU CARREFOUR")]
        csu_carrefour = 170,
        [Description("VALESHOP")]
        valeshop = 171,
        [Description("SOMAR CARD")]
        somar_card = 172,
        [Description("OMNION")]
        omnion = 173,
        [Description("CONDOR")]
        condor = 174,
        /// <summary>
        /// This label has no separator, so the name has none either. The entry at 18 is a separate
        /// member with its own value.
        /// </summary>
        [Description("STANDBYDUP")]
        standbydup = 175,
        [Description("BPAG BOLDCRON")]
        bpag_boldcron = 176,
        [Description("MARISA SAX SYSIN")]
        marisa_sax_sysin = 177,
        [Description("STARFICHE")]
        starfiche = 178,
        [Description("ACE SEGUROS")]
        ace_seguros = 179,
        [Description("TOP CARD")]
        top_card = 180,
        [Description("GETNET LAC")]
        getnet_lac = 181,
        [Description("UP SIGHT")]
        up_sight = 182,
        [Description("MAR")]
        mar = 183,
        [Description("FUNCIONAL CARD")]
        funcional_card = 184,
        [Description("PHARMA SYSTEM")]
        pharma_system = 185,
        [Description("NEUS")]
        neus = 186,
        [Description("SICREDI")]
        sicredi = 187,
        [Description("ESCALENA")]
        escalena = 188,
        [Description("N SERVIÇOS")]
        n_servicos = 189,
        [Description("CSF CARREFOUR")]
        csf_carrefour = 190,
        [Description("ATP")]
        atp = 191,
        [Description("AVST")]
        avst = 192,
        [Description("ALGORIX")]
        algorix = 193,
        [Description("AMEX EMV")]
        amex_emv = 194,
        [Description("COMPREMAX")]
        compremax = 195,
        [Description("LIBERCARD")]
        libercard = 196,
        [Description("SEICON")]
        seicon = 197,
        [Description("SERASA AUTORIZ CRÉDITO")]
        serasa_autoriz_credito = 198,
        [Description("SMARTN")]
        smartn = 199,
        [Description("PLATCO")]
        platco = 200,
        [Description("SMARTNET EMV")]
        smartnet_emv = 201,
        [Description("PROSA MÉXICO")]
        prosa_mexico = 202,
        [Description("PEELA")]
        peela = 203,
        [Description("NUTRIK")]
        nutrik = 204,
        [Description("GOLDENFARMA PBM")]
        goldenfarma_pbm = 205,
        [Description("GLOBAL PAYMENTS")]
        global_payments = 206,
        [Description("ELAVON")]
        elavon = 207,
        [Description("CTF")]
        ctf = 208,
        [Description("BANESTIK")]
        banestik = 209,
        [Description("VISA ARG")]
        visa_arg = 210,
        [Description("AMEX ARG")]
        amex_arg = 211,
        [Description("POSNET ARG")]
        posnet_arg = 212,
        [Description("AMEX MÉXICO")]
        amex_mexico = 213,
        [Description("ELETROZEMA")]
        eletrozema = 214,
        [Description("BARIGUI")]
        barigui = 215,
        [Description("SIMEC")]
        simec = 216,
        [Description("SGF")]
        sgf = 217,
        [Description("HUG")]
        hug = 218,
        [Description("CARTÃO CONSIGNUM CARTÃO METTACARD")]
        cartao_consignum_cartao_mettacard = 219,
        [Description("DDTOTAL")]
        ddtotal = 220,
        [Description("CARTÃO QUALIDADE")]
        cartao_qualidade = 221,
        [Description("REDECONV")]
        redeconv = 222,
        [Description("NUTRICARD")]
        nutricard = 223,
        [Description("DOTZ")]
        dotz = 224,
        [Description("PREMIAÇÕES RAIZEN")]
        premiacoes_raizen = 225,
        [Description("TROCO SOLIDÁRIO")]
        troco_solidario = 226,
        [Description("AMBEV SÓCIO TORCEDOR")]
        ambev_socio_torcedor = 227,
        [Description("SEMPRE")]
        sempre = 228,
        [Description("FIRST DATA")]
        first_data = 229,
        [Description("COCIPA")]
        cocipa = 230,
        [Description("IBI MÉXICO")]
        ibi_mexico = 231,
        [Description("SIANET")]
        sianet = 232,
        [Description("SGCARDS")]
        sgcards = 233,
        [Description("CIAGROUP")]
        ciagroup = 234,
        [Description("FILLIP")]
        fillip = 235,
        [Description("CONDUCTOR")]
        conductor = 236,
        [Description("LTM RAIZEN")]
        ltm_raizen = 237,
        [Description("INCOMM")]
        incomm = 238,
        [Description("VISA PASS FIRST")]
        visa_pass_first = 239,
        [Description("CENCOSUD")]
        cencosud = 240,
        [Description("HIPERLIFE")]
        hiperlife = 241,
        [Description("SITPOS")]
        sitpos = 242,
        [Description("AGT")]
        agt = 243,
        [Description("MIRA")]
        mira = 244,
        [Description("AMBEV 2 SÓCIO TORCEDOR")]
        ambev_2_socio_torcedor = 245,
        [Description("JGV")]
        jgv = 246,
        [Description("CREDSAT")]
        credsat = 247,
        [Description("BRAZILIAN CARD")]
        brazilian_card = 248,
        [Description("RIACHUELO")]
        riachuelo = 249,
        [Description("ITS RAIZEN")]
        its_raizen = 250,
        [Description("SIMCRED")]
        simcred = 251,
        [Description("BANCRED CARD")]
        bancred_card = 252,
        [Description("CONEKTA")]
        conekta = 253,
        [Description("SOFTCARD")]
        softcard = 254,
        [Description("ECOPAG")]
        ecopag = 255,
        /// <summary>
        /// An &amp; cannot appear in a C# identifier, so the &amp; in this label and in the next
        /// one is written as the letter e in the name.
        /// </summary>
        [Description("C&A AUTOMAÇÃO IBI")]
        cea_automacao_ibi = 256,
        [Description("C&A PARCERIAS BRADESCARD")]
        cea_parcerias_bradescard = 257,
        [Description("OGLOBA")]
        ogloba = 258,
        [Description("BANESE VOUCHER")]
        banese_voucher = 259,
        [Description("RAPP")]
        rapp = 260,
        [Description("Monitora POS")]
        monitora_pos = 261,
        [Description("SOLLUS")]
        sollus = 262,
        [Description("FITCARD")]
        fitcard = 263,
        [Description("ADIANTI")]
        adianti = 264,
        [Description("STONE")]
        stone = 265,
        [Description("DMCARD")]
        dmcard = 266,
        [Description("ICATU 2")]
        icatu_2 = 267,
        [Description("FARMASEG")]
        farmaseg = 268,
        [Description("BIZ")]
        biz = 269,
        [Description("SEMPARAR RAIZEN")]
        semparar_raizen = 270,
        [Description("Card SE")]
        card_se = 271,
        [Description("PBM GLOBAL")]
        pbm_global = 272,
        /// <summary>
        /// No member follows at 274. A raw 274 makes Enum.IsDefined return false, its ToString() is
        /// just "274", and there is no Description to find for it.
        /// </summary>
        [Description("PAYSMART")]
        paysmart = 273,
        [Description("ONEBOX")]
        onebox = 275,
        [Description("CARTO")]
        carto = 276,
        [Description("WAYUP")]
        wayup = 277,
        /// <summary>
        /// The single-word label GetCard is split into get_card. The values 278 to 281 have no
        /// members and come before it.
        /// </summary>
        [Description("GetCard")]
        get_card = 282,
        /// <summary>
        /// After 282 the next code is 296, so 283 to 295 are undefined.
        /// </summary>
        [Description("Safra")]
        safra = 296,
        /// <summary>
        /// Values jump from 296 to 801, and from here to 812 the names are PascalCase with no
        /// separators. A lookup that expects lower snake_case will miss this whole block.
        /// </summary>
        [Description("CB Banco do Brasil")]
        CBBancodoBrasil = 801,
        [Description("CB Interchange")]
        CBInterchange = 802,
        [Description("CB Bank Boston")]
        CBBankBoston = 803,
        [Description("CB Cef")]
        CBCef = 804,
        [Description("CB Bradesco")]
        CBBradesco = 805,
        [Description("CB Safra")]
        CBSafra = 806,
        [Description("CB Santander")]
        CBSantander = 807,
        /// <summary>
        /// This is the exception in the 801 to 812 block: label and identifier both keep an
        /// underscore, while the other members use a space in the label and nothing in the name.
        /// </summary>
        [Description("CB_Hsbc")]
        CB_Hsbc = 808,
        [Description("CB Bancoob")]
        CBBancoob = 809,
        [Description("CB CorbanSe")]
        CBCorbanSe = 810,
        [Description("CB GXS")]
        CBGXS = 811,
        /// <summary>
        /// This is the highest value, 812, well within the default int underlying type. The
        /// trailing comma is legal C# and lets a new member be appended without editing this line.
        /// </summary>
        [Description("CB Itau")]
        CBItau = 812,
    }
}
