/*
 * For pre-E10 environments only, reads the IExData rows returned by Utils.RunProbeScript for
 * "IndustryExtensions" and copies each row's name and description into the report's custom
 * industry extensions.
 */
using System.Collections.Generic;
using Brironix.ERPAnalyser.Core;
using Brironix.ERPAnalyser.Schema;

namespace Brironix.ERPAnalyser.Probe
{
    public class IndustryExtensionProbe : ProbeBase
    {
        public override string ProbeName { get { return "Industry Extensions"; } }

        protected override void RunInternal(ReportAnalysis reportAnalysis)
        {
            // Other environments skip the call and leave the report unchanged.
            if (Settings.Current.CurrentEnvironment.IsPreE10)
            {
                IExData dataRows = Utils.RunProbeScript<IExData>("IndustryExtensions");

                List<IndustryExtension> list = new List<IndustryExtension>();
                // A null result or missing row array leaves the list empty, so AddRange appends
                // nothing.
                if (dataRows != null && dataRows.iexDataRow != null)
                {
                    foreach (IEx iex in dataRows.iexDataRow)
                    {
                        list.Add(new IndustryExtension { Name = iex.Name, Description = iex.Description });
                    }
                }

                reportAnalysis.Custom.IndustryExtensions.AddRange(list);
            }
        }
    }
}
