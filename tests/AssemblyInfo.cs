using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

// Windows Forms on Mono keeps one message loop well; the tests that show forms run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class Excecoes
    {
        // A screen's exception reaches the test that showed it, not a handler that a form of an earlier
        // test registered for the whole program (its message box would wait for a click).
        [ModuleInitializer]
        internal static void Iniciar() => Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }
}
