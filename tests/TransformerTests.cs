/*
 * Runs the built Transformer executable under mono as a separate process. It passes the tagged
 * invoice template, its data file, an output path and the namespace urn:program-invoice, then
 * inspects the filled document written to that path.
 */
namespace Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class TransformerTests
    {
        [Fact]
        public void TransformerFillsTheTaggedInvoiceWithEveryLine()
        {
            // Every path in the test is derived from this root, which lies two directories above
            // the test binary's base directory.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../.."));
            string samples = Path.Combine(root, "002_GeneratingMicrosoftWordReportsTr/src/GeneratingMicrosoftWordReports.Transformer/Samples");
            string output = Path.Combine(Path.GetTempPath(), "FilledInvoice.xml");
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\" urn:program-invoice",
                Path.Combine(root, "bin/GeneratingMicrosoftWordReports.Transformer/GeneratingMicrosoftWordReports.Transformer.exe"),
                Path.Combine(samples, "Invoice.xml"), Path.Combine(samples, "InvoiceData.xml"), output));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            // The stubs and WML2XSLT directories come before the inherited PATH, so tools looked
            // up by name resolve there first; ':' is the Unix path separator.
            info.EnvironmentVariables["PATH"] = Path.Combine(root, "stubs") + ":" + Path.Combine(root, "bin/WML2XSLT") + ":" + info.EnvironmentVariables["PATH"];

            using (Process process = Process.Start(info))
            {
                // Both streams are read to the end before waiting, and their text is used in the
                // assertion and as its failure message.
                string said = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();

                // Debian's Mono 6.8 never hands a document to xdg-open (see README): there the last step, opening it, fails.
                Assert.True(process.ExitCode == 0 ? said.Contains("would open " + output) : error.Contains("at System.Diagnostics.Process.StartWithShellExecuteEx"), said + error);
            }

            // The assertion above accepts either outcome, so the output file is expected to have
            // been written in both cases.
            string document = File.ReadAllText(output);
            // 1500.00 + 240.00 + 800.00 gives the 2540.00 total; the unfilled placeholder text
            // must be gone.
            Assert.Matches("2024-042.*Fabrikam Inc\\..*Consulting day.*1500\\.00.*Travel costs.*240\\.00.*Training.*800\\.00.*2540\\.00", document);
            Assert.DoesNotContain("Customer name", document);
        }
    }
}
