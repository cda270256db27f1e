/*
 * Declares an internal sealed class that holds an XML DOM document, a LINQ to XML document, a
 * namespace manager, a settings object, a string and a rounding mode.
 */
namespace A {
    using System;
    using System.Xml;
    using System.Xml.Linq;

    internal sealed class InvoiceXmlProcessor {

        private XmlDocument document;

        private XDocument linqDocument;

        private XmlNamespaceManager namespaceManager;

        private c68c4eeae6814205a960f2d152c810e0c settings;

        private string text = "";

        /// <summary>
        /// Midpoints round away from zero, so 2.5 becomes 3 and -2.5 becomes -3.
        /// </summary>
        private MidpointRounding roundingMode = MidpointRounding.AwayFromZero;

        public InvoiceXmlProcessor() {
        }

        /// <summary>
        /// Read once from Environment.NewLine, so it is the running platform's line break.
        /// </summary>
        internal static readonly string NewLine = Environment.NewLine;
    }
}
