/*
 * Sets the environment from the command line, runs one probe into a fresh report and prints its
 * industry extensions.
 */
using System;
using Brironix.ERPAnalyser.Core;
using Brironix.ERPAnalyser.Probe;
using Brironix.ERPAnalyser.Schema;

// An argument of "9" marks the environment as pre-E10, while "10" does not.
Settings.Current.CurrentEnvironment = new ERPEnvironment { IsPreE10 = int.Parse(args[0]) < 10 };
ReportAnalysis reportAnalysis = new ReportAnalysis();
new IndustryExtensionProbe().Run(reportAnalysis);
foreach (IndustryExtension extension in reportAnalysis.Custom.IndustryExtensions)
{
    Console.WriteLine(extension.Name + ": " + extension.Description);
}
