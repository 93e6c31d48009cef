using System;

namespace EvveTia
{
    /// <summary>
    /// Identificadores únicos das gravações que ligam registros de tabelas diferentes.
    /// </summary>
    public static class _Guid
    {
        public static Guid OidGuid()
        {
            return Guid.NewGuid();
        }
    }
}
