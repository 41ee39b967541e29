using System;
using System.Collections.Generic;
using ipbe.presenter.Data;
using ipbe.presenter;
using ipbe.data;
using VectorDesigner;

namespace a
{
    public sealed partial class CommandService : ActionSite
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CommandService"/>. 
        /// Sets the access to data view models and managers
        /// </summary>
        /// <param name="data">AppData model</param>
        public CommandService(ipbe.presenter.Data.AppData data, MemoryHelper dataViewModel) : base(dataViewModel.oj)
        {
            //Group the entries by type
            var managers = new Dictionary<Type, List<FastExecutableOperation>>();
            // Entries are grouped by their WriteOperation type, so each type gets one refresh and one count
            // delegate covering all of its entries.
            foreach (var access in DeploymentStack.ChangeCommand(data))
            {
                if (!managers.ContainsKey(access.WriteOperation)) managers[access.WriteOperation]
                    = new List<FastExecutableOperation>();
                managers[access.WriteOperation].Add(access);
            }

            var refreshs = new Dictionary<Type, ActivityEditor>();
            var counts = new Dictionary<Type, AddinCollection>();
            foreach (var manager in managers)
            {
                // The lambdas capture the loop variable manager. Since C# 5 each foreach iteration
                // gets its own variable, so each delegate keeps its own group.
                TreeNodeType.ChangeCommand(refreshs, manager.Key,
                    new ActivityEditor(() => SearchDockingPane(manager.Value)));
                ConnectionContext.ChangeCommand(counts, manager.Key,
                    new AddinCollection(() => CountNodes(manager.Value)));
            }

            // The delegates are only registered here; refreshing and counting run when they are
            // invoked later.
            SearchDockingPane(refreshs, counts, new Dictionary<Type, ControlStack>(), DialogToken.outputList);
            name = ActionTree.ChangeCommand(38380);
        }

        /// <summary>
        /// Get total number of nodes in the entries
        /// </summary>
        /// <param name="osaf">Database entries</param>
        /// <returns>Total number</returns>
        private int CountNodes(List<FastExecutableOperation> osaf)
        {
            int res = 0;
            foreach (var ACC in osaf) 
            {
                // Sums the node counts of all entries of one type; an empty list gives 0.
                res += NodeContext.ChangeCommand(ACC.InputAddin);
            }
            return res;
        }
    }
}
