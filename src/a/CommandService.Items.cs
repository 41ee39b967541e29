using System.Collections.Generic;
using VectorDesigner;

namespace a
{
    public sealed partial class CommandService
    {
        /// <summary>
        /// The items of one group of entries: each entry's provider in list order.
        /// </summary>
        /// <param name="osaf">Database entries of one type</param>
        /// <returns>The data view models of all entries</returns>
        private IEnumerable<ipbe.presenter.DataViewModel> SearchDockingPane(List<FastExecutableOperation> osaf)
        {
            foreach (var ACC in osaf)
            {
                foreach (var item in ACC.InputServer())
                {
                    yield return item;
                }
            }
        }
    }
}
