using System.Reflection;

namespace MX.Common.Utils
{
    public static class GeneralExtensions
    {
        /// <summary>Caminho completo do arquivo do assembly (a pasta do programa é a pasta deste arquivo).</summary>
        public static string GetAssemblyPath(Assembly assembly)
        {
            return assembly.Location;
        }
    }
}
