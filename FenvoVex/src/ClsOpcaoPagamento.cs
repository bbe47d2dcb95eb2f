using System;

namespace FenvoVex
{
    /// <summary>
    /// Holds payment terms as a "+"-separated list of day offsets, one per instalment; a null or
    /// blank list means a cash payment, and a leading 0 marks a down payment.
    /// </summary>
    public class ClsOpcaoPagamento
    {
        #region "Constantes"

        /// <summary>
        /// Used when a cash payment is switched to instalments: a single instalment at 30 days.
        /// </summary>
        public const string OpcaoPagamentoPadrao = "30";
        public const int NumeroMaximoParcelas = 99;

        #endregion  

        #region Variaveis de Instancia

        /// <summary>
        ///  Opção de pagamento no formato XX+YY+ZZ+...+NN onde cada número de X a Z representa as parcelas do pagamento onde a primeira pode possuir o valor 0 para caso haver entrada, caso contrário todas parcela serão calculas
        ///  a partir de uma data inicial (pendente ou do contrato) 
        ///  Ex: Entrada para 21 dias 0 + 21 
        /// </summary>
        protected string _opcaoPagamento = "";

        #endregion

        #region "Getters e Setters"

        /// <summary>
        /// Retorna a opção de pagamento no formato para gravação XX+YY+ZZ+...+NN onde cada número de X a Z representa as parcelas do pagamento onde a primeira pode possuir o valor 0 para caso haver entrada
        /// Valores de Prazos para gravação
        /// </summary>
        public string OpcaoPagamento
        {
            get
            {
                return this._opcaoPagamento;
            }
        }

        /// <summary>
        /// Prazo (em dias) da última parcela
        /// </summary>
        public virtual int PrazoFinal
        {
            // A cash payment has no offsets, so this yields 0 rather than reading past an empty
            // array.
            get
            {
                if (this.Prazos.Length > 0)
                    return this.Prazos[this.Prazos.Length - 1];
                return 0;
            }
        }

        /// <summary>
        /// Retorna o número de parcelas que a opção de pagamento possui (incluindo entrada quando existente)
        /// </summary>
        public int NumeroParcelasComEntrada
        {
            get
            {
                return Prazos.Length;
            }
        }


        /// <summary>
        /// Retorna o número de parcelas que a opção de pagamento possui desconsiderando a entrada quando existente
        /// Set para adicionar ou remover parcelas até  que tenha a quantidade denifida no valor
        /// </summary>
        public virtual int NumeroParcelasSemEntrada
        {
            // The down payment is excluded only when the first offset is 0, so "0+30+60" counts 2
            // and "30+60" counts 3.
            get
            {
                if (NumeroParcelasComEntrada > 0)
                {
                    if (!HasEntrada)
                        return NumeroParcelasComEntrada;
                    else
                        return NumeroParcelasComEntrada - 1;
                }

                return 0;
            }
            set
            {
                if (value <= 0)
                    throw new Exception("Deve ter no mínimo uma parcela");
                else if (value > NumeroMaximoParcelas)
                    throw new Exception("O número máximo de parcelas é " + NumeroMaximoParcelas);
                else
                {
                    // Grows or shrinks from the end only; new instalments follow the 30-day
                    // spacing of AddParcela, so the existing offsets are kept.
                    if (value > NumeroParcelasSemEntrada)
                        AddParcelas(value - NumeroParcelasSemEntrada);
                    else
                        RemoveParcelas((NumeroParcelasSemEntrada - value));
                }
            }
        }

        /// <summary>
        /// Retorna se o pagamento é a vista
        /// Set para definir um pagamento a vista
        /// </summary>
        public virtual bool IsAVista
        {
            get
            {
                // An empty or whitespace-only string counts as cash, the same as null.
                return (_opcaoPagamento == null || _opcaoPagamento.Trim().Length == 0);
            }
            set
            {
                if (value != IsAVista)
                {
                    // Switching to instalments discards nothing, because it only happens when the
                    // current value is cash.
                    if (value)
                        _opcaoPagamento = null;
                    else
                        _opcaoPagamento = OpcaoPagamentoPadrao;
                }
            }
        }

        /// <summary>
        /// Retorna se o pagamento é a prazo
        /// Set para definir um pagamento a prazo
        /// </summary>
        public virtual bool IsAPrazo
        {
            get
            {
                return (!IsAVista);
            }
            set
            {
                IsAVista = !value;
            }
        }

        /// <summary>
        /// Retorna se é a prazo e se a mesma possui uma entrada, ao definir um valor null ou em branco a opção de pagamento passará a ser a vista pois a mesma será invalidada
        /// Set para definir se a opção de pagamento possui ou não entrada
        /// </summary>
        public virtual bool HasEntrada 
        {
            get
            {
                // Only checked when there are instalments, so Prazos[0] never runs on an empty
                // array.
                return (IsAPrazo && Prazos[0] == 0);
            }
            set
            {
                if (value != HasEntrada)
                {
                    if (IsAPrazo)
                    {
                        // Prefixing "0+" turns "30+60" into "0+30+60"; the old offsets stay
                        // relative to the same start date.
                        if (value)
                            _opcaoPagamento = "0+" + _opcaoPagamento;
                        else
                            RemoveFirstParcela();
                    }
                    else
                        throw new Exception("Não pode ter entrada para a opção de pagamento 'A Vista'.");
                }
            }
        }

