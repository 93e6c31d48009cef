/*
 * Plain settings holder for three SiTef identifiers; every property stays null until set.
 */
namespace SitefLib
{
    public class ConfiguraSitef
    {
        public string IpSiTef { get; set; }
        public string IdLoja { get; set; }
        public string IdTerminal { get; set; }
    }
}
