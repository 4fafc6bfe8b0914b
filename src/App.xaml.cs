/*
 * Sets Polish culture for every thread, then lets only the process that creates a named mutex
 * carry on starting. A later process instead signals a named auto-reset event and shuts down. The
 * first process waits for that event in an endless loop and, on each signal, brings its main
 * window to the front on the UI thread. Both handles are kept in static fields and released in
 * OnExit.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Usuwacz_2026
{
    public partial class App : Application
    {
        /// <summary>
        /// Held for the whole process lifetime; while it exists, later starts know a copy is
        /// already running.
        /// </summary>
        private static Mutex? _mutex;
        private static EventWaitHandle? _event;

        public App()
        {
            var kultura = new CultureInfo("pl-PL");
            // These defaults apply to threads created later, such as the one that waits in
            // OczekujNaAktywacje. The next two lines cover the current thread, which already
            // exists.
            CultureInfo.DefaultThreadCurrentCulture = kultura;
            CultureInfo.DefaultThreadCurrentUICulture = kultura;
            Thread.CurrentThread.CurrentCulture = kultura;
            Thread.CurrentThread.CurrentUICulture = kultura;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            bool jestPierwsza;
            // Asks for initial ownership. jestPierwsza is false when the named mutex already
            // existed, meaning another copy is running.
            _mutex = new Mutex(true, "Usuwacz_2026_JednaInstancja", out jestPierwsza);

            if (!jestPierwsza)
            {
                // If the event does not exist yet, the exception is swallowed and this process
                // simply exits.
                try
                {
                    // Najpierw obudź działającą instancję
                    using (var existing = EventWaitHandle.OpenExisting("Usuwacz_2026_AktywujOkno"))
                    {
                        existing.Set();
                    }
                }
                catch { }

                Shutdown();
                return;
            }

            // Auto-reset, so each Set releases a single waiting thread and the event then re-arms
            // itself.
            _event = new EventWaitHandle(false, EventResetMode.AutoReset, "Usuwacz_2026_AktywujOkno");

            base.OnStartup(e);

            // Uruchom nasłuchiwanie
            _ = OczekujNaAktywacje();
        }

        private async Task OczekujNaAktywacje()
        {
            while (true)
            {
                // The blocking wait runs on a thread-pool thread so the UI thread stays free.
                await Task.Run(() =>
                {
                    try
                    {
                        _event?.WaitOne();
                    }
                    catch { }
                });

                // Window calls must run on the UI thread, so the work is passed through
                // Dispatcher.Invoke.
                Dispatcher.Invoke(() =>
                {
                    if (MainWindow != null)
                    {
                        MainWindow.Show();
                        if (MainWindow.WindowState == WindowState.Minimized)
                            MainWindow.WindowState = WindowState.Normal;
                        MainWindow.Activate();
                        // Turning Topmost on and then off raises the window above the others
                        // without leaving it pinned on top.
                        MainWindow.Topmost = true;
                        MainWindow.Topmost = false;
                        MainWindow.Focus();
                    }
                });
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            _event?.Dispose();

            if (_mutex != null)
            {
                try { _mutex.ReleaseMutex(); } catch { }
                _mutex.Dispose();
            }
            base.OnExit(e);
        }
    }
}
