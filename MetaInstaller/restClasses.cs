/*
 * Holds the data shapes of the installer's REST replies and a usage-log queue that uploads itself.
 * msLogcollection is a ConcurrentQueue of key/value entries; creating it starts a foreground
 * worker thread that every 500 ms posts all entries not yet marked transferred, as a JSON array,
 * to a randomly chosen log endpoint from the project properties. Entries stay queued and are
 * flagged only on a "THANKS" reply, so unacknowledged ones are re-sent next round, and an endpoint
 * that fails is avoided for 10 seconds. The worker keeps the process alive until Stop is called.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using Common;

namespace MetaInstaller
{

    public class restVersionInfo
    {
        public string Minversion { get; set; }
        public string Curversion { get; set; }
        public string UpdateUrl { get; set; }

        /// <summary>
        /// Null when Minversion is null or not a valid version string, e.g. "1.2.3" parses to 1.2.3
        /// but "1.x" yields null, so callers must check before comparing.
        /// </summary>
        public Version MinversionParsed
        {
            get
            {
                Version v;
                if (Version.TryParse(Minversion, out v))
                    return v;
                return null;
            }
        }

        public Version CurversionParsed
        {
            get
            {
                Version v;
                if (Version.TryParse(Curversion, out v))
                    return v;
                return null;
            }
        }
    }

    public class restRegistrationResponse
    {
        public int Retcode { get; set; }
        public string Msg { get; set; }
        public string Error { get; set; }
        public string Vercode { get; set; }
        public int Userid { get; set; }
        public bool VerifyEmail { get; set; }
    }

    public class restBasic
    {
        public int Retcode { get; set; }
        public string Msg { get; set; }
        public string Error { get; set; }
    }

    public class restProjectProperties
    {
        public restProjectProperties()
        {
            RestServer = null;
            LogServer = null;
            Signature = null;
            SignatureURL = null;
            Ip = "0.0.0.0";
            Country = "";

            RegistrationEnabled = false;
        }

        public int Retcode { get; set; }

        public bool ValidProject { get; set; }
        public bool InstallDisabled { get; set; }
        public string DisableNotification { get; set; }
        public bool RegistrationEnabled { get; set; }
        public bool SerialCodeEnabled { get; set; }
        public string RestServer { get; set; }
        public string LogServer { get; set; }
        public string Error { get; set; }
        public string Country { get; set; }
        public string Ip { get; set; }
        public string Msg { get; set; }
        public int Prj { get; set; }
        public string Signature { get; set; }
        public string SignatureURL { get; set; }
        /// <summary>
        /// Read by msLogcollection to pick upload targets; it must be non-null by the time that
        /// queue's worker starts.
        /// </summary>
        public List<string> LogEndPoints { get; set; }
        public restVersionInfo MetaInstallerVersion { get; set; }
    }

    public class msLog
    {
        public bool Transferred { get; set; }
        public string key { get; set; }
        public string value { get; set; }

        public string AsJson
        {
            get
            {
                // Escapes both strings for JSON, so key a"b with value x yields
                // {"K":"a\"b","V":"x"}.
                return string.Format("{{\"K\":\"{0}\",\"V\":\"{1}\"}}", HttpUtility.JavaScriptStringEncode(key), HttpUtility.JavaScriptStringEncode(value));
            }
        }
    }

    public class msLogcollection : ConcurrentQueue<msLog>
    {
        private Random _rnd = new Random();
        private restProjectProperties _projectProperties;
        private string _pversion;
        /// <summary>
        /// Maps each endpoint to the time of its last failed upload; only UploadValues writes it.
        /// </summary>
        private Dictionary<string,DateTime> _endPointTried=new Dictionary<string, DateTime>();
        /// <summary>
        /// Tick count at construction, sent as the session field of every upload from this
        /// instance.
        /// </summary>
        private long _currentSession;
        /// <summary>
        /// Cleared by Stop; checked by the worker loop and by the endpoint wait loop.
        /// </summary>
        private bool _enabled = true;
        private Gurock.SmartInspect.Session _logger = Gurock.SmartInspect.SiAuto.Si.AddSession("msLog");
        public msLogcollection(restProjectProperties projectProperties, string pversion)
        {
            _logger.Color = System.Drawing.Color.LightYellow;
            _logger.LogMessage("ctor");
            _projectProperties = projectProperties;
            _pversion = pversion;
            Thread.Sleep(1);
            _currentSession = DateTime.Now.Ticks;
            _logger.LogMessage("_currentSession = {0}", _currentSession);


            // Foreground thread, so the process does not end normally while it runs; it starts
            // last, after every field it reads is set.
            Thread t = new Thread(Worker) { IsBackground = false };
            t.Start();

        }

        public void Stop()
        {
            _enabled = false;
        }

        public void Add(string k, object o)
        {
            // o must not be null, since its ToString result is what gets stored.
            Enqueue(new msLog() { key = k, value = o.ToString() });
        }

        
        private void UpdateEndPoint(string EP)
        {
            if(!_endPointTried.ContainsKey(EP))
                _endPointTried.Add(EP, DateTime.Now );
            else
            _endPointTried[EP] = DateTime.Now;
        }

        public void UploadValues()
        {
            List<msLog> pending = new List<msLog>();
            // Enumerating a ConcurrentQueue walks a snapshot, so entries added during this upload
            // wait for the next round.
            foreach (msLog l in this)
                if (!l.Transferred)
                {
                    pending.Add(l);
                }
            
            if (pending.Count == 0)
                return;
            _logger.EnterMethod(this, "UploadValues");
            _logger.LogMessage("Todo : {0}",pending.Count);

            string endPoint = "";
            // Draws endpoints at random until one has never failed or failed at least 10 seconds
            // ago, pausing 100 ms between draws; e.g. with A failed 3 s ago and B never failed,
            // drawing A sleeps and redraws while drawing B proceeds. Returns without uploading
            // once Stop is called.
            while (true)
            {
                if (!_enabled)
                    return;

                endPoint = _projectProperties.LogEndPoints[_rnd.Next(0, _projectProperties.LogEndPoints.Count)];

                if (!_endPointTried.ContainsKey(endPoint))
                    break;
                if ((DateTime.Now - _endPointTried[endPoint]).TotalSeconds >= 10)
                    break;
                Thread.Sleep(100);
            }

            

            _logger.LogMessage("endPoint = {0}", endPoint);
            using (WebClient wClient = new WebClient())
            {
                string returned = "";
                try
                {
                    var reqparm = new NameValueCollection();
                    reqparm.Add("prj", _projectProperties.Prj.ToString());
                    reqparm.Add("cid", cid2.GetCID2(true));
                    reqparm.Add("pver", _pversion);
                    reqparm.Add("session", _currentSession.ToString());
                    reqparm.Add("data", "[" + string.Join(",", pending.Select(i => i.AsJson)) + "]");

                    _logger.LogMessage("Connecting server");
                    // Reply bytes are decoded as ASCII and must equal "THANKS" exactly; anything
                    // else counts as a failure of this endpoint.
                    returned = System.Text.Encoding.ASCII.GetString(wClient.UploadValues(endPoint, "POST", reqparm));
                    
                    _logger.LogMessage("Server Replied {0}", returned);
                    if (returned.Equals("THANKS"))
                    {
                        // Only the entries in this upload are marked; entries from a failed
                        // attempt stay pending and go out again together with newer ones.
                        foreach (msLog itemChecked in pending)
                            itemChecked.Transferred = true;
                    }
                    else
                    {
                        UpdateEndPoint(endPoint);
                        _logger.LogWarning("Error replied");
                    }
                }
                catch (Exception ex)
                {
                    UpdateEndPoint(endPoint);
                    _logger.LogException(ex);
                    // Extra pause after an exception, on top of the worker's 500 ms interval.
                    Thread.Sleep(500);
                }
                _logger.LeaveMethod(this, "UploadValues");
            }
        }

        public void Worker()
        {
            // Without endpoints the worker exits at once, leaving every entry queued and
            // untransferred.
            if (_projectProperties.LogEndPoints.Count == 0)
            {
                _logger.LogWarning("No LogEndPoints. We stop logging");
                return;
            }

            _logger.EnterMethod(this, "Worker");
            // Stop takes effect only after the current sleep and upload finish.
            while (_enabled)
            {
                Thread.Sleep(500);
                UploadValues();
            }
            _logger.LeaveMethod(this, "Worker");
        }


    }
}
