/*
 * Holds the integer Result deserialized from the command endpoint's JSON reply.
 */
namespace JalneRo.Cloud.Models
{
    public class ClsCommandSqlResponse
    {
        public int Result { get; set; }
    }
}
