/*
 * Holds one XML namespace entry as three plain read-write strings: a prefix, its URI and a schema
 * location.
 */
namespace MiteRia.Utils
{
    /// <summary>
    /// Namespaces en los que se generará el xml del comprobante
    /// </summary>
    public sealed class namespaces
    {
        private string _prefijo;
        private string _urlNS;
        private string _schemaLoc;

        public namespaces()
        {
            // Sets the calling thread's culture to en-US without user overrides, so any later
            // culture-sensitive number or date formatting on that thread follows it; the
            // three-argument constructor leaves the culture unchanged.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
        }
        public namespaces(string prefijo, string urlNS, string schemaLoc)
        {
            this.Prefijo = prefijo;
            this.UrlNS = urlNS;
            this._schemaLoc = schemaLoc;
        }
        public string SchemaLocation
        {
            get { return _schemaLoc; }
            set { _schemaLoc = value; }
        }
        public string UrlNS
        {
            get { return _urlNS; }
            set { _urlNS = value; }
        }
        public string Prefijo
        {
            get { return _prefijo; }
            set { _prefijo = value; }
        }
    }
}
