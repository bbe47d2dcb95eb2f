/*
 * Types that hold the fields of a JSON reply: a success flag, a message and a data object carrying
 * an activation flag.
 */
namespace JalneRo.Cloud
{
    public class Data
    {
        public bool ativado { get; set; }

        public Data()
        {
        }
    }

    public class PodelogarContract
    {
        public bool success { get; set; }

        public Data data { get; set; }

        public string message { get; set; }

        public PodelogarContract()
        {
        }
    }
}
