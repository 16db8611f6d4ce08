/*
 * Keeps to one running copy through a named system mutex and can bring the running copy's window
 * forward. Each constructor creates or opens a mutex named after the executing assembly,
 * optionally with a suffix, and asks for initial ownership. _owned is true only when that call
 * created the mutex, and IsSingleInstance reports it. A copy that finds IsSingleInstance false can
 * call RaiseOtherProcess. Release gives up the mutex at most once, from Dispose or the finalizer,
 * guarded by _owned.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace obmero
{
    /// <summary>
    /// Provides a simple class to lock a C# executable to a single
    /// instance.  This also provides to alert the other instance
    /// when a new instance is initiated.
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        /// <summary>
        /// Needed to invoke the window associated to the running app.
        /// </summary>
        private const int SW_RESTORE = 9;

        /// <summary>
        /// Main mutex object.
        /// </summary>
        private Mutex _processSync;

        /// <summary>
        /// Credentials of ownership.
        /// </summary>
        private bool _owned;
        #region Imports
        /// <summary>
        /// Function to set the window to the foreground.
        /// </summary>
        /// <param name="hWnd">Backbone for the window interface.</param>
        /// <returns>Flag indicating success.</returns>
        [DllImportAttribute("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Function to show the window asynchronously.
        /// </summary>
        /// <param name="hWnd">Backbone for the window interface.</param>
        /// <param name="nCmdShow">Constant flag depicting the command.</param>
        /// <returns>Flag indicating success.</returns>
        [DllImportAttribute("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Function to check if the window is currently minimized.
        /// </summary>
        /// <param name="hWnd">Backbone for the window interface.</param>
        /// <returns>Flag indicating success.</returns>
        [DllImportAttribute("user32.dll", EntryPoint = "IsIconic")]
        private static extern bool IsIconic(IntPtr hWnd);
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Creates the SingleProgramInstance object.
        /// </summary>
        public SingleProgramInstance()
        {
            // The out value is true only when the mutex did not already exist, and only then does
            // the calling thread own it, so a second copy gets false.
            _processSync = new Mutex(
                true,
                Assembly.GetExecutingAssembly().GetName().Name,
                out _owned);
        }

        /// <summary>
        /// Creates a SingleProgramInstance object allowing a custom unique name.
        /// </summary>
        /// <param name="identifier">End user provided mutex identifier.</param>
        public SingleProgramInstance(string identifier)
        {
            // The suffix is appended without a separator. Copies given different identifiers use
            // different mutexes and do not exclude each other.
            _processSync = new Mutex(
                true,
                Assembly.GetExecutingAssembly().GetName().Name + identifier,
                out _owned);
        }

        /// <summary>
        /// Frees the SingleProgramInstance object.
        /// </summary>
        ~SingleProgramInstance()
        {
            Release();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns whether this instance is alone.
        /// </summary>
        public bool IsSingleInstance
        {
            get
            {
                return _owned;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Attempts to raise the other instance of the program.
        /// </summary>
        public void RaiseOtherProcess()
        {
            // Get current Process.
            Process current = Process.GetCurrentProcess();

            // The search uses the assembly name, so it finds the other copy only when that copy's
            // process name matches it.
            string programName =
                Assembly.GetExecutingAssembly().GetName().Name;

            // Get all Processes that match the same name.
            Process[] allProcesses = Process.GetProcessesByName(programName);

            foreach (Process process in allProcesses)
            {
                // Skips this process and acts only on the first other match; if none is found, the
                // method returns without effect.
                if (current.Id != process.Id)
                {
                    // Get the window handle.
                    IntPtr hWnd = process.MainWindowHandle;

                    // Check if window is in the minimized state.
                    if (IsIconic(hWnd))
                    {
                        // Restore the window.
                        ShowWindowAsync(hWnd, SW_RESTORE);
                    }

                    // Set it the foreground.
                    SetForegroundWindow(hWnd);

                    // Exit out.
                    return;
                }
            }

            return;
        }

        /// <summary>
        /// Internal release method.
        /// </summary>
        private void Release()
        {
            // The guard makes the release happen at most once and never on a mutex this copy did
            // not create.
            if (_owned)
            {
                _processSync.ReleaseMutex();
                // Clearing the flag also makes IsSingleInstance false after release.
                _owned = false;
            }
        }

        /// <summary>
        /// Releases all resources used by this service.
        /// </summary>
        public void Dispose()
        {
            Release();
            // The mutex is already released, so the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
