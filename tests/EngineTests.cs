namespace Tests
{
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using GeneratingMicrosoftWordReports.Engine;
    using Xunit;

    public class EngineTests
    {
        private static string Text(byte[] document)
        {
            return Encoding.UTF8.GetString(document);
        }

        private static int Count(string text, string pattern)
        {
            return Regex.Matches(text, pattern).Count;
        }

        private static DataTable Shoes()
        {
            var table = new DataTable("Shoe");
            table.Columns.Add("Brand");
            table.Columns.Add("Size");
            table.Columns.Add("Color");
            table.Rows.Add("Nike", "42", "Red");
            table.Rows.Add("Puma", "40", "Blue");
            return table;
        }

        [Fact]
        public void GetWordAppliesTheXsltToTheData()
        {
            const string xslt = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                                "<xsl:template match='/Order'><Doc><xsl:value-of select='Item'/>-<xsl:value-of select='count(Item)'/></Doc></xsl:template></xsl:stylesheet>";
            byte[] document = Generation.GetWord(
                XmlReader.Create(new StringReader("<Order><Item>Boots</Item><Item>Hat</Item></Order>")),
                XmlReader.Create(new StringReader(xslt)));

            Assert.Contains("<Doc>Boots-2</Doc>", Text(document));
        }

        [Fact]
        public void GenericListReportMakesAHeaderPerColumnAndARowPerRecord()
        {
            string html = Text(Generation.GenericListReport("Shoes", Shoes()));

            Assert.Contains("<h2>Shoes</h2>", html);
            Assert.Equal(3, Count(html, "<th "));
            Assert.Equal(3, Count(html, "<tr"));
            Assert.Matches("<td>Puma</td>\\s*<td>40</td>\\s*<td>Blue</td>", html);
        }

        [Fact]
        public void GenericListReportSelectsTheRowsOfATableInsideADataSet()
        {
            var table = Shoes();
            new DataSet("Store").Tables.Add(table);

            string html = Text(Generation.GenericListReport("Shoes", table));

            Assert.Equal(3, Count(html, "<tr"));
            Assert.Contains("<td>Nike</td>", html);
        }

        [Fact]
        public void GenericListReportFindsColumnsAndTablesWhoseNamesAreNotXmlNames()
        {
            var table = new DataTable("Shoe Line");
            table.Columns.Add("Brand & Model");
            table.Columns.Add("Unit Price");
            table.Rows.Add("Nike Air", "90");
            new DataSet("My Store").Tables.Add(table);

            string html = Text(Generation.GenericListReport("Shoes", table));

            Assert.Contains("<th align=\"left\">Brand &amp; Model</th>", html);
            Assert.Matches("<td>Nike Air</td>\\s*<td>90</td>", html);
        }

        [Fact]
        public void GenericListReportFillsTheCallersTemplate()
        {
            const string template = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                                    "<xsl:template match='/'><list title='{0}'><head>{1}</head><xsl:for-each select='{2}'><item>{3}</item></xsl:for-each></list></xsl:template></xsl:stylesheet>";
            string xml = Text(Generation.GenericListReport(template, "Stock", Shoes()));

            Assert.Contains("<list title=\"Stock\">", xml);
            Assert.Contains("<item><td>Nike</td><td>42</td><td>Red</td></item><item><td>Puma</td>", xml);
        }
    }
}
