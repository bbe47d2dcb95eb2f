/*
 * Wraps a stored NFS-e service record so it can also act as a sale item, as a CF-e line for SAT
 * and MFE, and as the record type of a full edit form. Reads and writes go through an
 * INFSeServicoService taken from ClsNFSeFrameworkInk. After each Save or Update the hash
 * controller is refreshed over the shared PostgreSQL connection. Lookups map each record the
 * service returns into a new ClsServico through ClsNFSeMapper. Most product-only members answer
 * zero, null or false, while code, description, price, unit, ISS rate and tax total come from the
 * base record.
 */
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.NFSe;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe;
using FenvoVex;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using GarvoTro.Servico.Entities;
using GarvoTro.Servico.Services;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Cadastros.Servico
{
    /// <summary>
    /// Interface members are implemented explicitly, so each one is only reachable through its own
    /// interface, and same-named members such as Codigo and Descricao can be answered separately
    /// per interface.
    /// </summary>
    public class ClsServico : ClsNFSeServico, IProdutoOuServico, IOwnerHash, IHash, JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto, JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto, JalneRo.Padroes.IFrmModeloFullItem
    {
        /// <summary>
        /// Built with this instance as owner and as the only entry of its IHash list, so Update on
        /// it concerns this service's own row.
        /// </summary>
        private ClsHashController _hashController;
        /// <summary>
        /// Never changed in place: SetHashValido replaces the whole object, and IHash.GetHash hands
        /// out whichever one is current.
        /// </summary>
        private ClsHash _hash;
        /// <summary>
        /// Resolved once per instance in the constructor; the static lookups resolve their own copy
        /// on each call.
        /// </summary>
        private INFSeServicoService _nfseServicoService;

        public EnumIAT IAT
        {
            get
            {
                // The global product setting is read on every access, so a change to it affects
                // services already loaded; true gives Arredondamento, false gives Truncamento.
                if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    return EnumIAT.Arredondamento;
                else
                    return EnumIAT.Truncamento;
            }
        }

        /// <summary>
        /// A service created with no argument starts with its hash flagged valid.
        /// </summary>
        public ClsServico() : this(true) { }
        /// <summary>
        /// The flag only goes into the ClsHash; the base record is constructed first, before the
        /// service and hash are set up.
        /// </summary>
        public ClsServico(bool hashValido) : base()
        {
            _nfseServicoService = ClsNFSeFrameworkInk.Get<INFSeServicoService>();

            _hash = new ClsHash(this, hashValido);
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }
        /// <summary>
        /// The hash refresh runs only after SaveOrUpdate returns, so if the write throws the hash
        /// is left as it was.
        /// </summary>
        public void Save()
        {
            _nfseServicoService.SaveOrUpdate(this);
            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }
        /// <summary>
        /// Persists the record passed in but refreshes the hash through this instance's own
        /// controller.
        /// </summary>
        public void Update(ClsServico pServico)
        {
            _nfseServicoService.SaveOrUpdate(pServico);
            _hashController.Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }
        /// <summary>
        /// Unlike Save and Update, no hash refresh follows the delete.
        /// </summary>
        public void Delete()
        {
            _nfseServicoService.Delete(this);
        }
        // (006 build) FrmServico hands ClsServico to FrmModeloFull as its record type, which
        // needs these two members; Save and Delete above already match.
        void JalneRo.Padroes.IFrmModeloFullItem.Update(JalneRo.Padroes.IFrmModeloFullItem pItem) => Update((ClsServico)pItem);
        /// <summary>
        /// Returns a separate ClsServico built by the mapper from this record's current data.
        /// </summary>
        JalneRo.Padroes.IFrmModeloFullItem JalneRo.Padroes.IFrmModeloFullItem.Clone() => MapFrom(this);

        public static ClsServico MapFrom(ClsNFSeServico servicoNFSe)
        {
            return ClsNFSeMapper.GetInstancia().Map<ClsServico>(servicoNFSe);
        }
        /// <summary>
        /// Code and description are passed as null; FirstOrDefault gives null when no record
        /// matches the id.
        /// </summary>
        public static ClsServico GetById(long pId, IFenvoVexDB banco = null)
        {
            return Get(null, null, pId, banco).FirstOrDefault();
        }
        /// <summary>
        /// The id is passed as 0, and only the first match is returned, or null if none.
        /// </summary>
        public static ClsServico GetByCodigo(string pCodigo, IFenvoVexDB banco = null)
        {
            return Get(pCodigo, null, 0, banco).FirstOrDefault();
        }
        /// <summary>
        /// The optional database handle is passed straight through to GetAll, and every record it
        /// returns is mapped one by one into a new ClsServico.
        /// </summary>
        public static List<ClsServico> Get(string pCodigo = null, string pDescricao = null, long pId = 0, IFenvoVexDB banco = null)
        {
            var listanfse = ClsNFSeFrameworkInk.Get<INFSeServicoService>().GetAll(pId, pCodigo, pDescricao, banco);
            List<ClsServico> listaServivo = listanfse.Select(s => MapFrom(s)).ToList();
            return listaServivo;
        }

        bool IProdutoOuServico.IsProdutoOuServico => false;
        /// <summary>
        /// From here, stock, cost, commission, conditional discounts and per-sphere tax values are
        /// all zero; only the discount percentage, ISS rate, unit and price come from the base
        /// record.
        /// </summary>
        decimal IProdutoOuServico.CustoTotal => decimal.Zero;
        decimal IProdutoOuServico.PrecoCusto => decimal.Zero;
        decimal IProdutoOuServico.OutrosCustos => decimal.Zero;
        bool IProdutoOuServico.PossuiAcrescimoPadrao => false;
        decimal IProdutoOuServico.Comissao => decimal.Zero;
        decimal IProdutoOuServico.PercDesconto => base.PercDesconto;
        List<ClsProdutoCodBarras> IProdutoOuServico.CodBarras => null;
        string IProdutoOuServico.CEAN => null;
        string IProdutoOuServico.CEANTrib => null;
        decimal IProdutoOuServico.AliquotaPis => decimal.Zero;
        decimal IProdutoOuServico.AliquotaCofins => decimal.Zero;
        /// <summary>
        /// The shared ICMS-or-ISS slot carries the ISS rate, and the effective rate below is the
        /// same value, with no reduction applied.
        /// </summary>
        decimal IProdutoOuServico.AliquotaIcmsOuIss => base.AliquotaIssqn;
        decimal IProdutoOuServico.AliquotaIcmsOuIssEfetiva => base.AliquotaIssqn;
        bool IProdutoOuServico.InformarIcms => false;
        string IProdutoOuServico.Unidade => base.DescricaoUnidade;
        /// <summary>
        /// This forces the service tax category on the fiscal coupon whatever the stored data says.
        /// </summary>
        // (006 build) ImpressoraFiscalFramework has no SERVICO category: a service is sent as Tributado
        // at its ISS rate, and the printers tell it apart through IsProdutoOuServico.
        ImpressoraFiscalFramework.EnumTributacao IProdutoOuServico.TributacaoCupomFiscal => ImpressoraFiscalFramework.EnumTributacao.Tributado;
        decimal IProdutoOuServico.QtdEstoque => decimal.Zero;
        decimal IProdutoOuServico.QtdEstoqueMinimo => decimal.Zero;
        bool IProdutoOuServico.ProducaoPropria => true;
        decimal IProdutoOuServico.QtdFlash => decimal.Zero;
        bool IProdutoOuServico.TemAliquotaICMS => true;
        string IProdutoOuServico.CodNcm => "00";
        decimal IProdutoOuServico.DescontoCondicionalPercentualAvistaAtual => decimal.Zero;
        decimal IProdutoOuServico.DescontoCondicionalPercentualAprazoAtual => decimal.Zero;
        decimal IProdutoOuServico.DescontoCondicionalPercentualAtual => decimal.Zero;
        decimal IProdutoOuServico.QtdMinimaDescontoAvistaAtual => decimal.Zero;
        decimal IProdutoOuServico.QtdMinimaDescontoAprazoAtual => decimal.Zero;
        decimal IProdutoOuServico.QtdMinimaDescontoAtual => decimal.Zero;
        bool IProdutoOuServico.TemAliquotaICMSST => false;
        decimal IProdutoOuServico.ValorAliquotaSTICMS => decimal.Zero;
        bool IProdutoOuServico.IsProdutoFinanceiro => false;
        bool IProdutoOuServico.IsMercadoriaParaRevenda => false;
        decimal IProdutoOuServico.ValorTributosFederal => decimal.Zero;
        decimal IProdutoOuServico.ValorTributosEstadual => decimal.Zero;
        decimal IProdutoOuServico.ValorTributosMunicipal => decimal.Zero;

        /// <summary>
        /// The table name, id column and id value below tell the hash code which row belongs to
        /// this service.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "servico";
        }
        string IHash.GetNomeColunaId()
        {
            return "id_servico";
        }
        /// <summary>
        /// The base Id is returned boxed as object.
        /// </summary>
        object IHash.GetValorColunaId()
        {
            return base.Id;
        }
        /// <summary>
        /// Swaps in a new hash with the given validity; the controller was built from this instance
        /// rather than from the old hash object.
        /// </summary>
        internal void SetHashValido(bool hashValido)
        {
            _hash = new ClsHash(this, hashValido);
        }

        ClsHash IHash.GetHash()
        {
            return _hash;
        }

        ClsHashController IOwnerHash.GetHashController()
        {
            return _hashController;
        }
        string IProdutoOuServico.Codigo => base.Codigo;
        string IProdutoOuServico.Descricao => base.Descricao;
        int IProdutoOuServico.NumeroCasasDecimais => base.NumeroCasasDecimais;
        /// <summary>
        /// The setter writes through to the base price, so setting the price through the interface
        /// changes the stored record.
        /// </summary>
        decimal IProdutoOuServico.PrecoVenda { get => base.PrecoVenda; set => base.PrecoVenda = value; }
        decimal IProdutoOuServico.ValorTributos => base.ValorTributos;

        /// <summary>
        /// SAT and MFE each declare their own ICFeProduto with the same member names, so both are
        /// implemented and both read the same base fields.
        /// </summary>
        string JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.Codigo => base.Codigo;

        string JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.Descricao => base.Descricao;

        string JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.Codigo => base.Codigo;

        string JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.Descricao => base.Descricao;

        // CF-e (SAT/MFE) product data: a service has no barcode, CEST, ANP code, origin, ICMS or
        // PIS/COFINS situation of its own, so these are empty; the tax burden is the service's.
        string JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.CEAN => null;
        string JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.CEST => null;
        string JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.CodigoAnp => null;
        ClsIcmsOrigem JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.OrigemMercadoria => null;
        /// <summary>
        /// Same figure as IProdutoOuServico.ValorTributos; the MFE block below mirrors this SAT
        /// block member for member.
        /// </summary>
        decimal JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.ValorTotalTributos => base.ValorTributos;
        ClsIcms JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.ICMS => null;
        decimal JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.AliquotaIcms => decimal.Zero;
        decimal JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.AliquotaIcmsEfetiva => decimal.Zero;
        ClsSitTribPis JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.SitTribPis => null;
        ClsSitTribCofins JalneRo.Padroes.Componentes.SAT.CFe.ICFeProduto.SitTribCofins => null;
        string JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.CEAN => null;
        string JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.CEST => null;
        string JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.CodigoAnp => null;
        ClsIcmsOrigem JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.OrigemMercadoria => null;
        decimal JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.ValorTotalTributos => base.ValorTributos;
        ClsIcms JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.ICMS => null;
        decimal JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.AliquotaIcms => decimal.Zero;
        decimal JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.AliquotaIcmsEfetiva => decimal.Zero;
        ClsSitTribPis JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.SitTribPis => null;
        ClsSitTribCofins JalneRo.Padroes.Componentes.MFE.CFe.ICFeProduto.SitTribCofins => null;
    }
}
