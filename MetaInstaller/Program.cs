/*
 * Starts the WinForms installer: it hooks assembly resolution and loads the bundled libraries from
 * embedded resources, turns SmartInspect logging on only when "/debug" is among the arguments,
 * installs handlers that show unhandled exceptions in a message box, and then runs the main form.
 * The order matters: the resolver and embedded assemblies must be in place before any method using
 * SmartInspect, Common or Telerik types is compiled, which is why that work sits in separate
 * methods called from Main.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MetaInstaller
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            //Embed Telerik and Common dll's into EXE
            LoadEmbeddedResources();

            //Enable debug mode
            if (args.Contains("/debug"))
                SmartInspectEnable(true);
            else
                SmartInspectEnable(false);

            // Both handlers are attached before the form is created, so exceptions from its
            // construction and message loop are reported; ThreadException covers the UI thread's
            // message loop, UnhandledException the rest.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            // Must run before any window is created, since WinForms throws if it is called later,
            // so it stays ahead of RunMainForm.
            Application.SetCompatibleTextRenderingDefault(false);
            RunMainForm();
        }

        /// <summary>
        /// MainForm's fields are of Common and Telerik types, which Mono loads when it compiles the
        /// method that creates the form; so that is not Main, which registers them first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RunMainForm()
        {
            Application.Run(new MainForm());
            // Mono's Application.Exit raises FormClosing but not FormClosed, which stops the usage
            // log's foreground thread; the process ends here as it would once that thread ends.
            Environment.Exit(0);
        }

        /// <summary>
        /// Called once from Main. True sends logging to a fresh metainstaller-logs.sil file
        /// (append=false overwrites it) and to a pipe connection, clears the viewer, and logs
        /// system, app-domain and version details; false only turns SmartInspect off.
        /// </summary>
        private static void SmartInspectEnable(bool isEnabled)
        {
            if (isEnabled)
            {
                Gurock.SmartInspect.SiAuto.Si.Connections = "file(filename=metainstaller-logs.sil,append=false), pipe()";
                Gurock.SmartInspect.SiAuto.Si.Enabled = true;
                Gurock.SmartInspect.SiAuto.Main.ClearAll();
                Gurock.SmartInspect.SiAuto.Main.LogSystem();
                Gurock.SmartInspect.SiAuto.Main.LogAppDomain("AppInfo", AppDomain.CurrentDomain);
                Gurock.SmartInspect.SiAuto.Main.LogObject("Version",Assembly.GetExecutingAssembly().GetName().Version);
            }
            else
            {
                Gurock.SmartInspect.SiAuto.Si.Enabled = false;   
            }
        }

        /// <summary>
        /// Registers the resolver first, so a reference met while loading a later embedded assembly
        /// can be satisfied by one already loaded. Each call pairs a resource name with the
        /// temp-file name used if the in-memory load fails; a missing resource throws out of Main
        /// before the exception handlers are attached.
        /// </summary>
        private static void LoadEmbeddedResources()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            EmbeddedAssembly.Load("MetaInstaller.Embedded.Common.dll", "Common.dll");
            EmbeddedAssembly.Load("MetaInstaller.Embedded.RestSharp.dll", "RestSharp.dll");
            EmbeddedAssembly.Load("MetaInstaller.Embedded.Gurock.SmartInspect.dll", "Gurock.SmartInspect.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.dll", "Telerik.WinControls.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.UI.dll", "Telerik.WinControls.UI.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.TelerikCommon.dll", "TelerikCommon.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Aqua.dll", "Telerik.WinControls.Themes.Aqua.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Breeze.dll", "Telerik.WinControls.Themes.Breeze.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Desert.dll", "Telerik.WinControls.Themes.Desert.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.HighContrastBlack.dll", "Telerik.WinControls.Themes.HighContrastBlack.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Office2007Black.dll", "Telerik.WinControls.Themes.Office2007Black.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Office2007Silver.dll", "Telerik.WinControls.Themes.Office2007Silver.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Office2010Black.dll", "Telerik.WinControls.Themes.Office2010Black.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Office2010Blue.dll", "Telerik.WinControls.Themes.Office2010Blue.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Office2010Silver.dll", "Telerik.WinControls.Themes.Office2010Silver.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.TelerikMetro.dll", "Telerik.WinControls.Themes.TelerikMetro.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.TelerikMetroTouch.dll", "Telerik.WinControls.Themes.TelerikMetroTouch.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.VisualStudio2012Dark.dll", "Telerik.WinControls.Themes.VisualStudio2012Dark.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Windows8.dll", "Telerik.WinControls.Themes.Windows8.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.Windows7.dll", "Telerik.WinControls.Themes.Windows7.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.VisualStudio2012Light.dll", "Telerik.WinControls.Themes.VisualStudio2012Light.dll");
            EmbeddedAssembly.Load("MetaInstaller.Telerik.Telerik.WinControls.Themes.TelerikMetroBlue.dll", "Telerik.WinControls.Themes.TelerikMetroBlue.dll");
        }

        /// <summary>
        ///  Telerik.WinControls.dll = Telerik.WinControls.dll
        ///  Common.dll = Common.dll
        ///  RestSharp.dll= RestSharp.dll
        ///  Telerik.WinControls.Themes.Aqua.dll= Telerik.WinControls.Themes.Aqua.dll
        ///  Telerik.WinControls.Themes.Breeze.dll= Telerik.WinControls.Themes.Breeze.dll
        ///  Telerik.WinControls.Themes.Desert.dll= Telerik.WinControls.Themes.Desert.dll
        ///  Telerik.WinControls.Themes.HighContrastBlack.dll= Telerik.WinControls.Themes.HighContrastBlack.dll
        ///  Telerik.WinControls.Themes.Office2007Black.dll= Telerik.WinControls.Themes.Office2007Black.dll
        ///  Telerik.WinControls.Themes.Office2007Silver.dll= Telerik.WinControls.Themes.Office2007Silver.dll
        ///  Telerik.WinControls.Themes.Office2010Black.dll= Telerik.WinControls.Themes.Office2010Black.dll
        ///  Telerik.WinControls.Themes.Office2010Blue.dll= Telerik.WinControls.Themes.Office2010Blue.dll
        ///  Telerik.WinControls.Themes.Office2010Silver.dll= Telerik.WinControls.Themes.Office2010Silver.dll
        ///  Telerik.WinControls.Themes.TelerikMetro.dll= Telerik.WinControls.Themes.TelerikMetro.dll
        ///  Telerik.WinControls.Themes.TelerikMetroTouch.dll= Telerik.WinControls.Themes.TelerikMetroTouch.dll
        ///  Telerik.WinControls.Themes.VisualStudio2012Dark.dll= Telerik.WinControls.Themes.VisualStudio2012Dark.dll
        ///  Telerik.WinControls.Themes.Windows8.dll= Telerik.WinControls.Themes.Windows8.dll
        ///  Telerik.WinControls.Themes.Windows7.dll= Telerik.WinControls.Themes.Windows7.dll
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed object and need not be an Exception; such objects are not
            // shown.
            if (e.ExceptionObject is Exception)
            {
                Exception ex = e.ExceptionObject as Exception;
                // One line holds the message, the first inner exception's message (or "null") and
                // the stack trace.
                MessageBox.Show("Exception: " + ex.Message + " Inner:" + (ex.InnerException == null ? "null" : ex.InnerException.Message) + " Stack:" + ex.StackTrace);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            // The "#2" prefix tells UI-thread exceptions apart from those reported by the
            // app-domain handler.
            MessageBox.Show("Exception #2: " + ex.Message + " Inner:" + (ex.InnerException == null ? "null" : ex.InnerException.Message) + " Stack:" + ex.StackTrace);
        }
    }
}
