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
        // Mono posts every awaited continuation of a screen to the thread that first made this context:
        // the runner's thread, where the tests run and pump, not a helper thread that a test starts.
        [ModuleInitializer]
        internal static void Iniciar()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            new WindowsFormsSynchronizationContext().Dispose();
        }
    }
}
