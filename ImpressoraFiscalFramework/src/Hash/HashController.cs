/*
 * Keeps a list of IHash rows for one owner and refreshes their stored hash column in PostgreSQL.
 * The controller's Update goes through the list, gets each entry's ClsHash, and runs the SQL in
 * ClsHash.Update on the caller's connection only for entries marked valid.
 */
using ImpressoraFiscalFramework.Exceptions;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImpressoraFiscalFramework.Hash
{
    public class ClsHashController
    {
        IOwnerHash _owner;
        List<IHash> _hashs;

        public List<IHash> Hashs
        {
            get
            {
                return _hashs;
            }
        }

        internal bool Valido
        {
            get
            {
                // An empty list counts as valid, and a single invalid ClsHash makes the whole
                // controller invalid.
                return _hashs.All(it => it.GetHash().Valido);
            }
        }

        public ClsHashController(IOwnerHash pOwner,List<IHash> pHashs)
        {
            _owner = pOwner;
            _hashs = pHashs;
        }

        public IOwnerHash GetOwner()
        {
            return _owner;
        }

        public void Update(NpgsqlConnection pConnection)
        {            
            foreach (var hash in Hashs)
            {
                // This validity check keeps ClsHash.Update from throwing inside the loop.
                if(hash.GetHash().Valido)
                    hash.GetHash().Update(pConnection);
            }
        }
    }


    public class ClsHash
    {
        IHash _owner;
        bool _valido;

        public bool Valido
        {
            get
            {
                return _valido;
            }
            set
            {
                _valido = value;
            }
        }

        public ClsHash(IHash pOwner,bool pValido = true)
        {
            _owner = pOwner;
            _valido = pValido;
        }

        public IHash GetOwner()
        {
            return _owner;
        }

        internal void Update(NpgsqlConnection pConnection)
        {
            if (!Valido)
                throw new ExcImpressoraFiscalFramework("Hash inválido não pode ser atualizado");

            // Converts the row to hstore, removes the hash key, takes the remaining values as an
            // array and stores the md5 of its text, so the PostgreSQL hstore extension is
            // required. Table and column names are written into the SQL text; only the id value is
            // bound as a parameter.
            NpgsqlCommand command = new NpgsqlCommand(String.Format(@"UPDATE {0} 
                            SET hash = md5(avals(hstore({0}.*) - 'hash'::text)::text)
                            WHERE {1} = @valorColunaId;", GetOwner().GetNomeTabela(),GetOwner().GetNomeColunaId()));
            
            command.Parameters.AddWithValue("@valorColunaId", GetOwner().GetValorColunaId());            

            command.Connection = pConnection;

            command.ExecuteNonQuery();
        }
    }
}
