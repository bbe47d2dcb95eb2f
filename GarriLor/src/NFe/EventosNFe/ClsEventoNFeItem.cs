/*
 * Holds one item of an NFe event and stores it in the nfe_evento_item table through Npgsql
 * commands run by the framework's database object. Which fields Validar checks depends on flags of
 * the owning ClsEventoNFe. The credit code is checked against ClsTabelaCredPresHelper. Save and
 * Update both validate before building their commands, and Save writes the generated key back into
 * Id. Get rebuilds all items of an event, each pointing at the event instance passed in.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using FenvoVex.Extensions;
using System.Data;

namespace GarriLor.NFe.EventosNFe {
    public class ClsEventoNFeItem {
        
        /// <summary>
        /// Database key, zero until Save assigns the value returned by the insert; Delete uses it
        /// to find the row.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Owning event, required by Validar and Save; its flags decide which of the other fields
        /// are validated.
        /// </summary>
        public ClsEventoNFe Evento { get; set; }
        public int NItem { get; set; }
        public decimal VIbs { get; set; }
        public decimal VCbs { get; set; }
        public decimal VBcCredPres { get; set; }
        public string CCredPres { get; set; }
        public decimal PCredPresIbs { get; set; }
        public decimal VCredPresIbs { get; set; }
        public decimal PCredPresCbs { get; set; }
        public decimal VCredPresCbs { get; set; }
        public decimal Quantidade { get; set; }
        public string Unidade { get; set; }
        public decimal VIbsEstoque { get; set; }
        public decimal VCbsEstoque { get; set; }

        /// <summary>
        /// Leaves the strings null; Save and Update store null strings as empty strings.
        /// </summary>
        public ClsEventoNFeItem() { }

        /// <summary>
        /// Blank item for an event, with numbers at zero and code and unit empty. Validar rejects
        /// it when the event needs an item number, since 0 is out of range, or a credit code, since
        /// the code is empty.
        /// </summary>
        public ClsEventoNFeItem(ClsEventoNFe evento) :
            this(0, evento, 0, 0, 0, 0, string.Empty, 0, 0, 0, 0, 0, string.Empty, 0, 0) { }

        /// <summary>
        /// Shorter form for items without presumed credit or stock values: those are set to zero
        /// and the credit code to an empty string.
        /// </summary>
        public ClsEventoNFeItem(long id, ClsEventoNFe evento, int nItem, decimal vIbs, decimal vCbs, decimal quantidade, string unidade) :
            this(id, evento, nItem, vIbs, vCbs, 0, string.Empty, 0, 0, 0, 0, quantidade, unidade, 0, 0) { }

        public ClsEventoNFeItem(long id, ClsEventoNFe evento, int nItem, decimal vIbs, decimal vCbs, decimal vBcCredPres, string cCredPres, decimal pCredPresIbs, decimal vCredPresIbs, decimal pCredPresCbs, decimal vCredPresCbs, decimal quantidade, string unidade, decimal vIbsEstoque, decimal vCbsEstoque) {
            Id = id;
            Evento = evento;
            NItem = nItem;
            VIbs = vIbs;
            VCbs = vCbs;
            VBcCredPres = vBcCredPres;
            CCredPres = cCredPres;
            PCredPresIbs = pCredPresIbs;
            VCredPresIbs = vCredPresIbs;
            PCredPresCbs = pCredPresCbs;
            VCredPresCbs = vCredPresCbs;
            Quantidade = quantidade;
            Unidade = unidade;
            VIbsEstoque = vIbsEstoque;
            VCbsEstoque = vCbsEstoque;
        }

        /// <summary>
        /// MemberwiseClone copies every property value as it stands, then the copy is attached to
        /// the given event, so cloned items do not keep pointing at the source event.
        /// </summary>
        public ClsEventoNFeItem Clone(ClsEventoNFe evento) {
            var c = (ClsEventoNFeItem)MemberwiseClone();
            c.Evento = evento;
            return c;
        }

        public void Validar() {
            // Checked first because every later rule reads a flag from Evento.
            if (Evento == null) throw new Exception("Evento não informado.");

            if (Evento.TemNItem) {
                // Accepts 1 through 999. For example, 0 or 1000 throws when the event carries item
                // numbers, while any value passes when it does not.
                if (NItem <= 0 || NItem > 999) throw new Exception("Número do item inválido.");
            }

            if (Evento.TemIbsCbsItem) {
                if (VIbs < 0) throw new Exception("Valor do IBS inválido.");
                if (VCbs < 0) throw new Exception("Valor da CBS inválido.");
            }

            //Validação do crédito presumido
            if (Evento.TemCreditoPresumido) {
                // An empty or whitespace code fails here, before the table lookup.
                if (string.IsNullOrWhiteSpace(CCredPres)) throw new Exception("Código de classificação do crédito presumido não informado.");
                var tabCredPresItem = ClsTabelaCredPresHelper.GetCredPres(CCredPres);
                if (tabCredPresItem == null) throw new Exception("Código de classificação do crédito presumido " + CCredPres + " inválido.");
                // The table entry says which credits the code allows, and only positive amounts
                // for a disallowed credit are rejected. For example, code "5" has IndGIBSCredPres
                // false, so a PCredPresIbs of 2.5 throws while 0 passes.
                if (!tabCredPresItem.IndGIBSCredPres && PCredPresIbs > 0) throw new Exception("Percentual do crédito presumido IBS inválido para o CCredPres " + CCredPres + ".");
                if (!tabCredPresItem.IndGIBSCredPres && VCredPresIbs > 0) throw new Exception("Valor do crédito presumido IBS inválido para o CCredPres " + CCredPres + ".");
                if (!tabCredPresItem.IndGCBSCredPres && PCredPresCbs > 0) throw new Exception("Percentual do crédito presumido CBS inválido para o CCredPres " + CCredPres + ".");
                if (!tabCredPresItem.IndGCBSCredPres && VCredPresCbs > 0) throw new Exception("Valor do crédito presumido CBS inválido para o CCredPres " + CCredPres);
            }

            if (Evento.TemQtdEstoque) {
                // Zero quantity passes; only negatives are rejected.
                if (Quantidade < 0) throw new Exception("Quantidade inválida.");
                if (string.IsNullOrWhiteSpace(Unidade)) throw new Exception("Unidade não informada.");
                // Stock tax values are checked only when the event also has the stock-quantity
                // flag, because this test sits inside that block.
                if (Evento.TemIbsCbsEstoque) {
                    if (VIbsEstoque < 0) throw new Exception("Valor do IBS do estoque inválido.");
                    if (VCbsEstoque < 0) throw new Exception("Valor do CBS do estoque inválido.");
                }
            }
        }

        public void Save() {
            // Validation runs before the command is built, so an invalid item throws without
            // writing anything. It also ensures Evento is not null when Evento.Id is read below.
            Validar();
            var c = new NpgsqlCommand(@"
                INSERT INTO nfe_evento_item
                (
                    id_nfe_evento,
                    n_item,
                    v_ibs,
                    v_cbs,
                    v_bc_cred_pres,
                    c_cred_pres,
                    p_cred_pres_ibs,
                    v_cred_pres_ibs,
                    p_cred_pres_cbs,
                    v_cred_pres_cbs,
                    quantidade,
                    unidade,
                    v_ibs_estoque,
                    v_cbs_estoque
                ) VALUES (
                    @id_nfe_evento,
                    @n_item,
                    @v_ibs,
                    @v_cbs,
                    @v_bc_cred_pres,
                    @c_cred_pres,
                    @p_cred_pres_ibs,
                    @v_cred_pres_ibs,
                    @p_cred_pres_cbs,
                    @v_cred_pres_cbs,
                    @quantidade,
                    @unidade,
                    @v_ibs_estoque,
                    @v_cbs_estoque
                ) RETURNING id_nfe_evento_item;");

            c.Parameters.AddWithValue("@id_nfe_evento", Evento.Id);
            c.Parameters.AddWithValue("@n_item", NItem);
            c.Parameters.AddWithValue("@v_ibs", VIbs);
            c.Parameters.AddWithValue("@v_cbs", VCbs);
            c.Parameters.AddWithValue("@v_bc_cred_pres", VBcCredPres);
            // A null code is stored as an empty string.
            c.Parameters.AddWithValue("@c_cred_pres", (CCredPres ?? string.Empty));
            c.Parameters.AddWithValue("@p_cred_pres_ibs", PCredPresIbs);
            c.Parameters.AddWithValue("@v_cred_pres_ibs", VCredPresIbs);
            c.Parameters.AddWithValue("@p_cred_pres_cbs", PCredPresCbs);
            c.Parameters.AddWithValue("@v_cred_pres_cbs", VCredPresCbs);
            c.Parameters.AddWithValue("@quantidade", Quantidade);
            c.Parameters.AddWithValue("@unidade", (Unidade ?? string.Empty));
            c.Parameters.AddWithValue("@v_ibs_estoque", VIbsEstoque);
            c.Parameters.AddWithValue("@v_cbs_estoque", VCbsEstoque);
            // The RETURNING clause yields the new key, which is cast to long and stored in Id so
            // later Update or Delete calls can target the row.
            Id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(c);
        }

        /// <summary>
        /// Writes the values of pItem, not of this instance, to the row keyed by pItem.Id. pItem is
        /// validated first, so nothing is written when it fails.
        /// </summary>
        public void Update(ClsEventoNFeItem pItem) {
            pItem.Validar();
            var c = new NpgsqlCommand(@"
                UPDATE nfe_evento_item SET
                    n_item = @n_item,
                    v_ibs = @v_ibs,
                    v_cbs = @v_cbs,
                    v_bc_cred_pres = @v_bc_cred_pres,
                    c_cred_pres = @c_cred_pres,
                    p_cred_pres_ibs = @p_cred_pres_ibs,
                    v_cred_pres_ibs = @v_cred_pres_ibs,
                    p_cred_pres_cbs = @p_cred_pres_cbs,
                    v_cred_pres_cbs = @v_cred_pres_cbs,
                    quantidade = @quantidade,
                    unidade = @unidade,
                    v_ibs_estoque = @v_ibs_estoque,
                    v_cbs_estoque = @v_cbs_estoque
                WHERE
                    id_nfe_evento_item = @id_nfe_evento_item;");
            c.Parameters.AddWithValue("@n_item", pItem.NItem);
            c.Parameters.AddWithValue("@v_ibs", pItem.VIbs);
            c.Parameters.AddWithValue("@v_cbs", pItem.VCbs);
            c.Parameters.AddWithValue("@v_bc_cred_pres", pItem.VBcCredPres);
            c.Parameters.AddWithValue("@c_cred_pres", (pItem.CCredPres ?? string.Empty));
            c.Parameters.AddWithValue("@p_cred_pres_ibs", pItem.PCredPresIbs);
            c.Parameters.AddWithValue("@v_cred_pres_ibs", pItem.VCredPresIbs);
            c.Parameters.AddWithValue("@p_cred_pres_cbs", pItem.PCredPresCbs);
            c.Parameters.AddWithValue("@v_cred_pres_cbs", pItem.VCredPresCbs);
            c.Parameters.AddWithValue("@quantidade", pItem.Quantidade);
            c.Parameters.AddWithValue("@unidade", (pItem.Unidade ?? string.Empty));
            c.Parameters.AddWithValue("@v_ibs_estoque", pItem.VIbsEstoque);
            c.Parameters.AddWithValue("@v_cbs_estoque", pItem.VCbsEstoque);
            // The row is matched by pItem.Id, so pItem must carry the key assigned by Save or read
            // by Get.
            c.Parameters.AddWithValue("@id_nfe_evento_item", pItem.Id);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(c);
        }

        /// <summary>
        /// Removes the row matching Id without any validation; the instance keeps its Id
        /// afterwards.
        /// </summary>
        public void Delete() {
            var c = new NpgsqlCommand(@"
                DELETE FROM nfe_evento_item WHERE id_nfe_evento_item = @id_nfe_evento_item;");
            c.Parameters.AddWithValue("@id_nfe_evento_item", Id);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(c);
        }

        /// <summary>
        /// Loads the event's items ordered by n_item. The read callback builds one item per row and
        /// gives each the same evento instance instead of loading the event again.
        /// </summary>
        public static List<ClsEventoNFeItem> Get(ClsEventoNFe evento) {
            var itens = new List<ClsEventoNFeItem>();
            var c = new NpgsqlCommand(@"
                SELECT 
                    id_nfe_evento_item, 
                    id_nfe_evento, 
                    n_item, 
                    v_ibs, 
                    v_cbs, 
                    v_bc_cred_pres, 
                    c_cred_pres, 
                    p_cred_pres_ibs, 
                    v_cred_pres_ibs, 
                    p_cred_pres_cbs, 
                    v_cred_pres_cbs, 
                    quantidade, 
                    unidade, 
                    v_ibs_estoque, 
                    v_cbs_estoque
                FROM nfe_evento_item
                WHERE id_nfe_evento = @id_nfe_evento
                ORDER BY n_item;");
            // evento must not be null, since its Id is read here.
            c.Parameters.AddWithValue("@id_nfe_evento", evento.Id);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaLeituraDt(c, delegate (DataRow dr) {
                itens.Add(new ClsEventoNFeItem(
                    dr.Get<long>("id_nfe_evento_item", 0),
                    evento,
                    dr.Get<int>("n_item"),
                    dr.Get<decimal>("v_ibs"),
                    dr.Get<decimal>("v_cbs"),
                    dr.Get<decimal>("v_bc_cred_pres"),
                    dr.Get<string>("c_cred_pres"),
                    dr.Get<decimal>("p_cred_pres_ibs"),
                    dr.Get<decimal>("v_cred_pres_ibs"),
                    dr.Get<decimal>("p_cred_pres_cbs"),
                    dr.Get<decimal>("v_cred_pres_cbs"),
                    dr.Get<decimal>("quantidade"),
                    dr.Get<string>("unidade"),
                    dr.Get<decimal>("v_ibs_estoque"),
                    dr.Get<decimal>("v_cbs_estoque")
                ));
            }, false);
            return itens;
        }

        /// <summary>
        /// Removes all items of one event by the event's key, with no item instances needed.
        /// </summary>
        public static void DeleteAll(long idNFeEvento) {
            var c = new NpgsqlCommand(@"
                DELETE FROM nfe_evento_item WHERE id_nfe_evento = @id_nfe_evento;");
            c.Parameters.AddWithValue("@id_nfe_evento", idNFeEvento);
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(c);
        }
    }
}
