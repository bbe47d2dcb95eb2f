/*
 * Holds one shared instance that reports, on each read of OnLine, whether the main database can be
 * reached. Also holds a log entry type that stamps its description with the local creation time.
 */
using System;
using JalneRo.Padroes;

namespace JalneRo.NortaNia
{
    public class ClsNortaNia
    {
        private static ClsNortaNia _instancia;

        /// <summary>
        /// Whether this station reaches the main database (the network server of the station's settings).
        /// </summary>
        public bool OnLine
        {
            get
            {
                try
                {
                    return ClsBDPostgreSQL.TemBancoPrincipal();
                }
                catch (Exception)
                {
                    // Any exception during the check counts as offline.
                    return false;
                }
            }
        }

        public static ClsNortaNia GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsNortaNia();
            return _instancia;
        }

        /// <summary>
        /// Drops the shared instance so the next GetInstancia call builds a new one; the
        /// constructor is public, so other instances can also exist.
        /// </summary>
        public static void Destruct()
        {
            _instancia = null;
        }

        public ClsNortaNia()
        {

        }
    }

    public class ClsNortaNiaLog
    {
        private string _descricao;
        private DateTime _data;

        public string Descricao { 
            get {
                return _descricao; 
            } 
            set {
                _descricao = value; 
            } 
        }

        public DateTime Data { 
            get {
                return _data; 
            } 
            set {
                _data = value; 
            } 
        }

        public ClsNortaNiaLog(string pDescricao)
        {
            _descricao = pDescricao;
            // Local time at creation; the Data setter may overwrite it.
            _data = DateTime.Now;
        }
    }
}
