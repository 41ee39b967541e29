/*
 * Parses a received byte buffer into a header and four record sections. It also keeps the sender's
 * endpoint, the buffer size and a timestamp from PartitionSite. The header and every record share
 * one MethodService reader, so the sections must be read in this order: XmlFileQueue entries, then
 * GroupLoader, TemplateFactory and LineSettings records. The count for each section comes from the
 * header fields windowLength, colorAvailable, keywordsDisposed and optionsID. The array properties
 * filter cel by the runtime type of each record's payload, and Records joins the three
 * MemoryProvider sections.
 */
using Namespace;
using BriveVel.Controls;
namespace iPhoneBackupExtractor
{
    using System;
    using System.Collections.Generic;
    using System.Net;

    public sealed class ProcessSerializer
    {
        public int ceq;
        public List<XmlFileQueue> parentLock = new List<XmlFileQueue>();
        public List<GroupLoader> cel = new List<GroupLoader>();
        public List<TemplateFactory> cem = new List<TemplateFactory>();
        public List<LineSettings> cen = new List<LineSettings>();
        public IconTable ceo;
        public IPEndPoint ces;
        public string cep;
        public DateTime cer;

        public ProcessSerializer()
        {
            // An empty instance has endpoint address 0 and port 0, size 0, no records and a
            // default IconTable.
            this.ces = new IPEndPoint(0, 0);
            this.cep = string.Empty;
            this.ceq = 0;
            this.cer = PartitionSite.ChangeCommand();
            this.ceo = new IconTable();
        }

        public ProcessSerializer(IPEndPoint endPoint, byte[] data)
        {
            this.cep = string.Empty;
            this.ces = endPoint;
            this.cer = PartitionSite.ChangeCommand();
            // A null data throws NullReferenceException here before any parsing. ceq is the full
            // buffer length, not the number of bytes consumed.
            this.ceq = data.Length;
            MethodService reader = new MethodService(data);
            this.parentLock = new List<XmlFileQueue>();
            this.cel = new List<GroupLoader>();
            this.cem = new List<TemplateFactory>();
            this.cen = new List<LineSettings>();
            this.ceo = new IconTable(reader);
            // Each constructor consumes its own bytes from reader, so these loops follow the
            // buffer layout. For example, a header with windowLength 1 and colorAvailable 2 reads
            // one XmlFileQueue and then two GroupLoader records.
            for (int i = 0; i < this.ceo.windowLength; i++)
            {
                this.parentLock.Add(new XmlFileQueue(reader));
            }
            for (int i = 0; i < this.ceo.colorAvailable; i++)
            {
                this.cel.Add(new GroupLoader(reader));
            }
            for (int i = 0; i < this.ceo.keywordsDisposed; i++)
            {
                this.cem.Add(new TemplateFactory(reader));
            }
            for (int i = 0; i < this.ceo.optionsID; i++)
            {
                this.cen.Add(new LineSettings(reader));
            }
        }

        /// <summary>
        /// Collects records from the cel section only whose payload is a MailExchangeRecord. The list
        /// is passed to BitmapScopeWindowAttribute.ChangeCommand before it is copied to the array.
        /// </summary>
        public MailExchangeRecord[] CommandContexts
        {
            get
            {
                List<MailExchangeRecord> list = new List<MailExchangeRecord>();
                foreach (GroupLoader loader in this.cel)
                {
                    // The is test is false for a null payload, so records without a parsed payload
                    // never appear in this or the other typed arrays.
                    if (loader.cex is MailExchangeRecord)
                    {
                        list.Add((MailExchangeRecord) loader.cex);
                    }
                }
                BitmapScopeWindowAttribute.ChangeCommand(list);
                return list.ToArray();
            }
        }

        /// <summary>
        /// Uses the same filter for TextRecord payloads but skips the BitmapScopeWindowAttribute
        /// step, so the items stay in cel order.
        /// </summary>
        public TextRecord[] ViewResolvers
        {
            get
            {
                List<TextRecord> list = new List<TextRecord>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is TextRecord)
                    {
                        list.Add((TextRecord) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// Each typed accessor builds a new array on every call, so changing the returned array
        /// does not change cel.
        /// </summary>
        public PackageEditor[] PackageEditors
        {
            get
            {
                List<PackageEditor> list = new List<PackageEditor>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is PackageEditor)
                    {
                        list.Add((PackageEditor) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        public PointerRecord[] WindowProviders
        {
            get
            {
                List<PointerRecord> list = new List<PointerRecord>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is PointerRecord)
                    {
                        list.Add((PointerRecord) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        public AliasRecord[] ResourceCollections
        {
            get
            {
                List<AliasRecord> list = new List<AliasRecord>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is AliasRecord)
                    {
                        list.Add((AliasRecord) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        public PathAttribute[] PathAttributes
        {
            get
            {
                List<PathAttribute> list = new List<PathAttribute>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is PathAttribute)
                    {
                        list.Add((PathAttribute) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        public NameServerRecord[] ComponentSets
        {
            get
            {
                List<NameServerRecord> list = new List<NameServerRecord>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is NameServerRecord)
                    {
                        list.Add((NameServerRecord) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        public StartOfAuthorityRecord[] BitmapSets
        {
            get
            {
                List<StartOfAuthorityRecord> list = new List<StartOfAuthorityRecord>();
                foreach (GroupLoader loader in this.cel)
                {
                    if (loader.cex is StartOfAuthorityRecord)
                    {
                        list.Add((StartOfAuthorityRecord) loader.cex);
                    }
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// Joins cel, cem and cen in that order and leaves out the XmlFileQueue entries in
        /// parentLock. GroupLoader records with a null payload are included here, unlike in the
        /// typed arrays.
        /// </summary>
        public MemoryProvider[] Records
        {
            get
            {
                List<MemoryProvider> list = new List<MemoryProvider>();
                foreach (GroupLoader loader in this.cel)
                {
                    list.Add(loader);
                }
                foreach (TemplateFactory factory in this.cem)
                {
                    list.Add(factory);
                }
                foreach (LineSettings settings in this.cen)
                {
                    list.Add(settings);
                }
                return list.ToArray();
            }
        }
    }
}
