// Stand-in for the vendor's REST server, which cannot be had here. It answers the installer's
// form-encoded POSTs with JSON on http://localhost:8931/ (or --url):
//   /prjProperties       the project of the public key from the project file (--projects)
//   /feaSerVerify        the licence (serial code) check: it always refuses
//   /feaRegAddClient     keeps the client in memory and prints the e-mail confirmation code
//   /feaRegVerifyClient  accepts only that client's code
//   /log                 the usage-log endpoint it hands out in LogEndPoints: prints and keeps
//                        the records, answers THANKS
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Serialization;

namespace RestServer
{
    public class Project
    {
        public string PubKey { get; set; }
        public int Prj { get; set; }
        public bool InstallDisabled { get; set; }
        public string DisableNotification { get; set; }
        public bool RegistrationEnabled { get; set; }
        public bool VerifyEmail { get; set; }
        public bool SerialCodeEnabled { get; set; }
        public string Signature { get; set; }
        public string SignatureURL { get; set; }
        public string Country { get; set; }
        public string Minversion { get; set; }
    }

    class Client
    {
        public string PubKey;
        public string Code;
    }

    static class Program
    {
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        static readonly List<Client> Clients = new List<Client>();
        static readonly List<string> LogRecords = new List<string>();
        static readonly Random Random = new Random();
        static List<Project> Projects;
        static string Url = "http://localhost:8931/";

        static int Main(string[] args)
        {
            string projects = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--url")
                    Url = args[i + 1].TrimEnd('/') + "/";
                if (args[i] == "--projects")
                    projects = args[i + 1];
            }
            if (projects == null)
            {
                Console.Error.WriteLine("Usage: RestServer --projects <projects.xml> [--url http://localhost:8931/]");
                return 2;
            }
            using (var reader = File.OpenRead(projects))
                Projects = (List<Project>)new XmlSerializer(typeof(List<Project>), new XmlRootAttribute("Projects")).Deserialize(reader);

            var listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            Console.WriteLine("Listening on {0} with {1} projects", Url, Projects.Count);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: {0}", ex);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            var form = new Dictionary<string, string>();
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                form[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
            }
            return form;
        }

        static string Get(Dictionary<string, string> form, string key)
        {
            string value;
            return form.TryGetValue(key, out value) ? value : null;
        }

        static void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            var form = ReadForm(context.Request);
            Console.WriteLine("{0} {1}", path, string.Join(" ", form.Keys));
            Project project = Projects.Find(p => p.PubKey == Get(form, "pub"));
            object answer;
            if (path == "/prjProperties")
            {
                if (project == null)
                    answer = new { Retcode = 1, ValidProject = false };
                else
                    answer = new
                    {
                        Retcode = 1,
                        ValidProject = true,
                        project.InstallDisabled,
                        project.DisableNotification,
                        project.RegistrationEnabled,
                        project.SerialCodeEnabled,
                        project.Signature,
                        project.SignatureURL,
                        project.Country,
                        project.Prj,
                        MetaInstallerVersion = new { project.Minversion },
                        LogEndPoints = new[] { Url + "log" }
                    };
            }
            else if (path == "/feaSerVerify")
                answer = new { Retcode = 0, Error = "Invalid serial code" };
            else if (path == "/feaRegAddClient")
            {
                if (project == null || !project.RegistrationEnabled)
                    answer = new { Retcode = 0, Error = "Registration is not enabled for this project" };
                else
                {
                    var client = new Client() { PubKey = project.PubKey, Code = Random.Next(100000, 1000000).ToString() };
                    int userid;
                    lock (Clients)
                    {
                        Clients.Add(client);
                        userid = Clients.Count - 1;
                    }
                    if (project.VerifyEmail)
                        Console.WriteLine("E-mail to {0} <{1}>: your confirmation code is {2}", Get(form, "cname"), Get(form, "cemail"), client.Code);
                    answer = new { Retcode = 1, Userid = userid, project.VerifyEmail };
                }
            }
            else if (path == "/feaRegVerifyClient")
            {
                int userid;
                bool known = int.TryParse(Get(form, "userid"), out userid) && userid >= 0 && userid < Clients.Count && Clients[userid].PubKey == Get(form, "pub");
                if (known && Clients[userid].Code == Get(form, "vercode"))
                    answer = new { Retcode = 1, Msg = "E-mail address verified" };
                else
                    answer = new { Retcode = 0, Error = "The confirmation code is wrong" };
            }
            else if (path == "/log")
            {
                string record = string.Format("prj={0} pver={1} session={2} data={3}", Get(form, "prj"), Get(form, "pver"), Get(form, "session"), Get(form, "data"));
                LogRecords.Add(record);
                Console.WriteLine("Log record: {0}", record);
                Reply(context, "text/plain", "THANKS");
                return;
            }
            else
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }
            Reply(context, "application/json", Json.Serialize(answer));
        }

        static void Reply(HttpListenerContext context, string type, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = type;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
            Console.Out.Flush();
        }
    }
}
