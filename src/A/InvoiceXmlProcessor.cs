namespace A {
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;

    internal sealed class InvoiceXmlProcessor {

        private System.Xml.XmlDocument document;

        private System.Xml.Linq.XDocument linqDocument;

        private System.Xml.XmlNamespaceManager namespaceManager;

        private c68c4eeae6814205a960f2d152c810e0c settings;

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string text = "";

        /// <summary>
        /// Midpoint values round away from zero, so 2.345 rounded to two places gives 2.35 and
        /// -2.345 gives -2.35, unlike the default banker's rounding.
        /// </summary>
        private System.MidpointRounding roundingMode = System.MidpointRounding.AwayFromZero;

        public InvoiceXmlProcessor() {
        }

        internal static readonly string NewLine = System.Environment.NewLine;
    }
}
