using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Data;
using System.Collections.Generic;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional
{
  /// <summary>
  /// Classe que controla a parametrização de desconto condicional de cada condição de pagamento do estabelecimento
  /// </summary>
  public class ClsConfigDescontoCondicional: ClsConfigDefault
  {
    /// <summary>
    /// Referência estática para instância de configuração de desconto condicional
    /// </summary>
    private static ClsConfigDescontoCondicional _instancia;

    /// <summary>
    /// Identificação de registro de configuração de desconto condicional
    /// </summary>
    private long _id;

    /// <summary>
    /// Identifica se Dinheiro está ativo para geração de desconto condicional
    /// </summary>
    private bool _dinheiro = true;

    /// <summary>
    /// Identifica se Cheque à Vista está ativo para geração de desconto condicional
    /// </summary>
    private bool _chequeAVista = true;

    /// <summary>
    /// Identifica se Cartão está ativo para geração de desconto condicional
    /// </summary>
    private bool _cartao = true;

    /// <summary>
    ///  Identifica se Pix está ativo para geração de desconto condicional
    /// </summary>
    private bool _pix = true;

    /// <summary>
    /// Lista com as configurações individuais de cartões
    /// </summary>
    private List<ClsConfigDescontoCondicionalCartao> _cartoes;

    /// <summary>
    /// Getter/setter da propriedade Dinheiro
    /// </summary>
    public bool Dinheiro { get => _dinheiro; set => _dinheiro = value; }

    /// <summary>
    /// Getter/setter da propriedade ChequeAVista
    /// </summary>
    public bool ChequeAVista { get => _chequeAVista; set => _chequeAVista = value; }

    /// <summary>
    /// Getter/setter da propriedade Cartao
    /// </summary>
    public bool Cartao { get => _cartao; set => _cartao = value; }

    /// <summary>
    /// Getter/setter da propriedade Pix
    /// </summary>
    public bool Pix { get => _pix; set => _pix = value; }

    /// <summary>
    /// Null after the default constructor until CarregarConfiguracoes reads a row or the full
    /// constructor sets it.
    /// </summary>
    public List<ClsConfigDescontoCondicionalCartao> Cartoes { get => _cartoes; set => _cartoes = value; }

    /// <summary>
    /// Construtor inicializador de valroes
    /// </summary>
    /// <param name="pId">Identificação da configuração de desconto condicional</param>
    /// <param name="pDinheiro">Indica se a condição dinheiro está ativada</param>
    /// <param name="pChequeAVista">Indica se a condição cheque á vista está ativada</param>
    /// <param name="pCartao">Indica se a condição cartão está ativada</param>
    /// <param name="pPix">Indica se a condição Pix está ativada</param>
    public ClsConfigDescontoCondicional(long pId, bool pDinheiro, bool pChequeAVista, bool pCartao, bool pPix, List<ClsConfigDescontoCondicionalCartao> pCartoes)
    {
      _id = pId;
      _dinheiro = pDinheiro;
      _chequeAVista = pChequeAVista;
      _cartao = pCartao;
      _pix = pPix;
      _cartoes = pCartoes;
    }

    /// <summary>
    /// Construtor padrão
    /// </summary>
    public ClsConfigDescontoCondicional() : base(true)
    {

    }


    /// <summary>
    /// Retorna a identificação da configuração de desconto condicional
    /// </summary>
    public long GetId()
    {
      return _id;
    }

    /// <summary>
    /// Clona uma instancia de desconto condicional
    /// </summary>
    /// <returns>Clone da instancia da desconto condicional</returns>
    public ClsConfigDescontoCondicional Clone()
    {
      // The copy gets its own list of cloned cards, so editing it leaves this instance's cards
      // intact; Update later compares the two lists.
      ClsConfigDescontoCondicional lConfigDescontoCondicional = new ClsConfigDescontoCondicional(_id, _dinheiro, _chequeAVista, _cartao, _pix, new List<ClsConfigDescontoCondicionalCartao>());

      foreach (ClsConfigDescontoCondicionalCartao lItem in this.Cartoes)
        lConfigDescontoCondicional.Cartoes.Add(lItem.Clone());

      return lConfigDescontoCondicional;
    }

    /// <summary>
    /// Carrega as configurações de desconto condicional
    /// </summary>
    /// <returns>Retorna true caso a configurações de desconto condicional do estabelecimento tenham sido carregadas</returns>
    protected override bool CarregarConfiguracoes()
    {
      // Only the first row returned is used. An empty table makes this return false and keeps the
      // field defaults, all true.
      NpgsqlCommand lCmd = new NpgsqlCommand(@"
                SELECT 
                    id_config_condicao_pagamento, 
                    dinheiro, 
                    cheque_a_vista, 
                    cartao,
                    pix
                  FROM config_desconto_condicional;", ClsBDPostgreSQL.GetNewConnectionEmRede(false, false));
      NpgsqlDataReader lNpgsqlDataReader = null;
      try
      {
        // This method opens its own connection and closes it in finally, whatever the outcome.
        lCmd.Connection.Open();
        lNpgsqlDataReader = lCmd.ExecuteReader();

        if (lNpgsqlDataReader.Read())
        {
          _id = lNpgsqlDataReader.GetInt64(lNpgsqlDataReader.GetOrdinal("id_config_condicao_pagamento"));
          _dinheiro = lNpgsqlDataReader.GetBoolean(lNpgsqlDataReader.GetOrdinal("dinheiro"));
          _chequeAVista = lNpgsqlDataReader.GetBoolean(lNpgsqlDataReader.GetOrdinal("cheque_a_vista"));
          _cartao = lNpgsqlDataReader.GetBoolean(lNpgsqlDataReader.GetOrdinal("cartao"));
          _pix = lNpgsqlDataReader.GetBoolean(lNpgsqlDataReader.GetOrdinal("pix"));
          // Cards are loaded only when the row exists; with no row, _cartoes is left as it was.
          _cartoes = ClsConfigDescontoCondicionalCartao.Get();
          return true;
        }
        else
          return false;
      }
      finally
      {
        // The reader is closed before its connection.
        if (lNpgsqlDataReader != null && !lNpgsqlDataReader.IsClosed)
          lNpgsqlDataReader.Close();
        if (lCmd.Connection.State != System.Data.ConnectionState.Closed)
          lCmd.Connection.Close();
      }
    }

    /// <summary>
    /// Atualiza as configurações de desconto condicional
    /// </summary>
    /// <param name="pConfigDescontoCondicional">Configuração de desconto condicional do estabelecimento</param>
    public void Update(ClsConfigDescontoCondicional pConfigDescontoCondicional)
    {
      // No connection is set here; ExecutaQuery on the shared instance runs it inside the work
      // begun by BeginWork.
      NpgsqlCommand lCmd = new NpgsqlCommand(@"
                UPDATE config_desconto_condicional SET 
                    dinheiro = @dinheiro, 
                    cheque_a_vista = @cheque_a_vista, 
                    cartao = @cartao,
                    pix = @pix
                WHERE id_config_condicao_pagamento = @id_config_condicao_pagamento;");

      // The id comes from this instance, not from the argument. Call this on the loaded
      // configuration with the edited copy as the argument; the argument supplies only the flags
      // and the cards.
      lCmd.Parameters.Add("@id_config_condicao_pagamento", NpgsqlDbType.Bigint).Value = GetId();
      lCmd.Parameters.Add("@dinheiro", NpgsqlDbType.Boolean).Value = pConfigDescontoCondicional.Dinheiro;
      lCmd.Parameters.Add("@cheque_a_vista", NpgsqlDbType.Boolean).Value = pConfigDescontoCondicional.ChequeAVista;
      lCmd.Parameters.Add("@cartao", NpgsqlDbType.Boolean).Value = pConfigDescontoCondicional.Cartao;
      lCmd.Parameters.Add("@pix", NpgsqlDbType.Boolean).Value = pConfigDescontoCondicional.Pix;



      try
      {
        ClsBDPostgreSQL.GetInstancia().BeginWork();

        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCmd);

        // Pairs cards from the stored list and the edited list by GetId.
        ClsStatica.SincronizarLista(this.Cartoes
            , pConfigDescontoCondicional.Cartoes
            , (List<IDataTreatment> pList, IDataTreatment pObject) => pList.Find(it => ((ClsConfigDescontoCondicionalCartao) it).GetId() == ((ClsConfigDescontoCondicionalCartao) pObject).GetId()));

        // The flags and the cards commit together; any failure above, BeginWork included, rolls
        // back both.
        ClsBDPostgreSQL.GetInstancia().CommitWork();

        //atualiza a instancia
        AtualizarInstancia(pConfigDescontoCondicional);
      }
      catch
      {
        // Rethrown unchanged so the caller sees the original exception.
        ClsBDPostgreSQL.GetInstancia().RollBack();
        throw;
      }
    }


    /// <summary>
    /// Retorna a instância de configuração de desconto condicional
    /// </summary>
    /// <returns>Retorna a instância de configuração de desconto condicional</returns>
    public static ClsConfigDescontoCondicional GetInstancia()
    {
      // Created on the first call with the default constructor and reused afterwards.
      if (_instancia == null)
        _instancia = new ClsConfigDescontoCondicional();

      return _instancia;
    }

    /// <summary>
    /// Atualiza a instância da configuração de desconto condicional
    /// </summary>
    /// <param name="pConfigDescontoCondicional">Parâmetro de configuração de desconto condicional</param>
    private static void AtualizarInstancia(ClsConfigDescontoCondicional pConfigDescontoCondicional)
    {
      // Runs only after the commit, so when this throws the database has already changed.
      if (_instancia != null)
      {
        _instancia._dinheiro = pConfigDescontoCondicional.Dinheiro;
        _instancia._chequeAVista = pConfigDescontoCondicional.ChequeAVista;
        _instancia._cartao = pConfigDescontoCondicional.Cartao;
        _instancia._pix = pConfigDescontoCondicional.Pix;
        // The singleton takes the argument's list reference, not a copy, so later edits to that
        // list show in the singleton.
        _instancia._cartoes = pConfigDescontoCondicional.Cartoes;
        // The registration flag is copied from the argument along with the values.
        _instancia._cadastrada = pConfigDescontoCondicional._cadastrada;
      }
      else
        throw new Exception("Configurações não carregadas.");
    }
  }

}
