/*
 * Checks each Report generator by decoding the returned bytes as UTF-8 text and matching expected
 * markup or values with substring and regex assertions. The Word reports are expected as
 * WordprocessingML XML and one report as HTML. The XSLT report is given temporary files that the
 * test writes itself.
 */
namespace Tests
{
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using GeneratingMicrosoftWordReports.Reports;
    using Xunit;

    public class ReportsTests
    {
        /// <summary>
        /// Every report is read as UTF-8, so a report written in another encoding would fail the
        /// text checks rather than throw.
        /// </summary>
        private static string Text(byte[] document)
        {
            return Encoding.UTF8.GetString(document);
        }

        [Fact]
        public void WordGeneratedInvoiceShowsCustomerLinesAndTotal()
        {
            string document = Text(Report.WordGeneratedInvoice());

            Assert.Contains("<w:wordDocument", document);
            Assert.Contains("Contoso Ltd", document);
            Assert.Contains("<w:t>Data import</w:t>", document);
            Assert.Contains("Total: 420.50", document);
        }

        [Fact]
        public void AreaCategoryQuestionNestsQuestionsUnderTheirCategory()
        {
            string document = Text(Report.AreaCategoryQuestion());

            // Assert.Matches uses default regex options, so each '.*' gap cannot cross a newline:
            // categories and their numbered questions must appear in this order within one line of
            // output.
            Assert.Matches("Safety.*Equipment.*1\\. Are helmets.*2\\. Are extinguishers.*Training.*Quality.*Suppliers", document);
        }

        [Fact]
        public void GroupingExampleShowsEachGroupOnceWithAllItsRecords()
        {
            string document = Text(Report.GroupingExample());

            // Exactly one match proves the group heading is written once rather than once per
            // record; the next pattern then checks that the group's records follow it in order.
            Assert.Single(Regex.Matches(document, "<w:t>Sales</w:t>"));
            Assert.Matches("Sales</w:t>.*Ann Smith.*Carl White.*Eve Green.*Support</w:t>.*Bob Jones.*Dora Black", document);
        }

        [Fact]
        public void ImageExampleHoldsThePictureBytes()
        {
            string document = Text(Report.ImageExample());

            Assert.Matches("<w:binData w:name=\"wordml://image1.png\">iVBORw0KGgo[^<]+</w:binData>", document);
            Assert.Contains("<v:imagedata src=\"wordml://image1.png\"", document);
        }

        [Fact]
        public void ImageTableHasARowPerPictureWithItsCaption()
        {
            string document = Text(Report.ImageTable());

            // One binData element per picture gives three; the next pattern ties the third picture
            // to the caption after it.
            Assert.Equal(3, Regex.Matches(document, "<w:binData").Count);
            Assert.Matches("image3.png.*<w:t>Blue</w:t>", document);
        }

        [Fact]
        public void GenericListReportListsTheThreeBrands()
        {
            string html = Text(Report.GenericListReport());

            // Newlines are replaced with spaces so the '.*' gaps can span table rows; '\\$'
            // matches a literal dollar sign.
            Assert.Matches("<td>Mike</td>\\s*<td>20\\$</td>.*<td>Nike</td>.*<td>Reebok</td>\\s*<td>40\\$</td>", html.Replace("\n", " "));
        }

        [Fact]
        public void MSAGeneratedInvoiceAppliesAnXsltFileToADataFile()
        {
            // GetTempFileName creates both files empty; they are filled below and passed in this
            // order, stylesheet first, then data.
            string xslt = Path.GetTempFileName();
            string data = Path.GetTempFileName();
            File.WriteAllText(xslt, "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                                    "<xsl:template match='/'><Total><xsl:value-of select='sum(Bill/Line)'/></Total></xsl:template></xsl:stylesheet>");
            File.WriteAllText(data, "<Bill><Line>5</Line><Line>7</Line></Bill>");

            // The stylesheet sums the Line values, so 5 + 7 gives the expected 12.
            Assert.Contains("<Total>12</Total>", Text(Report.MSAGeneratedInvoice(new[] { xslt, data })));

            // the XSLT file is only read: another reader holding it open does not stop the report
            using (new FileStream(xslt, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Contains("<Total>12</Total>", Text(Report.MSAGeneratedInvoice(new[] { xslt, data })));
            }
        }
    }
}
