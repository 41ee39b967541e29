/*
 * PaneManager.DetachTextFile builds a NetworkResolver from a DirectoryProvider according to its
 * runtime type. SolutionSet and RegistryFactory sources go through private helpers that copy one
 * field from the source, and any other input gets a NetworkResolver from its parameterless
 * constructor. The result is replaced by null when its firstVersion, urlLength and jr fields all
 * count as blank under IsBlank. ServerInvoker is a separate data holder.
 */
using a;
namespace b
{
    using Group3;
    using iPhoneBackupExtractor;
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;

    public static class PaneManager
    {
        public static NetworkResolver DetachTextFile(DirectoryProvider toBeValidated)
        {

            

            NetworkResolver returnParts;
            // The type tests run in order, and a null toBeValidated matches neither is check, so
            // it falls through to the parameterless constructor.
            if (toBeValidated is SolutionSet)
            {
                returnParts = FromSolutionSet(toBeValidated as SolutionSet);

            }
            else if (toBeValidated is RegistryFactory)
            {
                returnParts = FromRegistryFactory(toBeValidated as RegistryFactory);
            }
            else
            {
                returnParts = new NetworkResolver();
            }

            // The checks are nested, so null is returned only when all three fields are blank; for
            // example, firstVersion "  ", urlLength null and jr "\t" give null, while any one
            // non-blank field keeps the result.
            if (IsBlank(returnParts.firstVersion)) { if (IsBlank(returnParts.urlLength)) { if (IsBlank(returnParts.jr)) { return null; } }};

            return returnParts;

            
        }
        
        /// <summary>
        /// Returns true for null and for text whose every character is at or below ' ', so spaces
        /// and control characters count as blank, while a non-breaking space (above ' ') counts as
        /// content; the loop is bounded by DirectoryEditor.DetachTextFile and reads each character
        /// through MenuFactory.DetachTextFile.
        /// </summary>
        private static bool IsBlank(string text)
        {
            if (text == null)
            {
                return true;
            }
            char c;
            string value = text;
            int index = 0;
            while (index < DirectoryEditor.DetachTextFile(value))
            {
                c = MenuFactory.DetachTextFile(value, index);
                if (c > ' ')
                {
                    return false;
                }
                index++;
            }
            return true;
        }

        

        /// <summary>
        /// Both helpers pass string.Empty, DateTime.MinValue and string.Empty as the first three
        /// arguments and only the source's own field (jw here, jt below) as the fourth.
        /// </summary>
        private static NetworkResolver FromSolutionSet(SolutionSet source)
        {
            return new NetworkResolver(string.Empty, DateTime.MinValue, string.Empty, source.jw);
        }

        private static NetworkResolver FromRegistryFactory(RegistryFactory source)
        {
            return new NetworkResolver(string.Empty, DateTime.MinValue, string.Empty, source.jt);

        }
    }

    public sealed class ServerInvoker
    {

        public string rootReason;
        public string urlLength;
        public List<ConnectionDictionary> jy;
        public DateTime jz;
        public bool ka;
        public bool kb;
        public bool firstVersion;
        public bool windowList;

        public bool previousOutput;

        public ServerInvoker()
        {
        }

        /// <summary>
        /// The six arguments map to rootReason, urlLength, jz, ka, kb and firstVersion; jy,
        /// windowList and previousOutput keep their defaults, a null list and false.
        /// </summary>
        public ServerInvoker(string text, string detail, DateTime time, bool firstFlag, bool secondFlag, bool thirdFlag)
        {
            this.rootReason = text;
            this.urlLength = detail;
            this.jz = time;
            this.ka = firstFlag;
            this.kb = secondFlag;
            this.firstVersion = thirdFlag;
        }
    }
}
