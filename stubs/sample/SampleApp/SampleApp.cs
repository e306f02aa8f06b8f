// The sample product's program, installed by the sample installer and started from its final
// page: it leaves the file SampleEA.started in the user's home folder and says so.
using System;
using System.IO;

static class SampleApp
{
    static void Main()
    {
        string marker = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SampleEA.started");
        File.WriteAllText(marker, DateTime.Now.ToString("o"));
        Console.WriteLine("SampleEA started, wrote {0}", marker);
    }
}
