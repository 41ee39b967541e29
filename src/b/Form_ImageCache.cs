/*
 * Declares two plain data holders whose constructors copy each argument into a public field in
 * order: ConfigAttribute keeps a DateTime and two decimals, and SymbolSite keeps two strings.
 */
namespace b
{
    using System;
    using System.Data.Common;

    public sealed class ConfigAttribute
    {
        public System.DateTime rootReason;
        public decimal ht;
        public decimal urlLength;

        public ConfigAttribute(DateTime alignmentActive, decimal imageCache, decimal thumbnailCache)
        {
            this.rootReason = alignmentActive;
            this.ht = imageCache;
            this.urlLength = thumbnailCache;
        }
    }

    public sealed class SymbolSite
    {
        public string rootReason;
        public string urlLength;

        /// <summary>
        /// No argument is checked, so null strings are stored as they are.
        /// </summary>
        public SymbolSite(string languageStatements, string serverSnippet)
        {
            this.rootReason = languageStatements;
            this.urlLength = serverSnippet;
        }
    }
}
