/*
 * Adapts one payable or receivable entry into a report row for a per-client listing. It passes the
 * entry's amount, dates and source description through, and adds the linked client's name and
 * first phone. The client is looked up once in the constructor, using the entry's source id, and
 * every getter afterwards reads that stored client or the stored entry.
 */
using System;
using DaldeVio.Financeiro.Contas;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Relatorios.Financeiro.CtaPagarReceberPorCliente
{
    public class ClsRelCtaPagarReceberPorCliente : IRelCtaPagarReceberPorCliente
    {
        private ClsContasPagarOuReceber _ctaPagarReceber;
        private ClsClienteFull _cliente;

        public ClsRelCtaPagarReceberPorCliente(ClsContasPagarOuReceber pCtaPagarReceber)
        {
            _ctaPagarReceber = pCtaPagarReceber;
            // Resolves the client through ClsCliente.GetById and then ClsClienteFull.GetByCliente,
            // so ClienteNome and ClienteFone read whatever these two calls returned.
            _cliente = ClsClienteFull.GetByCliente(ClsCliente.GetById(_ctaPagarReceber.GetIdFonte()));
        }


        public String ClienteNome { get { return _cliente.Nome; } }

        public String ClienteFone
        {
            get
            {
                // A client without phones yields an empty string rather than an index error; with
                // several phones, only the first is shown.
                if (_cliente.Fones.Count > 0) { return _cliente.Fones[0].Fone; } else { return ""; }
            }
        }

        public Decimal Valor{
            get {return _ctaPagarReceber.Valor;}
        }

        public DateTime Vencimento
        {
            get { return _ctaPagarReceber.Vencimento; }
        }

        public DateTime Emissao
        {
            get { return _ctaPagarReceber.Emissao; }
        }

        public String FonteDesc
        {
            get { return _ctaPagarReceber.FonteDesc; }
        }
        
        public Boolean PositivoOuNegativo
        {
            get {return _ctaPagarReceber.PositivoOuNegativo;}
        }

        public String PositivoOuNegativoDisplay
        {
            get { if (PositivoOuNegativo) { return "+"; }
            else { return "-"; }; }
        }

        public Decimal ValorConsiderandoPositivoNegativo {
            get {
                // Signs the amount by the same flag that PositivoOuNegativoDisplay shows, so Valor
                // 80 with the flag false gives -80.
                return _ctaPagarReceber.Valor * (_ctaPagarReceber.PositivoOuNegativo ? 1 : -1);
            }
        }
    }
}
