/*
 * Declares the probe base type, shared settings holding the ERP environment, and a helper that
 * runs a named SQL script through psql and reads its output back as an XML-serialized object.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser.Core
{
    public abstract class ProbeBase
    {
        public abstract string ProbeName { get; }

        protected abstract void RunInternal(ReportAnalysis reportAnalysis);

        public void Run(ReportAnalysis reportAnalysis)
        {
            RunInternal(reportAnalysis);
        }
    }

    public class ERPEnvironment
    {
        public bool IsPreE10 { get; set; }
    }

    public class Settings
    {
        public static Settings Current { get; set; } = new Settings();

        public ERPEnvironment CurrentEnvironment { get; set; }
    }

    public static class Utils
    {
        public static T RunProbeScript<T>(string scriptName)
        {
            string file = AppContext.BaseDirectory + "Scripts/" + scriptName + ".sql";
            // The -X, -A, -t and -f flags make psql skip its startup file and print bare unaligned
            // rows from the script, and stdout is redirected so the serializer can read it.
            using (Process psql = Process.Start(new ProcessStartInfo("psql", new[] { "-XAtf", file }) { RedirectStandardOutput = true }))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(psql.StandardOutput);
            }
        }
    }
}
