/*
 * Builds one ClsDaldeTraClient for each cash-register configuration returned by
 * ClsConfigNegociacaoCaixa.Get(), passing itself to each one, and keeps a second list of the
 * clients that are currently online. The constructor attaches its own status handler before it
 * creates any client, so a status change raised through the event at any later point already
 * updates the online list. Atualizar empties that list and asks every client to refresh. After
 * that, the list is rebuilt only as clients report their status through the event. A static helper
 * reduces a string to its ASCII letters and digits.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.DaldeTra
{
    public class ClsDaldeTra
    {
        #region Variaveis

        /// <summary>
        /// Public delegate field that backs the event. The add accessor assigns the handler
        /// directly when the field is null and combines it otherwise, and remove acts only when the
        /// field is non-null. Because the field is public, other code can also invoke it or replace
        /// it directly.
        /// </summary>
        public EventDaldeTraStatusChanged daldeTraStatusChanged;

        public event EventDaldeTraStatusChanged DaldeTraStatusChanged
        {
            add
            {
                if (daldeTraStatusChanged == null)
                    daldeTraStatusChanged = value;
                else
                    daldeTraStatusChanged += value;
            }
            remove
            {
                if (daldeTraStatusChanged != null)
                    daldeTraStatusChanged -= value;
            }
        }

        private List<ClsDaldeTraClient> _clients;
        public List<ClsDaldeTraClient> ClientsOn => _clientsOn;
        public List<ClsDaldeTraClient> Clients => _clients;
        private List<ClsDaldeTraClient> _clientsOn = new List<ClsDaldeTraClient>();

        #endregion

        public ClsDaldeTra()
        {
            _clients = new List<ClsDaldeTraClient>();
            List<ClsConfigNegociacaoCaixa> configCaixas = ClsConfigNegociacaoCaixa.Get();

            DaldeTraStatusChanged += new EventDaldeTraStatusChanged(ClsDaldeTra_DaldeTraStatusChanged);

            foreach (ClsConfigNegociacaoCaixa cfgCaixa in configCaixas)

                    _clients.Add(new ClsDaldeTraClient(cfgCaixa, this));

        }

        public void Atualizar()
        {
            // Clearing the list before the refresh means a client appears online again only after
            // it reports through the event.
            this._clientsOn.Clear();
            foreach (ClsDaldeTraClient client in _clients)
                client.Atualizar();
        }

        /// <summary>
        /// Adds an online client only once, because the Contains check prevents duplicates. It
        /// removes an offline client, and Remove does nothing if that client was not in the list.
        /// </summary>
        void ClsDaldeTra_DaldeTraStatusChanged(ClsDaldeTraClient pClient)
        {
            if(pClient.OnLine)
            {
                if(!_clientsOn.Contains(pClient))
                    this._clientsOn.Add(pClient);
            }
            else
                this._clientsOn.Remove(pClient);

        }

        /// <summary>
        /// Keeps each character whose lowercase form is a to z or 0 to 9, with its original case
        /// kept. For example, "Pedido-12 A" becomes "Pedido12A", and an accented letter such as "ç"
        /// is dropped. A null pValor throws on ToCharArray.
        /// </summary>
        public static string FormataStringToListenOrNotify(string pValor)
        {
            char[] chars = "qwertyuiopasdfghjklzxcvbnm0123456789".ToCharArray();
            char[] currentChars = pValor.ToCharArray();

            string compPedido = "";
            foreach (char c in currentChars)
            {
                char x = c.ToString().ToLower().ToCharArray()[0];
                if (chars.Contains(x))
                        compPedido += c.ToString();
            }

            return compPedido;
        }
    }
}
