namespace GeneratingMicrosoftWordReports.Example
{
    using System;
    using System.IO;
    using Reports;

    /// <summary>
    /// Writes each of Report's sample reports to a file in the folder given on the command line.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        /// <param name="args">The output folder.</param>
        public static void Main(string[] args)
        {
            Directory.CreateDirectory(args[0]);
            Write(args[0], "WordGeneratedInvoice.xml", Report.WordGeneratedInvoice());
            Write(args[0], "AreaCategoryQuestion.xml", Report.AreaCategoryQuestion());
            Write(args[0], "GroupingExample.xml", Report.GroupingExample());
            Write(args[0], "ImageExample.xml", Report.ImageExample());
            Write(args[0], "ImageTable.xml", Report.ImageTable());
            Write(args[0], "GenericListReport.html", Report.GenericListReport());
        }

        /// <summary>
        /// Writes one report and says so.
        /// </summary>
        /// <param name="folder">The output folder.</param>
        /// <param name="name">The file name.</param>
        /// <param name="document">The report.</param>
        private static void Write(string folder, string name, byte[] document)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, document);
            Console.WriteLine("{0} ({1} bytes)", path, document.Length);
        }
    }
}
