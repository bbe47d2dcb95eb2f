/*
 * Carries an "sso" value and its "sig" signature for serialization under those JSON names.
 */
namespace JalneRo.Tributone.Api.DataContracts
{
    [Newtonsoft.Json.JsonObject]
    public class ClsTributoneSsoContract
    {
        [Newtonsoft.Json.JsonProperty("sso")]
        public string Sso { get; set; }

        /// <summary>
        /// Sig has only a getter, so it is set only through the constructor.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("sig")]
        public string Sig { get; }

        public ClsTributoneSsoContract(string sso, string sig)
        {
            Sso = sso;
            Sig = sig;
        }
    }
}
