using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Tests.ValdaRo
{
    /// <summary>
    /// Runs Windows Forms test bodies one after another on a single STA thread, the way a program
    /// keeps all its windows on its UI thread.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            // Not disposed: a body that outlives its wait still sets them.
            var started = new ManualResetEventSlim();
            var done = new ManualResetEventSlim();
            Queue.Add(() =>
            {
                started.Set();
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            // The minute counts from the body's start: bodies of other tests may run before it.
            if (!started.Wait(TimeSpan.FromMinutes(15)) || !done.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("UI test body did not finish; open: " + string.Join(", ", System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
