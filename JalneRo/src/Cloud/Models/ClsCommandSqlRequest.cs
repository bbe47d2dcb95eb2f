/*
 * Wraps one SQL command for the cloud command endpoint and encrypts the text with
 * ClsRijndaelHelper.Criptografar at construction, so CommandSql only holds the encrypted form.
 */
using JalneRo.Cloud.Config;

namespace JalneRo.Cloud.Models
{
    public class ClsCommandSqlRequest
    {
        public ClsCommandSqlRequest(long id, string commandSql)
        {
            Id = id;
            CommandSql = ClsRijndaelHelper.Criptografar(commandSql);
        }

        public long Id { get; private set; }

        public string CommandSql { get; private set; }
    }
}
