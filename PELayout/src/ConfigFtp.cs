/*
 * Holds three URL strings plus user and password text; every property starts null until set.
 */
namespace PELayout
{
    public class ConfigFtp
    {
        public string UrlEnv { get; set; }
        public string UrlRet { get; set; }
        public string UrlDicPrecos { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}