        /// <summary>
        /// Retorna uma descrição amigável sobre a opção de pagamento para exibição em tela
        /// </summary>
        public virtual string DescricaoTela 
        {
            get
            {
                if (IsAVista)
                    return "A VISTA";
                else
                {
                    string vResult = "";

                    if (HasEntrada)
                        vResult = "ENT. + ";
                    
                    // With "0+30+60" this gives "ENT. + 2x".
                    vResult = vResult + NumeroParcelasSemEntrada + "x";

                    return vResult;
                }
            }
        }

        /// <summary>
        /// Retorna uma lista de prazos para cada parcela, incluindo a entrada quando existente
        /// Para gravação em banco de dados os mesmo são separados por +
        /// Ex: 0 + 21 + 42 
        /// </summary>
        public virtual int[] Prazos
        {
            get
            {
                // Every part must convert to an integer; the conversion is done by
                // ClsStatica.Converter with the label "Prazo".
                if (this._opcaoPagamento != null && this._opcaoPagamento.Trim().Length > 0)
                {
                    string[] vPrazos = this._opcaoPagamento.Split('+');
                    int[] vResult = new int[vPrazos.Length];

                    for (int i = 0; i < vPrazos.Length; i++)
                        vResult[i] = ClsStatica.Converter.ToInt32(vPrazos[i], "Prazo");

                    return vResult;
                }
                else
                    return new int[0];
            }
        }

        /// <summary>
        /// Retorna a data inicial para o cálculo da opção de pagamento
        /// </summary>
        public DateTime DataInicial
        {
            get
            {
                // Uses the current time, so the value changes with each read; with a down payment
                // the offset is 0 and the start is today.
                DateTime vDataRetorno = DateTime.Now;

                if (IsAPrazo)
                    vDataRetorno = vDataRetorno.AddDays(Prazos[0]);

                return vDataRetorno;
            }
        }

        #endregion  
    
        #region "Construtores"

        public ClsOpcaoPagamento(string pOpcaoPagamento)
        {
            this._opcaoPagamento = pOpcaoPagamento;
        }
        #endregion

        #region Metodos de Gestão

        /// <summary>
        /// Adiciona a parcela logo após a última definida
        /// </summary>
        public void AddParcela()
        {
            // Each new instalment is 30 days after the last one: "0+30" becomes "0+30+60". On a
            // cash payment PrazoFinal is 0, so the first one is at 30 days with no leading "+".
            this._opcaoPagamento = this._opcaoPagamento + (NumeroParcelasComEntrada > 0 ? "+" : "") + (PrazoFinal + 30).ToString();
        }

        /// <summary>
        /// Adiciona a parcela para a data informada
        /// </summary>
        public void AddParcela(DateTime pDataInicial, DateTime pDataParcela)
        {
            // Only the date parts are compared, so the time of day never shifts the offset by one
            // day.
            TimeSpan vDiferenca = pDataParcela.Date - pDataInicial.Date;
            this._opcaoPagamento = this._opcaoPagamento + (NumeroParcelasComEntrada > 0 ? "+" : "") + vDiferenca.Days;
        }

        /// <summary>
        /// Adiciona uma quantidade de parcelas em sequencia utilizando a mesma lógica 30, 60, 90 ... da inclusão manual
        /// </summary>
        /// <param name="pQuantidade"></param>
        public void AddParcelas(int pQuantidade)
        {
            for (int i = 0; i < pQuantidade; i++)
                AddParcela();
        }

        /// <summary>
        /// Remove a última parcela
        /// Para removar todas chame o método em looping baseado no retorno do método NumeroParcelas
        /// </summary>
        public virtual void RemoveLastParcela()
        {
            // The entry is rebuilt by position, so only the last offset is dropped, even when
            // other offsets share its value.
            if (NumeroParcelasComEntrada > 0)
            {
                string vLstPrazos = "";
                int[] vPrazosAtuais = Prazos;

                for (int i = 0; i < vPrazosAtuais.Length - 1; i++)
                {
                    if (i == 0)
                        vLstPrazos = vPrazosAtuais[i].ToString();
                    else
                        vLstPrazos = vLstPrazos + '+' + vPrazosAtuais[i];
                }

                // Removing the only instalment leaves an empty string, which turns the payment
                // into cash.
                this._opcaoPagamento = vLstPrazos;
            }
        }

        /// <summary>
        /// Remove uma quantidade de parcelas do objeto (utilizando o método RemoveLastParcela)
        /// </summary>
        /// <param name="pQuantidade"></param>
        public void RemoveParcelas(int pQuantidade)
        {
            if (pQuantidade > 0)
            {
                // The limit counts the down payment too, so it can be removed along with the
                // instalments.
                if (pQuantidade > NumeroParcelasComEntrada)
                    throw new Exception("Quantidade de parcelas a ser removida maior que a existente");

                for (int i = 0; i < pQuantidade; i++)
                    RemoveLastParcela();
            }
        }

        /// <summary>
        /// Remove a primira parcela 
        /// </summary>
        public virtual void RemoveFirstParcela()
        {
            // The entry is rebuilt by position, so only the first offset is dropped, even when
            // other offsets share its value.
            if (NumeroParcelasComEntrada > 0)
            {
                string vLstPrazos = "";
                int[] vPrazosAtuais = Prazos;

                for (int i = 1; i < vPrazosAtuais.Length; i++)
                {
                    if (i == 1)
                        vLstPrazos = vPrazosAtuais[i].ToString();
                    else
                        vLstPrazos = vLstPrazos + '+' + vPrazosAtuais[i];
                }

                this._opcaoPagamento = vLstPrazos;
            }
        }

        #endregion
    }
}
