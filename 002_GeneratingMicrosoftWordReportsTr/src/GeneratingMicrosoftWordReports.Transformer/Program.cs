/*
 * Turns the file named by the first argument into an XSLT file by running the external
 * WML2XSLT.EXE tool, with the fourth argument as its namespace. The arguments, with the first
 * replaced by the XSLT path, then go to Report.MSAGeneratedInvoice. Its returned bytes are written
 * to the path in the third argument, and that file is started as a process.
 */
using System;
using System.Diagnostics;
using System.IO;
using GeneratingMicrosoftWordReports.Reports;


namespace GeneratingMicrosoftWordReports.Transformer
{
    class Program
    {
        static string MakeXSLT(string WML, string NameSpace)
        {
            string q = "\"";
            // Each path is quoted, so input a.xml with namespace N gives "a.xml" -o "a.xml.xslt"
            // -ns N.
            string arguments = q + WML + q + " -o " + q + WML + ".xslt" + q + " -ns " + NameSpace;
            ProcessStartInfo info = new ProcessStartInfo("WML2XSLT.EXE", arguments);
            info.RedirectStandardOutput = true;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            Process p;
            try
            {
                p = new Process();
                p.StartInfo = info;
                p.Start();
                // Output is redirected, so it is drained before waiting, or a full pipe buffer
                // could stall the tool and WaitForExit.
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                p.Dispose();
            }
            catch (Exception)
            {
                // An empty string is the failure signal that Main checks for.
                return "";
            }
            return WML + ".xslt";
        }
        static void Main(string[] args)
        {
            string XSLTPath = MakeXSLT(args[0], args[3]);
            if (XSLTPath == "") throw new FileNotFoundException("WML2XSLT.EXE could not be started to turn " + args[0] + " into XSLT.");
            args[0] = XSLTPath;
            byte[] documentStream = Report.MSAGeneratedInvoice(args);
            // FileMode.Create overwrites any existing file at that path.
            using (FileStream fs = new FileStream(args[2], FileMode.Create))
            {
                fs.Write(documentStream, 0, documentStream.Length);
            }
            Process.Start(new ProcessStartInfo(args[2]));
        }
    }
}
