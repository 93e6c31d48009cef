using System.Runtime.InteropServices;

namespace Balcao
{
    public class Strutura
    {
        public Strutura()
        {

        }

        /// <summary>
        /// Sequential layout keeps the fields in memory in declared order: Height, Widht, Left,
        /// Top.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SizePoint
        {
            public int Height;
            public int Widht;
            public int Left;
            public int Top;
        }
    }
}
