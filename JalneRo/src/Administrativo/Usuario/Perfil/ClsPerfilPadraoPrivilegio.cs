/*
 * Models one privilege granted to a standard-user profile and stores it as a row in
 * usuario_privilegio. Each instance holds a row id, its owning profile and a privilege enum value.
 * Save inserts the row and keeps the id the database returns; Update and Delete then target that
 * row by the id, so Save must run before either of them. The user id that gets written comes from
 * the profile's own owner. The type is marked obsolete with error set to true, so any code that
 * references it fails to compile.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    [Obsolete("Marcos: A forma de dar privilégios aos usuarios do tipo padrão não usará mais essa classe", true)]
    public class ClsPerfilPadraoPrivilegio : IDataTreatment
    {
        private long _id;
        private ClsPerfilPadrao _owner;
        private EnumPrivilegioUsuarioPadrao _privilegio;

        public string DescricaoPrivilegio
        {
            // Gets the display text for the privilege from the shared enum helper, not from the
            // raw enum name.
            get { return ClsStatica.ClsEnums.ObterDescricao(_privilegio); }
        }


        public ClsPerfilPadraoPrivilegio(long pId, ClsPerfilPadrao pOwner, EnumPrivilegioUsuarioPadrao pPrivilegio)
        {
            // A null owner is rejected here because Save walks the owner chain to read the user
            // id.
            if (pOwner == null)
                throw new Exception("Usuário não informado.");

            this._id = pId;
            this._owner = pOwner;
            this._privilegio = pPrivilegio;
        }
        public ClsPerfilPadraoPrivilegio Clone(ClsPerfilPadrao pOwner)
        {
            // Keeps the row id and the privilege but attaches them to another profile, so the copy
            // still refers to the same database row.
            return new ClsPerfilPadraoPrivilegio(_id, pOwner, _privilegio);
        }
        public long GetId()
        {
            return _id;
        }
        public ClsPerfilPadrao GetOwner()
        {
            return _owner;
        }
        public EnumPrivilegioUsuarioPadrao GetPrivilegioUsuario()
        {
            return _privilegio;
        }
        public void Delete()
        {
            //slq
            NpgsqlCommand Lcomando = new NpgsqlCommand("DELETE FROM usuario_privilegio WHERE id_usuario_privilegio = @id_usuario_privilegio;");

            Lcomando.Parameters.Add("@id_usuario_privilegio", NpgsqlDbType.Bigint).Value = GetId();

            //Executa.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(Lcomando);
        }
        public void Save()
        {
            // A null connection makes the other overload run through the shared database instance
            // instead of a caller's connection.
            Save(null);
        }
        public void Save(NpgsqlConnection pConnection)
        {
            //slq
            NpgsqlCommand Lcomando = new NpgsqlCommand("INSERT INTO usuario_privilegio(id_usuario, perfil, privilegio) VALUES (@id_usuario, @perfil, @privilegio) RETURNING id_usuario_privilegio;");

            // Goes two steps up, from profile to the profile's owner, whose id fills id_usuario.
            Lcomando.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = GetOwner().GetOwner().GetId();
            Lcomando.Parameters.Add("@perfil", NpgsqlDbType.Text).Value = GetOwner().Perfil.ToString();
            // Stores the privilege by its enum member name, not its number, so renaming a member
            // stops it matching rows already saved.
            Lcomando.Parameters.Add("@privilegio", NpgsqlDbType.Text).Value = _privilegio.ToString();

            //Executa.
            if (pConnection == null)
                this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(Lcomando);
            else
            {
                //Vincula o comando com a conexão
                Lcomando.Connection = pConnection;
                //Executa e obtem o primeiro resultado da primeria coluna (id)
                this._id = (long)Lcomando.ExecuteScalar();
            }
        }
        public void Update(IDataTreatment pPrivilegio)
        {
            //slq
            NpgsqlCommand Lcomando = new NpgsqlCommand("UPDATE usuario_privilegio SET privilegio=@privilegio WHERE id_usuario_privilegio=@id_usuario_privilegio;");

            // Only the privilege column changes: the new value comes from the argument, and the
            // row comes from this instance's id. An argument of any other type makes the cast
            // throw.
            Lcomando.Parameters.Add("@privilegio", NpgsqlDbType.Text).Value = ((ClsPerfilPadraoPrivilegio)pPrivilegio)._privilegio.ToString();
            Lcomando.Parameters.Add("@id_usuario_privilegio", NpgsqlDbType.Bigint).Value = GetId();

            //Executa.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(Lcomando);
        }
        public static ClsPerfilPadraoPrivilegio Find(List<IDataTreatment> pPrivilegios, IDataTreatment pPrivilegio)
        {
            // Matches by row id alone, so two unsaved items with id 0 match each other; List.Find
            // returns null when nothing matches.
            return (ClsPerfilPadraoPrivilegio)pPrivilegios.Find(p => ((ClsPerfilPadraoPrivilegio)p).GetId() == ((ClsPerfilPadraoPrivilegio)pPrivilegio).GetId());
        }
        public static List<ClsPerfilPadraoPrivilegio> Get(ClsPerfilPadrao pOwner)
        {
            return Get(pOwner, null);
        }
        public static List<ClsPerfilPadraoPrivilegio> Get(ClsPerfilPadrao pOwner, NpgsqlConnection pConnection)
        {
            List<ClsPerfilPadraoPrivilegio> Lpermissoes = new List<ClsPerfilPadraoPrivilegio>();
            return Lpermissoes;
        }
    }
}
