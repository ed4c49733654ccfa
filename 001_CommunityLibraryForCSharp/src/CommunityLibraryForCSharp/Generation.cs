/*
 * Builds a report from a DataTable by filling an XSLT template with a header, column headings, a
 * row path and one value cell per column, then running the table's XML through that stylesheet.
 * The two-argument GenericListReport supplies a built-in HTML table template and hands off to the
 * three-argument overload. That overload writes the table to XML and passes the stylesheet and
 * data to GetWord. GetWord compiles the stylesheet and returns the transform output as bytes.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Data;


namespace GeneratingMicrosoftWordReports.Engine
{
    public class Generation
    {

        public static byte[] GetWord(System.Xml.XmlReader xmlData, System.Xml.XmlReader xsltReader)
        {
            // load xslt
            XslCompiledTransform xslt = new XslCompiledTransform();
            // transform data
            XsltArgumentList argsList = new XsltArgumentList();

            using (MemoryStream stream = new MemoryStream())
            {
                // The stylesheet must be loaded before Transform runs. ToArray copies the whole
                // buffer whatever the stream position is, so no rewind is needed.
                xslt.Load(xsltReader);
                // argsList is empty, so the stylesheet gets no parameters.
                xslt.Transform(xmlData, argsList, stream);
                return stream.ToArray();
            }

        }

        public static byte[] GenericListReport(string reportHeader, DataTable dtData)
        {
            // The placeholders are {0} header text, {1} heading cells, {2} row path and {3} value
            // cells. A custom template goes through the same string.Format, so any literal braces
            // in it must be doubled.
            string template = "<?xml version='1.0' encoding='UTF-8' ?>\r\n" +
                              "<xsl:stylesheet xmlns:xsl='http://www.w3.org/1999/XSL/Transform' version='1.0' xmlns:fo='http://www.w3.org/1999/XSL/Format' " +
                              "xmlns:fn='http://www.w3.org/2003/11/xpath-functions' xmlns:xf='http://www.w3.org/2002/08/xquery-functions'>\r\n" +
                              "\t<xsl:template match='/'>\r\n" + 
                              "\t\t<html>\r\n" + 
                              "\t\t\t<body>\r\n" + 
                              "\t\t\t\t<h2>{0}</h2>\r\n" +
                              "\t\t\t\t<table border='0' width='100%'>\r\n" +
                              "\t\t\t\t\t<tr bgcolor='Gray'>\r\n" + 
                              "\t\t\t\t\t\t{1}\r\n" + 
                              "\t\t\t\t\t</tr>\r\n" + 
                              "\t\t\t\t\t<xsl:for-each select='{2}'>\r\n" + 
                              "\t\t\t\t\t\t<tr>\r\n" + 
                              "\t\t\t\t\t\t\t{3}\r\n" + 
                              "\t\t\t\t\t\t</tr>\r\n" + 
                              "\t\t\t\t\t</xsl:for-each>\r\n" + 
                              "\t\t\t\t</table>\r\n" + 
                              "\t\t\t</body>\r\n" + 
                              "\t\t</html>\r\n" + 
                              "\t</xsl:template>\r\n" +
                              "</xsl:stylesheet>";
            return GenericListReport(template, reportHeader, dtData);
        }

        public static byte[] GenericListReport(string template, string reportHeader, DataTable dtData)
        {
            //generate xslt for report header
            StringBuilder xsltColumnHeaders = new StringBuilder();
            StringBuilder xsltColumns = new StringBuilder();

            foreach (DataColumn column in dtData.Columns)
            {
                // Escaping keeps characters such as < or & in a column name from breaking the
                // stylesheet markup.
                xsltColumnHeaders.AppendFormat("<th align='left'>{0}</th>", System.Security.SecurityElement.Escape(column.ColumnName));
                // EncodeLocalName gives the element name WriteXml uses for the column, so "Unit
                // Price" is selected as Unit_x0020_Price relative to each row.
                xsltColumns.AppendFormat("<td><xsl:value-of select='{0}'/></td>", XmlConvert.EncodeLocalName(column.ColumnName));

            }

            string rowSelect = null;
            // WriteXml names the root after the DataSet, or "DocumentElement" when there is none,
            // and names each row after the table. For example, DataSet "Orders" with table "Line"
            // gives the path "Orders/Line".
            if (dtData.DataSet != null)
            {
                rowSelect = string.Format("{0}/{1}", XmlConvert.EncodeLocalName(dtData.DataSet.DataSetName), XmlConvert.EncodeLocalName(dtData.TableName));
            }
            else
            {
                rowSelect = string.Format("{0}/{1}", "DocumentElement", XmlConvert.EncodeLocalName(dtData.TableName));
            }

            StringBuilder reportTemplate = new StringBuilder();
            reportTemplate.AppendFormat(template,
                                        reportHeader,
                                        xsltColumnHeaders.ToString(),
                                        rowSelect,
                                        xsltColumns.ToString());

            string xmlData = null;
            using (var stringWriter = new System.IO.StringWriter())
            {
                // IgnoreSchema writes only the data, so the root holds just the row elements the
                // path selects.
                dtData.WriteXml(stringWriter, XmlWriteMode.IgnoreSchema);
                xmlData = stringWriter.ToString();

            }


            using (var xsltReader = new StringReader(reportTemplate.ToString()))
            using (var xmlDataReader = new System.IO.StringReader(xmlData))
            {
                XmlReader xReader = XmlReader.Create(xsltReader);
                XmlReader xlReader = XmlReader.Create(xmlDataReader);
                // GetWord takes the data reader first and the stylesheet reader second.
                return Engine.Generation.GetWord(xlReader, xReader);
            }

        }

    }
}
