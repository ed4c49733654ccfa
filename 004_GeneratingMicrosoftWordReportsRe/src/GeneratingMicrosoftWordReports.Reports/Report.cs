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
            string xmlData = Getters.GetXml(args[1]);
            return Getters.GetMSAWord(xmlData, args[0]);
        }

        /// <summary>
        /// Generates the word generated invoice.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] WordGeneratedInvoice()
        {
            var xmlData = Getters.GetTestXml("WordGeneratedInvoice");
            return Getters.GetWord(xmlData, "WordGeneratedInvoice");
        }

        /// <summary>
        /// Generates the area category question report.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] AreaCategoryQuestion()
        {
            var xmlData = Getters.GetTestXml("AreaCategoryQuestion");
            return Getters.GetWord(xmlData, "AreaCategoryQuestion");
        }

        /// <summary>
        /// Generates the grouping example.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] GroupingExample()
        {
            var xmlData = Getters.GetTestXml("GroupingExample");
            return Getters.GetWord(xmlData, "GroupingExample");
        }

        /// <summary>
        /// Generates the image example.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] ImageExample()
        {
            var xmlData = Getters.GetTestXml("ImageExample");
            return Getters.GetWord(xmlData, "ImageExample");
        }
        /// <summary>
        /// Generates the image table.
        /// </summary>
        /// <returns>Word file stream.</returns>
        public static byte[] ImageTable()
        {
            var xmlData = Getters.GetTestXml("ImageTable");
            return Getters.GetWord(xmlData, "ImageTable");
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
