/*
 * Holds shared application settings and state as public fields, and exposes two events that its
 * two ChangeCommand methods raise through helper sites.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using a;
using ipbe;

namespace iPhoneBackupExtractor
{
    public sealed class ActionStack
    {
        public string parentLock;
        public string outputList;
        public string windowLength;
        public string colorAvailable;
        public string keywordsDisposed;

        public string optionsID;

        public Icon cbr;

        public AspectScope cbs;
        public OptionsProvider cbt;
        public List<KeyValuePair<string, string>> cbu;
        public bool cbv;

        public bool cbw;
        public bool cbx;

        public bool cby;
        public bool cbz;

        public string activeWindow;
        public MenuItemLoader cca;
        public NetworkStream ccb;
        public NetworkStream ccc;

        /// <summary>
        /// Both events start with an empty handler, so raising them with no subscribers does
        /// nothing instead of failing on null.
        /// </summary>
        public event Action<string, int> GoalReached = delegate { };

        public event NetworkStream DecisionReset = delegate { };

        /// <summary>
        /// Raises GoalReached through DomainEditorLineSite with the given goal name and variation.
        /// </summary>
        internal void ChangeCommand(string goalName, int variation)
        {
            DomainEditorLineSite.ChangeCommand(this.GoalReached, goalName, variation);
        }

        internal void ChangeCommand()
        {
            FunctionSite.ChangeCommand(this.DecisionReset);
        }
    }
}
