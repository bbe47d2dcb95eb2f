/*
 * Keeps a fixed in-memory table of presumed-credit codes, each marking whether an IBS credit and a
 * CBS credit may be given. Codes are looked up by exact string match, which is what
 * ClsEventoNFeItem.Validar relies on.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarriLor.NFe.EventosNFe {
    public static class ClsTabelaCredPresHelper {
        /// <summary>
        /// Thirteen entries with codes "1" to "13", and each entry allows at least one of the two
        /// credits.
        /// </summary>
        public static readonly List<ClsTabelaCredPresItem> TabelaCredPres =
            new List<ClsTabelaCredPresItem>() {
                new ClsTabelaCredPresItem { CCredPres = "1", IndGCBSCredPres = true, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "2", IndGCBSCredPres = true, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "3", IndGCBSCredPres = true, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "4", IndGCBSCredPres = true, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "5", IndGCBSCredPres = true, IndGIBSCredPres = false },
                new ClsTabelaCredPresItem { CCredPres = "6", IndGCBSCredPres = true, IndGIBSCredPres = false },
                new ClsTabelaCredPresItem { CCredPres = "7", IndGCBSCredPres = false,  IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "8", IndGCBSCredPres = false, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "9", IndGCBSCredPres = false, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "10", IndGCBSCredPres = true, IndGIBSCredPres = false },
                new ClsTabelaCredPresItem { CCredPres = "11", IndGCBSCredPres = false, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "12", IndGCBSCredPres = false, IndGIBSCredPres = true },
                new ClsTabelaCredPresItem { CCredPres = "13", IndGCBSCredPres = true, IndGIBSCredPres = false },
        };

        /// <summary>
        /// Uses ordinal, case-sensitive string equality, so "05" or " 5" finds nothing. An unknown
        /// code returns null, which Validar reports as invalid.
        /// </summary>
        public static ClsTabelaCredPresItem GetCredPres(string pCredPres) => TabelaCredPres.FirstOrDefault(it => it.CCredPres == pCredPres);
    }

    public class ClsTabelaCredPresItem {
        public string CCredPres { get; set; }
        /// <summary>
        /// When false, Validar rejects any positive IBS percentage or value on an item with this
        /// code.
        /// </summary>
        public bool IndGIBSCredPres { get; set; }
        public bool IndGCBSCredPres { get; set; }
    }
}
