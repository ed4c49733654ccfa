namespace GeneratingMicrosoftWordReports.Reports
{
    using System.Data;
    using Engine;

    public class Report
    {
        /// <summary>
        /// Generates the MSA invoice.
        /// </summary>
        /// <param name="args">Name of the xslt and the physical path to the data file output.</param>
        /// <returns>Word file stream.</returns>
        public static byte[] MSAGeneratedInvoice(string[] args)
        {
            string test = Getters.GetXml(args[1]);
            return Getters.GetMSAWord(test, args[0]);
        }

        /// <summary>
        /// Generates the word generated invoice.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] WordGeneratedInvoice()
        {
            var test = Getters.GetTestXml("WordGeneratedInvoice");
            return Getters.GetWord(test, "WordGeneratedInvoice");
        }

        /// <summary>
        /// Generates the area category question report.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] AreaCategoryQuestion()
        {
            var test = Getters.GetTestXml("AreaCategoryQuestion");
            return Getters.GetWord(test, "AreaCategoryQuestion");
        }

        /// <summary>
        /// Generates the grouping example.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] GroupingExample()
        {
            var test = Getters.GetTestXml("GroupingExample");
            return Getters.GetWord(test, "GroupingExample");
        }

        /// <summary>
        /// Generates the image example.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] ImageExample()
        {
            var test = Getters.GetTestXml("ImageExample");
            return Getters.GetWord(test, "ImageExample");
        }
        /// <summary>
        /// Generates the image table.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] ImageTable()
        {
            var test = Getters.GetTestXml("ImageTable");
            return Getters.GetWord(test, "ImageTable");
        }

        /// <summary>
        /// Generates the generic list report.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] GenericListReport()
        {
            DataTable cds = new DataTable("Cd");
            cds.Columns.Add("Title");
            cds.Columns.Add("Price");

            cds.Rows.Add("Mike", "20$");
            cds.Rows.Add("Nike", "30$");
            cds.Rows.Add("Reebok", "40$");

            return Generation.GenericListReport("Something",cds);
        }


    }
}
