/*
 * Report tree that probes fill, where each level creates its child up front, so new reports accept
 * industry extensions without null checks.
 */
using System.Collections.Generic;

namespace Brironix.ERPAnalyser.Schema
{
    public class ReportAnalysis
    {
        public CustomAnalysis Custom { get; set; } = new CustomAnalysis();
    }

    public class CustomAnalysis
    {
        public List<IndustryExtension> IndustryExtensions { get; set; } = new List<IndustryExtension>();
    }

    public class IndustryExtension
    {
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
