/*
 * Returns each message unchanged, so callers display exactly the text they pass.
 */
namespace _evriVel
{
    public class TranslateHelper
    {
        public static string Translate(string msg)
        {
            return msg;
        }
	}
}
