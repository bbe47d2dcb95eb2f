/*
 * Models user groups, the modules each group may use, and the sectors that sort those modules, and
 * stores groups in PostgreSQL. ClsGrupoUsuario writes a group row plus one usuario_grupo_modulo
 * row per module, and reads them back into a group with a module list. ClsSetor and ClsModulo keep
 * static caches. The first ClsSetor.Get call builds every sector, and each sector registers its
 * modules through ClsModulo.Get, so each EnumModulo value ends up as one shared ClsModulo
 * instance. The InGrupoAtual properties read or edit the module list of
 * ClsAdmGrupoUsuario.GrupoAtual, or a user's group, and module edits set that group's modificado
 * flag.
 */
using JalneRo.Padroes;
using Npgsql;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Usuario
{
  public class ClsGrupoUsuario
  {
    private Int64 _id;
    private String _nome;
    private List<ClsModulo> _modulos;

    /// <summary>
    /// Set to true when a module is toggled in or out through ClsModulo.InGrupoAtual. Reset to
    /// false only after Save or Update commits.
    /// </summary>
    public bool modificado;


    public String Nome
    {
      get { return _nome; }
      set
      {
        _nome = value;
      }
    }

    public ClsGrupoUsuario(Int64 pId, String pNome, List<ClsModulo> pModulos)
    {
      _id = pId;
      _nome = pNome;
      _modulos = pModulos;
    }

    private void ValidarGrupo()
    {
      if (String.IsNullOrWhiteSpace(_nome))
        throw new Exception("Nome do grupo inválido.");
    }

    public List<ClsModulo> GetModulos()
    {
      return _modulos;
    }

    public Int64 GetId()
    {
      return _id;
    }

    /// <summary>
    /// Inserts the group as a new row even if _id already holds a value. The id returned by
    /// RETURNING replaces _id before the module rows are written, because each of those rows needs
    /// it.
    /// </summary>
    public void Save()
    {
      ValidarGrupo();
      ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
      // Keeps the id held before the insert, so a rollback leaves the object with that id and not
      // one from an insert that was undone.
      Int64 aIdTemporario = _id;

      using (NpgsqlTransaction transaction = conexao.Conexao.BeginTransaction())
      {
        try
        {
          NpgsqlCommand comm1 = new NpgsqlCommand("INSERT INTO usuario_grupo (nome) VALUES (@nome) RETURNING id_usuario_grupo;");
          comm1.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _nome;
          comm1.Connection = conexao.Conexao;
          _id = (Int64)comm1.ExecuteScalar();

          // Writes one link row per module, storing the enum name as text. An empty module list
          // writes the group alone.
          foreach (ClsModulo modulo in _modulos)
          {
            NpgsqlCommand comm2 = conexao.Conexao.CreateCommand();
            comm2.CommandText = @"INSERT INTO usuario_grupo_modulo (id_usuario_grupo, usuario_modulo)
                              VALUES (@id_usuario_grupo, @usuario_modulo);";
            comm2.Parameters.Clear();
            comm2.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            comm2.Parameters.Add("@usuario_modulo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = modulo.GetModulo().ToString();
            comm2.ExecuteNonQuery();
          }

          transaction.Commit();
          modificado = false;
        }
        catch (Exception exception)
        {
          transaction.Rollback();
          _id = aIdTemporario;
          throw exception;
        }
      }
    }

    /// <summary>
    /// Replaces the stored module set instead of diffing it. All link rows for this id are deleted
    /// and the name is updated in one command, then every module in _modulos is inserted again.
    /// </summary>
    public void Update()
    {
      ValidarGrupo();
      ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
      Int64 aIdTemporario = _id;

      using (NpgsqlTransaction transaction = conexao.Conexao.BeginTransaction())
      {
        try
        {
          // The delete must run before the inserts below, or the old links would stay alongside
          // the new ones.
          NpgsqlCommand comm1 = new NpgsqlCommand(@"
                              DELETE FROM usuario_grupo_modulo WHERE id_usuario_grupo = @id_usuario_grupo;
                              UPDATE usuario_grupo SET nome = @nome WHERE id_usuario_grupo = @id_usuario_grupo;");

          comm1.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Varchar).Value = _nome;
          comm1.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;

          comm1.Connection = conexao.Conexao;
          comm1.ExecuteNonQuery();

          foreach (ClsModulo modulo in _modulos)
          {
            NpgsqlCommand comm2 = conexao.Conexao.CreateCommand();
            comm2.CommandText = @"INSERT INTO usuario_grupo_modulo (id_usuario_grupo, usuario_modulo)
                              VALUES (@id_usuario_grupo, @usuario_modulo) RETURNING id_usuario_grupo_modulo;";

            comm2.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            comm2.Parameters.Add("@usuario_modulo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = modulo.GetModulo().ToString();
            comm2.ExecuteNonQuery();
          }

          transaction.Commit();
          modificado = false;
        }
        catch (Exception exception)
        {
          transaction.Rollback();
          _id = aIdTemporario;
          throw exception;
        }
      }
    }

    /// <summary>
    /// Removes only the usuario_grupo row for _id. It opens no explicit transaction and leaves _id
    /// and the module list in memory unchanged.
    /// </summary>
    public void Delete()
    {
      ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();

      try
      {
        NpgsqlCommand command = new NpgsqlCommand("DELETE FROM usuario_grupo WHERE id_usuario_grupo = @id_usuario_grupo;");
        command.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
        command.Connection = conexao.Conexao;
        command.ExecuteNonQuery();
      }
      catch (Exception exception)
      {
        throw exception;
      }
    }

    /// <summary>
    /// Loads every group in a single query. The LEFT JOIN yields one row per group and module, and
    /// one row with a null usuario_modulo for a group with no modules.
    /// </summary>
    public static List<ClsGrupoUsuario> Get()
    {
      List<ClsGrupoUsuario> aRetorno = new List<ClsGrupoUsuario>();
      ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
      NpgsqlCommand command = conexao.Conexao.CreateCommand();
      command.CommandText = @"
                  SELECT 	id_usuario_grupo, usuario_grupo.nome,
	                        usuario_grupo_modulo.id_usuario_grupo_modulo, usuario_modulo

                    FROM 	usuario_grupo
                    
                    LEFT JOIN usuario_grupo_modulo USING (id_usuario_grupo)

                    ORDER BY usuario_grupo.id_usuario_grupo ASC, usuario_grupo.nome ASC;";

      using (NpgsqlDataReader reader = conexao.ExecutaQueryComLeitura(command))
      {
        while (reader.Read())
        {
          // Rows of one group arrive together because of the ORDER BY on the id, so a new group is
          // started only when the id differs from the last one added. For example, rows (1,A,x),
          // (1,A,y), (2,B,null) produce group 1 with two modules and group 2 with none.
          if ((aRetorno.Count == 0) || (aRetorno[aRetorno.Count - 1].GetId() != reader.GetInt64(reader.GetOrdinal("id_usuario_grupo"))))
          {
            aRetorno.Add(new ClsGrupoUsuario(reader.GetInt64(reader.GetOrdinal("id_usuario_grupo")),
                                                reader.GetString(reader.GetOrdinal("nome")),
                                                new List<ClsModulo>()));
          }

          if (reader.IsDBNull(reader.GetOrdinal("usuario_modulo")) == false)
          {
            // The stored text is matched back to an EnumModulo. A name that no longer matches is
            // logged, and the exception stops the whole load.
            Object obj = ClsEnums.Find(typeof(EnumModulo), reader.GetString(reader.GetOrdinal("usuario_modulo")), false);
            if (obj != null)
            {
              EnumModulo enumModulo = (EnumModulo)obj;
              // ClsSetor.Get(enumModulo) builds the sector cache on first use. If no sector lists
              // the module and it is not already cached, ClsModulo.Get throws because the sector
              // is null.
              aRetorno[aRetorno.Count - 1]._modulos.Add(ClsModulo.Get(enumModulo, ClsSetor.Get(enumModulo)));
            }
            else
            {
              String log = ClsErrosLog.RegistrarErro("Módulo não encontrado: " + reader.GetString(reader.GetOrdinal("usuario_modulo")), "ClsGrupoUsuario.Get");
              throw new Exception(log);
            }
          }
        }
      }
      return aRetorno;
    }

    /// <summary>
    /// Returns the group of the user with id pIdUsuario, or null if no row matches, for example
    /// when the user does not exist. The INNER JOIN on usuario limits the rows to that user's
    /// group.
    /// </summary>
    public static ClsGrupoUsuario Get(Int64 pIdUsuario)
    {
      ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
      NpgsqlCommand command = conexao.Conexao.CreateCommand();
      command.CommandText = @"
                  SELECT 	id_usuario_grupo, usuario_grupo.nome,
	                        usuario_grupo_modulo.id_usuario_grupo_modulo, usuario_modulo

                    FROM 	usuario_grupo
                    INNER JOIN usuario USING (id_usuario_grupo) 
                    LEFT JOIN usuario_grupo_modulo USING (id_usuario_grupo)

                    WHERE usuario.id_usuario = @id_usuario 

                    ORDER BY usuario_grupo.id_usuario_grupo ASC, usuario_grupo.nome ASC;";
      command.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdUsuario;

      ClsGrupoUsuario aRetorno = null;

      using (NpgsqlDataReader reader = conexao.ExecutaQueryComLeitura(command))
      {
        while (reader.Read())
        {
          // Every row belongs to the same group, so the object is built from the first row only
          // and later rows only add modules.
          if (aRetorno == null)
            aRetorno = new ClsGrupoUsuario(reader.GetInt64(reader.GetOrdinal("id_usuario_grupo")),
                                                reader.GetString(reader.GetOrdinal("nome")),
                                                new List<ClsModulo>());
          if (reader.IsDBNull(reader.GetOrdinal("usuario_modulo")) == false)
          {
            Object obj = ClsEnums.Find(typeof(EnumModulo), reader.GetString(reader.GetOrdinal("usuario_modulo")), false);
            if (obj != null)
            {
              EnumModulo enumModulo = (EnumModulo)obj;
              aRetorno._modulos.Add(ClsModulo.Get(enumModulo, ClsSetor.Get(enumModulo)));
            }
            else
            {
              String log = ClsErrosLog.RegistrarErro("Módulo não encontrado: " + reader.GetString(reader.GetOrdinal("usuario_modulo")), "ClsGrupoUsuario.Get");
              throw new Exception(log);
            }
          }
        }
      }
      return aRetorno;
    }

    internal void SetId(Int64 pId)
    {
      _id = pId;
    }
  }

  /// <summary>
  /// Holds one EnumModulo and the sector it was registered under. Instances are created only
  /// through the static Get, which caches them, so code that matches modules can compare them by
  /// their enum value.
  /// </summary>
  public class ClsModulo
  {
    EnumModulo _modulo;
    ClsSetor _owner;
    /// <summary>
    /// Reflects and edits whether this module is in ClsAdmGrupoUsuario.GrupoAtual. When there is no
    /// current group, get returns false and set does nothing.
    /// </summary>
    public bool InGrupoAtual
    {
      set
      {
        if (ClsAdmGrupoUsuario.GrupoAtual != null)
        {
          // Acts only on a real change, so setting true twice cannot add a duplicate entry, and
          // setting false on an absent module never reaches Remove with null.
          if (InGrupoAtual != value)
          {
            if (value == true)
              ClsAdmGrupoUsuario.GrupoAtual.GetModulos().Add(ClsModulo.Get(GetModulo(), _owner));
            else
            {
              ClsModulo aModuloARemover = null;
              foreach (ClsModulo modulo in ClsAdmGrupoUsuario.GrupoAtual.GetModulos())
              {
                // Matches by enum value, not by reference, to find the entry to remove.
                if (modulo._modulo == this._modulo)
                {
                  aModuloARemover = modulo;
                  break;
                }
              }
              ClsAdmGrupoUsuario.GrupoAtual.GetModulos().Remove(aModuloARemover);
            }
            ClsAdmGrupoUsuario.GrupoAtual.modificado = true;
          }
        }
      }

      get
      {
        if (ClsAdmGrupoUsuario.GrupoAtual != null)
        {
          foreach (ClsModulo modulo in ClsAdmGrupoUsuario.GrupoAtual.GetModulos())
          {
            if (modulo._modulo == this._modulo)
              return true;
          }
        }
        return false;
      }
    }

    public String NomeModulo
    {
      get { return ClsEnums.ObterDescricao(_modulo); }
    }

    ClsModulo(EnumModulo pModulo, ClsSetor pOwner)
    {
      _modulo = pModulo;
      _owner = pOwner;
    }

    /// <summary>
    /// Cache of every module created so far, one per EnumModulo value, shared for the life of the
    /// process.
    /// </summary>
    static List<ClsModulo> _modulos = new List<ClsModulo>();

    public EnumModulo GetModulo()
    {
      return _modulo;
    }

    public ClsSetor GetOwner()
    {
      return _owner;
    }

    /// <summary>
    /// Returns the cached module for pModulo and ignores pSetor when one exists. A new module is
    /// created only when none is cached, and that case requires a non-null sector, which becomes
    /// the module's owner.
    /// </summary>
    public static ClsModulo Get(EnumModulo pModulo, ClsSetor pSetor)
    {
      foreach (ClsModulo modulo in _modulos)
      {
        if (modulo.GetModulo() == pModulo)
          return modulo;
      }
      if (pSetor == null)
        throw new Exception("Setor deve possuir valor.");
      ClsModulo aRetorno = new ClsModulo(pModulo, pSetor);
      _modulos.Add(aRetorno);
      return aRetorno;
    }

    /// <summary>
    /// Finds the module whose ClsAcessoRapido entry is the given form type, checking values in enum
    /// order. Returns EnumModulo.indefinido when none matches.
    /// </summary>
    public static EnumModulo Get(Type pForm)
    {
      foreach (EnumModulo nomeFormulario in Enum.GetValues(typeof(EnumModulo)))
      {
        if (ClsAcessoRapido.Get(nomeFormulario) == pForm)
          return nomeFormulario;
      }
      return EnumModulo.indefinido;
    }

    /// <summary>
    /// Maps a number to the enum value with that underlying integer, for example 5 to the member
    /// whose value is 5. Returns EnumModulo.indefinido when no member has it.
    /// </summary>
    public static EnumModulo Get(int pCodAcessoRapido)
    {
      foreach (EnumModulo nomeFormulario in Enum.GetValues(typeof(EnumModulo)))
      {
        if ((int)nomeFormulario == pCodAcessoRapido)
          return nomeFormulario;
      }
      return EnumModulo.indefinido;
    }
  }

  public class ClsSetor
  {
    public enum Setor
    {
      [System.ComponentModel.Description("Cadastro")]
      cadastro,
      [System.ComponentModel.Description("Financeiro")]
      financeiro,
      [System.ComponentModel.Description("Administrativo")]
      administrativo,
      [System.ComponentModel.Description("Comercial")]
      comercial,
      [System.ComponentModel.Description("Estoque")]
      estoque,
      [System.ComponentModel.Description("Relatórios")]
      relatorios
    }

    Setor _setor;
    /// <summary>
    /// Built once by Get() and then reused. It holds one sector per Setor value, in enum order.
    /// </summary>
    private static List<ClsSetor> _setores = new List<ClsSetor>();

    /// <summary>
    /// True when any module of the current group has this sector as its owner. It is read-only,
    /// because a sector's membership follows from its modules.
    /// </summary>
    public bool InGrupoAtual
    {
      get
      {
        if (ClsAdmGrupoUsuario.GrupoAtual != null)
        {
          foreach (ClsModulo modulo in ClsAdmGrupoUsuario.GrupoAtual.GetModulos())
          {
            if (modulo.GetOwner()._setor == this._setor)
              return true;
          }
        }
        return false;
      }
    }

    public String NomeSetor
    {
      get { return ClsEnums.ObterDescricao(_setor); }
    }

    List<ClsModulo> _modulos;
    public List<ClsModulo> Modulos { get { return _modulos; } }

    /// <summary>
    /// Claims every EnumModulo except adm_licencas whose name starts with this sector's
    /// three-letter prefix. For example, a name beginning with "fin" goes to financeiro. A name
    /// shorter than three characters would make Substring throw.
    /// </summary>
    private ClsSetor(Setor pSetor)
    {
      _setor = pSetor;
      _modulos = new List<ClsModulo>();
      foreach (EnumModulo item in FenvoVex.Extensions.ClsEnum.GetValuesExcept(EnumModulo.adm_licencas))
      {
        switch (pSetor)
        {
          case Setor.administrativo:
            if (item.ToString().Substring(0, 3) == "adm")
              this._modulos.Add(ClsModulo.Get(item, this));
            break;
          case Setor.cadastro:
            if (item.ToString().Substring(0, 3) == "cad")
              this._modulos.Add(ClsModulo.Get(item, this));
            break;
          case Setor.comercial:
            if (item.ToString().Substring(0, 3) == "com")
              this._modulos.Add(ClsModulo.Get(item, this));
            break;
          case Setor.estoque:
            if (item.ToString().Substring(0, 3) == "est")
              this._modulos.Add(ClsModulo.Get(item, this));
            break;
          case Setor.financeiro:
            if (item.ToString().Substring(0, 3) == "fin")
              this._modulos.Add(ClsModulo.Get(item, this));
            break;
          case Setor.relatorios:
            if (item.ToString().Substring(0, 3) == "rel")
              this._modulos.Add(ClsModulo.Get(item, this));
            break;
          default:
            break;
        }
      }
      // Sorts the modules by their description text, so lists show them alphabetically rather than
      // in enum order.
      _modulos = _modulos.OrderBy(it => it.NomeModulo).ToList();
    }

    public static List<ClsSetor> Get()
    {
      // The cache is filled only while it is empty, so every sector and its modules are built on
      // the first call alone.
      if (_setores.Count == 0)
      {
        foreach (Setor setor in Enum.GetValues(typeof(Setor)))
          _setores.Add(new ClsSetor(setor));
      }
      return _setores;
    }

    /// <summary>
    /// Searches the sector module lists for pModulo and returns null when no sector claims it, as
    /// with adm_licencas or a name with an unknown prefix.
    /// </summary>
    public static ClsSetor Get(EnumModulo pModulo)
    {
      foreach (ClsSetor setor in ClsSetor.Get())
      {
        foreach (ClsModulo modulo in setor.Modulos)
          if (modulo.GetModulo() == pModulo)
            return setor;
      }
      return null;
    }
  }

  /// <summary>
  /// Wraps one user so the user's membership in ClsAdmGrupoUsuario.GrupoAtual can be shown and
  /// toggled. Changes are made only to the in-memory ClsUsuario.Grupo.
  /// </summary>
  public class ClsUsuarioGrupoSetor
  {
    ClsAdmGrupoUsuario _owner;
    ClsUsuario _usuario;
    public String NomeUsuario
    {
      get { return _usuario.Nome; }
    }

    /// <summary>
    /// Returns an empty string instead of null when the user has no group.
    /// </summary>
    public String NomeGrupo
    {
      get
      {
        if (_usuario.Grupo != null)
          return _usuario.Grupo.Nome;
        else
          return "";
      }
    }

    /// <summary>
    /// Groups are compared by id, so two different instances loaded for the same group still count
    /// as a match.
    /// </summary>
    public bool InGrupoAtual
    {
      get
      {
        if (ClsAdmGrupoUsuario.GrupoAtual != null)
        {
          if (_usuario.Grupo != null && ClsAdmGrupoUsuario.GrupoAtual != null)
            return _usuario.Grupo.GetId() == ClsAdmGrupoUsuario.GrupoAtual.GetId();
          else
            return false;
        }
        else
          return false;
      }
      set
      {
        if (ClsAdmGrupoUsuario.GrupoAtual != null)
        {
          if (value == true)
          {
            _usuario.Grupo = ClsAdmGrupoUsuario.GrupoAtual;
          }
          else
          {
            // Clears the group only if the user is in the current group, so unchecking leaves
            // users who belong to other groups untouched.
            if (InGrupoAtual)
              _usuario.Grupo = null;
          }
        }
      }
    }

    public ClsUsuarioGrupoSetor(ClsUsuario pUsuario, ClsAdmGrupoUsuario pOwner)
    {
      _usuario = pUsuario;
      _owner = pOwner;
    }

    public ClsUsuario GetUsuario()
    {
      return _usuario;
    }

    /// <summary>
    /// Returns a new, empty list each time.
    /// </summary>
    public static List<ClsUsuarioGrupoSetor> Get()
    {
      List<ClsUsuarioGrupoSetor> aRetorno = new List<ClsUsuarioGrupoSetor>();
      return aRetorno;
    }
  }
}
