// Stand-in for WML2XSLT.EXE, the tool of Microsoft's Office 2003 XML tools that the Transformer runs.
// Only what MakeXSLT uses: WML2XSLT.EXE "<document>" -o "<output.xslt>" -ns <namespace>
// The stylesheet's root template reproduces the document; an element of the namespace that holds no
// other such element becomes its content with the text turned into xsl:value-of, one that holds others
// becomes an xsl:for-each around its content.
namespace WML2XSLT
{
    using System;
    using System.Linq;
    using System.Xml.Linq;

    public class Program
    {
        private static readonly XNamespace Xsl = "http://www.w3.org/1999/XSL/Transform";

        private static XNamespace _tags;

        public static void Main(string[] args)
        {
            _tags = args[Array.IndexOf(args, "-ns") + 1];
            string output = args[Array.IndexOf(args, "-o") + 1];
            XDocument document = XDocument.Load(args[0]);
            var template = new XElement(Xsl + "template", new XAttribute("match", "/"),
                document.Nodes().OfType<XProcessingInstruction>().Select(pi =>
                    new XElement(Xsl + "processing-instruction", new XAttribute("name", pi.Target), pi.Data)),
                Convert(document.Root));
            new XElement(Xsl + "stylesheet",
                new XAttribute("version", "1.0"),
                new XAttribute(XNamespace.Xmlns + "xsl", Xsl.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "p", _tags.NamespaceName),
                new XAttribute("exclude-result-prefixes", "p"),
                template).Save(output);
            Console.WriteLine("WML2XSLT stand-in: wrote " + output);
        }

        private static object Convert(XNode node)
        {
            XElement element = node as XElement;
            if (element == null)
            {
                return node;
            }

            string select = "p:" + element.Name.LocalName;
            if (element.Name.Namespace != _tags)
            {
                return new XElement(element.Name,
                    element.Attributes().Where(a => !(a.IsNamespaceDeclaration && a.Value == _tags.NamespaceName)),
                    element.Nodes().Select(Convert));
            }

            if (element.Descendants().Any(d => d.Name.Namespace == _tags))
            {
                return new XElement(Xsl + "for-each", new XAttribute("select", select), element.Nodes().Select(Convert));
            }

            var valueOf = new XElement(Xsl + "value-of", new XAttribute("select", select));
            var field = new XElement(element);
            var texts = field.DescendantNodes().OfType<XText>().Where(t => t.Value.Trim().Length > 0).ToList();
            if (texts.Count == 0)
            {
                return valueOf;
            }

            texts[0].ReplaceWith(valueOf);
            texts.Skip(1).ToList().ForEach(t => t.Remove());
            return field.Nodes();
        }
    }
}
