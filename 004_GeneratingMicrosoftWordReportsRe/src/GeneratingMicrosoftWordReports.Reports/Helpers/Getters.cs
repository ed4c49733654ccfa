namespace GeneratingMicrosoftWordReports.Reports
{
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Xml;
    using Engine;

    /// <summary>
    /// Represents a set of functions for getting files and streams.
    /// </summary>
    internal class Getters
    {
        /// <summary>The namespace we are using now for this execution.</summary>
        private static string _namespace = typeof(Getters).Namespace;

        /// <summary>The assembly we are executing in right now.</summary>
        private static Assembly _assembly = Assembly.GetExecutingAssembly();

        /// <summary>
        /// Generate a valid xsd schema.
        /// </summary>
        /// <param name="xsdName">The name of the xsd file.</param>
        /// <returns>The data set with the xsd information.</returns>
        public static DataSet GetXsdSchema(string xsdName)
        {
            // The schema must be embedded under the Xsd folder of this namespace, e.g. "Orders"
            // resolves to "<namespace>.Xsd.Orders.xsd".
            using (Stream xsdSchema = _assembly.GetManifestResourceStream(string.Format("{0}.Xsd.{1}.xsd", _namespace, xsdName)))
            {
                // The returned data set carries only the table structure from the schema; it holds
                // no rows.
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(xsdSchema);

                return ds;
            }
        }

        /// <summary>
        /// Gets a test xml from the assembly.
        /// </summary>
        /// <param name="xmlName">The xml test file name.</param>
        /// <returns>String of xml data.</returns>
        public static string GetTestXml(string xmlName)
        {
            using (StreamReader reader = new StreamReader(_assembly.GetManifestResourceStream(string.Format("{0}.Xml.{1}.xml", _namespace, xmlName)), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Gets a xml from a path.
        /// </summary>
        /// <param name="xmlName">The xml  path file name.</param>
        /// <returns>String of xml data.</returns>
        public static string GetXml(string xmlName)
        {
            // xmlName is a path on disk; UTF-8 is assumed unless the file starts with a byte order
            // mark.
            using (StreamReader reader = new StreamReader(xmlName, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Gets the word file stream.
        /// </summary>
        /// <param name="xmlData">The xml data string.</param>
        /// <param name="xsltName">Name of the xslt.</param>
        /// <returns>Word file stream.</returns>
        public static byte[] GetWord(string xmlData, string xsltName)
        {
            using (StringReader reader = new StringReader(xmlData))
            {
                using (XmlReader xmlReader = XmlReader.Create(reader))
                {
                    // The string and XML readers stay open until the byte array has been fully
                    // built.
                    return GetWord(xmlReader, xsltName);
                }
            }
        }

        /// <summary>
        /// Gets the word file stream with xml reader.
        /// </summary>
        /// <param name="xmlData">The xml data stream.</param>
        /// <param name="nameOfXslt">Name of the name of xslt.</param>
        /// <returns>Word file stream.</returns>
        public static byte[] GetWord(XmlReader xmlData, string nameOfXslt)
        {
            // The stylesheet must be embedded under the Xslt folder of this namespace;
            // GetManifestResourceStream returns null when no resource matches the built name.
            using (Stream stream = _assembly.GetManifestResourceStream(string.Format("{0}.Xslt.{1}.xslt", _namespace, nameOfXslt)))
            using (XmlReader xsltReader = XmlReader.Create(stream))
            {
                // Both readers are disposed once this returns, so the transform must finish
                // reading them within this call.
                return Generation.GetWord(xmlData, xsltReader);
            }
        }

        /// <summary>
        /// Gets the MSA word file stream.
        /// </summary>
        /// <param name="xmlData">The xml data string.</param>
        /// <param name="xsltName">Name of the xslt.</param>
        /// <returns>Word file stream.</returns>
        public static byte[] GetMSAWord(string xmlData, string xsltName)
        {
            using (StringReader reader = new StringReader(xmlData))
            {
                using (XmlReader xmlReader = XmlReader.Create(reader))
                {
                    return GetMSAWord(xmlReader, xsltName);
                }
            }
        }

        /// <summary>
        /// Gets the MSA word file stream with xml reader.
        /// </summary>
        /// <param name="xmlData">The xml data stream.</param>
        /// <param name="nameOfXslt">Name of the name of xslt.</param>
        /// <returns>Word file stream.</returns>
        public static byte[] GetMSAWord(XmlReader xmlData, string nameOfXslt)
        {
            // Unlike the other overload, nameOfXslt here is a file system path opened read-only,
            // not the name of an embedded resource, so no namespace or ".xslt" suffix is added.
            using (Stream stream = new FileStream(nameOfXslt, FileMode.Open, FileAccess.Read))
            using (XmlReader xsltReader = XmlReader.Create(stream))
            {
                return Generation.GetWord(xmlData, xsltReader);
            }
        }
    }
}
