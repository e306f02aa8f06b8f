// Stand-in for Gurock SmartInspect, which no package registry serves: while enabled, each call of a
// session appends one text line (time, session, what was logged) to the file named in Connections
// (file(filename=...,append=false) truncates it); while disabled nothing is written.
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;

namespace Gurock.SmartInspect
{
    public class SmartInspect
    {
        readonly object _lock = new object();
        string _connections;
        string _file;

        public bool Enabled { get; set; }

        public string Connections
        {
            get { return _connections; }
            set
            {
                _connections = value;
                // Only a file(...) entry is read; other protocols such as tcp or pipe are ignored,
                // where SmartInspect would connect to them.
                Match m = Regex.Match(value ?? "", @"file\(([^)]*)\)");
                _file = m.Success ? Regex.Match(m.Groups[1].Value, @"filename=([^,]*)").Groups[1].Value : null;
                if (_file == "")
                    _file = null;
                if (_file != null && !m.Groups[1].Value.Contains("append=true"))
                    File.WriteAllText(_file, "");
            }
        }

        public Session AddSession(string name)
        {
            return new Session(this, name);
        }

        internal void Write(string session, string text)
        {
            if (!Enabled || _file == null)
                return;
            lock (_lock)
            {
                File.AppendAllText(_file, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", DateTime.Now, session, text, Environment.NewLine));
            }
        }
    }

    public static class SiAuto
    {
        public static readonly SmartInspect Si = new SmartInspect();
        public static readonly Session Main = Si.AddSession("Main");
    }

    public class Session
    {
        readonly SmartInspect _parent;
        readonly string _name;
        int _checkpoint;

        /// <summary>
        /// Color is only stored, where SmartInspect colours the session's entries with it in its
        /// Console.
        /// </summary>
        public Color Color { get; set; }

        internal Session(SmartInspect parent, string name)
        {
            _parent = parent;
            _name = name;
        }

        void Write(string text)
        {
            _parent.Write(_name, text);
        }

        static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }

        public void EnterMethod(string method) { Write("Enter " + method); }
        public void EnterMethod(object instance, string method) { Write("Enter " + instance.GetType().Name + "." + method); }
        public void LeaveMethod(string method) { Write("Leave " + method); }
        public void LeaveMethod(object instance, string method) { Write("Leave " + instance.GetType().Name + "." + method); }
        public void LogMessage(string format, params object[] args) { Write("Message: " + Format(format, args)); }
        public void LogWarning(string format, params object[] args) { Write("Warning: " + Format(format, args)); }
        public void LogObject(string title, object instance) { LogObject(title, instance, false); }
        /// <summary>
        /// nonPublic is ignored and only ToString is written, where SmartInspect logs the object's
        /// fields and properties.
        /// </summary>
        public void LogObject(string title, object instance, bool nonPublic) { Write("Object " + title + ": " + instance); }
        public void LogException(Exception ex) { LogException(ex.Message, ex); }
        public void LogException(string title, Exception ex) { Write("Exception " + title + ": " + ex); }
        public void AddCheckpoint() { Write("Checkpoint #" + (++_checkpoint)); }
        public void ClearAll() { Write("Clear all"); }
        public void LogSystem() { Write(string.Format("System: {0}, {1} processors, user {2}", Environment.OSVersion, Environment.ProcessorCount, Environment.UserName)); }
        public void LogAppDomain(string title, AppDomain domain) { Write("AppDomain " + title + ": " + domain.FriendlyName + " " + domain.BaseDirectory); }
    }
}
